/*
 * Holds one person's values as private fields behind get/set pairs, exposed through the IPersonaBO
 * interface and marked for binary and SOAP serialization. Nothing is computed or checked: each
 * property reads and writes only its own field, so callers, not this class, must keep related
 * values such as Edad and Fecha_Nac in step. Without an explicit constructor, a new instance has
 * null strings, zero numbers, false flags and DateTime.MinValue for Fecha_Nac.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
   [Serializable()]
   [System.Runtime.Remoting.Metadata.SoapType
    (XmlNamespace = "http://ProfitPlus/")]
   public class UFamiliar : IPersonaBO
   {
      /// <summary>
      /// Formatters serialize these fields, so their names and types define the serialized form,
      /// not the property names or their order. The property order below differs from this field
      /// order without any effect on that form.
      /// </summary>
      int _pk_reng_num;
      string _pk_cod_emp;
      string _pk_co_gru_fa;
      string _nombre;
      int _nac;
      string _ci;
      DateTime _fecha_nac;
      string _tip_gru_fa;
      string _sexo;
      int _edad;
      decimal _peso;
      decimal _estatura;
      string _ocupacion;
      bool _guarderia;
      bool _sso;
      bool _impuesto;
      string _campo1;
      string _campo2;
      string _campo3;
      decimal _numerico1;
      decimal _numerico2;
      decimal _numerico3;
      bool _logico1;
      bool _logico2;
      bool _logico3;
      bool _logico4;

      public int Pk_Reng_Num
      {
         get { return _pk_reng_num; }
         set { _pk_reng_num = value; }
      }

      public string Pk_Cod_Emp
      {
         get { return _pk_cod_emp; }
         set { _pk_cod_emp = value; }
      }

      /// <summary>
      /// Stored independently of Fecha_Nac, so setting either one leaves the other unchanged, and
      /// an age read here can disagree with the birth date.
      /// </summary>
      public int Edad
      {
        get {return _edad;}
        set {_edad = value;}
      }

      public string Pk_Co_Gru_Fa
      {
         get { return _pk_co_gru_fa; }
         set { _pk_co_gru_fa = value; }
      }

      public string Nombre
      {
         get { return _nombre; }
         set { _nombre = value; }
      }

      public int Nac
      {
         get { return _nac; }
         set { _nac = value; }
      }

      public string CI
      {
         get { return _ci; }
         set { _ci = value; }
      }

      /// <summary>
      /// Not nullable, so an unknown date reads as DateTime.MinValue rather than null.
      /// </summary>
      public DateTime Fecha_Nac
      {
         get { return _fecha_nac; }
         set { _fecha_nac = value; }
      }

      public string Tip_Gru_Fa
      {
         get { return _tip_gru_fa; }
         set { _tip_gru_fa = value; }
      }

      public string Sexo
      {
         get { return _sexo; }
         set { _sexo = value; }
      }

      public decimal Peso
      {
         get { return _peso; }
         set { _peso = value; }
      }

      public decimal Estatura
      {
         get { return _estatura ; }
         set { _estatura = value; }
      }

      public string Ocupacion
      {
         get { return _ocupacion; }
         set { _ocupacion = value; }
      }

      public bool Guarderia
      {
         get { return _guarderia; }
         set { _guarderia = value; }
      }

      public bool SSO
      {
         get { return _sso; }
         set { _sso = value; }
      }

      public bool Impuesto
      {
         get { return _impuesto; }
         set { _impuesto = value; }
      }

      /// <summary>
      /// Campo1 to Campo3, Numerico1 to Numerico3 and Logico1 to Logico4 are untyped extra slots.
      /// This class gives them no meaning and returns exactly what was last set, defaulting to
      /// null, 0 and false.
      /// </summary>
      public string Campo1
      {
        get {return _campo1;}
        set { _campo1 = value;}
      }

      public string Campo2
      {
        get {return _campo2;}
        set { _campo2 = value;}
      }

      public string Campo3
      {
        get {return _campo3;}
        set { _campo3 = value;}
      }

      public decimal Numerico1
      {
        get {return _numerico1;}
        set { _numerico1 = value;}
      }

      public decimal Numerico2
      {
        get {return _numerico2;}
        set { _numerico2 = value;}
      }

      public decimal Numerico3
      {
        get {return _numerico3;}
        set { _numerico3 = value;}
      }

      public bool Logico1
      {
        get {return _logico1;}
        set { _logico1 = value;}
      }

      public bool Logico2
      {
        get {return _logico2;}
        set { _logico2 = value;}
      }

      public bool Logico3
      {
        get {return _logico3;}
        set { _logico3 = value;}
      }

      public bool Logico4
      {
        get {return _logico4;}
        set { _logico4 = value;}
      }
   }
}
