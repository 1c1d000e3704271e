/*
 * Holds one record's values as plain fields behind get/set pairs, with no validation, derived
 * values or cross-field rules, so any combination can be stored and read back unchanged. The class
 * is marked serializable and carries a SOAP type namespace, so instances can travel between
 * processes through .NET remoting or a SOAP formatter, and callers reach them through the
 * IContratoBO interface. There is no explicit constructor, so a fresh instance holds null strings,
 * zero, false and DateTime.MinValue until each property is assigned.
 */
using System;


namespace Drarara.Nomina.Objeto.Usuario
{
   /// <summary>
   /// Binary and SOAP formatters persist the private fields, not the properties, so renaming,
   /// retyping or removing a field below changes the serialized shape and can stop data written
   /// before the change from being read back. The XmlNamespace sets the namespace that the SOAP
   /// form of this type is written under.
   /// </summary>
   [Serializable()]
   [System.Runtime.Remoting.Metadata.SoapType
    (XmlNamespace = "http://ProfitPlus/")]
   public class UContrato : IContratoBO
   {
      string _pk_co_cont;
      string _des_cont;
      string _co_calenlaboral;
      /// <summary>
      /// Unlike the three other date fields, this one is not nullable, so an unassigned start date
      /// reads as DateTime.MinValue rather than null, and callers testing for absence must compare
      /// with that value.
      /// </summary>
      DateTime _fec_inic;
      /// <summary>
      /// Null here means the date is absent, so HasValue must be checked before reading Value,
      /// which throws InvalidOperationException when the field is empty.
      /// </summary>
      DateTime? _fec_ult;
      DateTime? _fec_sig;
      int _tip_cont;
      DateTime? _fec_ant;
      string _cod_ben;
      string _co_ingr;
      string _cod_cta;
      string _cod_caja;
      string _forma_pag;
      string _dis_cen;
      string _cod_suc;
      bool _tip_vac;
      bool _vacaciones;
      bool _reposos;
      bool _ina_justif;
      bool _ina_injustif;
      bool _suspension;
      bool _otro1;
      bool _otro2;
      /// <summary>
      /// Eight free string slots with no fixed meaning in this class; they are stored and returned
      /// exactly as given, including null.
      /// </summary>
      string _campo1; string _campo2; string _campo3; string _campo4;
      string _campo5; string _campo6; string _campo7; string _campo8;

      public string Pk_Co_Cont
      {
         get { return _pk_co_cont; }
         set { _pk_co_cont = value; }
      }

      public string Des_Cont
      {
         get { return _des_cont; }
         set { _des_cont = value; }
      }

      public string Co_CalenLaboral
      {
         get { return _co_calenlaboral; }
         set { _co_calenlaboral = value; }
      }

      public DateTime Fec_Inic
      {
         get { return _fec_inic; }
         set { _fec_inic = value; }
      }

      public DateTime? Fec_Ult
      {
         get { return _fec_ult; }
         set { _fec_ult = value; }
      }

      public int Tip_Cont
      {
         get { return _tip_cont; }
         set { _tip_cont = value; }
      }

      public DateTime? Fec_Sig
      {
         get { return _fec_sig; }
         set { _fec_sig = value; }
      }

      public DateTime? Fec_Ant
      {
         get { return _fec_ant; }
         set { _fec_ant = value; }
      }

      public string Cod_Ben
      {
         get { return _cod_ben; }
         set { _cod_ben = value; }
      }

      public string Co_Ingr
      {
         get { return _co_ingr; }
         set { _co_ingr = value; }
      }

      public string Cod_Cta
      {
         get { return _cod_cta; }
         set { _cod_cta = value; }
      }

      public string Cod_Caja
      {
         get { return _cod_caja; }
         set { _cod_caja = value; }
      }

      public string Forma_Pag
      {
         get { return _forma_pag; }
         set { _forma_pag = value; }
      }

      public string Dis_Cen
      {
         get { return _dis_cen; }
         set { _dis_cen = value; }
      }

      public string Cod_Suc
      {
         get { return _cod_suc; }
         set { _cod_suc = value; }
      }

      public bool Tip_Vac
      {
         get { return _tip_vac; }
         set { _tip_vac = value; }
      }

      public bool Vacaciones
      {
         get { return _vacaciones; }
         set { _vacaciones = value; }
      }

      public bool Reposos
      {
         get { return _reposos; }
         set { _reposos = value; }
      }

      public bool Ina_Justif
      {
         get { return _ina_justif; }
         set { _ina_justif = value; }
      }

      public bool Ina_Injustif
      {
         get { return _ina_injustif; }
         set { _ina_injustif = value; }
      }

      public bool Suspension
      {
         get { return _suspension; }
         set { _suspension = value; }
      }

      public bool Otro1
      {
         get { return _otro1; }
         set { _otro1 = value; }
      }

      public bool Otro2
      {
         get { return _otro2; }
         set { _otro2 = value; }
      }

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

      public string Campo4
      {
        get {return _campo4;}
        set { _campo4 = value;}
      }

      public string Campo5
      {
        get {return _campo5;}
        set { _campo5 = value;}
      }

      public string Campo6
      {
        get {return _campo6;}
        set { _campo6 = value;}
      }

      public string Campo7
      {
        get {return _campo7;}
        set { _campo7 = value;}
      }

      public string Campo8
      {
        get {return _campo8;}
        set { _campo8 = value;}
      }
   }
}
