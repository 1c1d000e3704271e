/*
 * Holds one receipt record as a plain mutable object. Each public property reads and writes its
 * own private field, with no validation, defaults or derived values, so whatever a caller stores
 * comes back unchanged. The type implements IReciboBO and is marked serializable, so an instance
 * can be serialized by value; the formatter writes the private fields, not the properties. No call
 * order is required, and any member left unset keeps its language default.
 */
using System;
using System.Runtime.Remoting.Metadata;

namespace Drarara.Nomina.Objeto.Usuario
{
    /// <summary>
    /// Serializable makes the formatter copy every instance field, private ones included, so field
    /// names and types are part of the serialized shape, and renaming or retyping a field can stop
    /// earlier serialized data from loading. SoapType only sets the XML namespace written for this
    /// type under SOAP serialization.
    /// </summary>
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class URecibo : IReciboBO
    {
    
        /// <summary>
        /// No field is initialized here, so until a setter runs, strings hold null, ints and
        /// decimals hold 0, and the non-nullable DateTime fields hold DateTime.MinValue.
        /// </summary>
        int _pk_reci_num;
        string _co_gennomi;
        string co_cont;
        string cod_emp;
        DateTime fec_inic;
        DateTime fec_emis;
        /// <summary>
        /// Unlike fec_inic and fec_emis, this date is nullable, so an unset value stays null
        /// instead of becoming DateTime.MinValue; readers must check HasValue before using Value.
        /// </summary>
        DateTime? fec_int;
        string dis_cen;
        int inte_num;
        string _orde_num2;
        int orde_num;
        string cod_ben;
        string co_ingr;
        string cod_cta;
        string cod_caja;
        string co_depart;
        string forma_pag;
        string cheq_num;
        DateTime feccom;
        int numcom;
        string cod_suc;
        /// <summary>
        /// The amounts use decimal, so the stored values carry no binary floating-point rounding,
        /// and each starts at 0.
        /// </summary>
        decimal asignaciones;
        decimal deducciones;
        decimal retenciones;
        decimal otros;
        decimal total;
        string des_depart;

        /// <summary>
        /// Eight free-form string slots with no behaviour attached here; their meaning comes only
        /// from the code that fills them.
        /// </summary>
        string _campo1;
        string _campo2;
        string _campo3;
        string _campo4;
        string _campo5;
        string _campo6;
        string _campo7;
        string _campo8;

        public int Pk_Reci_Num
        {
            get { return _pk_reci_num; }
            set { _pk_reci_num = value; }
        }

        public string Co_GenNomi
        {
            get { return _co_gennomi; }
            set { _co_gennomi = value; }
        }

        public string Co_Cont
        {
            get { return co_cont; }
            set { co_cont = value; }
        }

        public string Cod_Emp
        {
            get { return cod_emp; }
            set { cod_emp = value; }
        }
        public DateTime Fec_Inic
        {
            get { return fec_inic; }
            set { fec_inic = value; }
        }
        public DateTime Fec_Emis
        {
            get { return fec_emis; }
            set { fec_emis = value; }
        }

        public DateTime? Fec_Int
        {
            get { return fec_int; }
            set { fec_int = value; }
        }

        public string Dis_Cen
        {
            get { return dis_cen; }
            set { dis_cen = value; }
        }

        public int Inte_Num
        {
            get { return inte_num; }
            set { inte_num = value; }
        }
        /// <summary>
        /// Orde_num2 (string) and Orde_Num (int) have separate backing fields, so setting one never
        /// changes the other.
        /// </summary>
        public string Orde_num2
        {
            get { return _orde_num2; }
            set { _orde_num2 = value; }
        }
    
        public int Orde_Num
        {
            get { return orde_num; }
            set { orde_num = value; }
        }

        public string Cod_Ben
        {
            get { return cod_ben; }
            set { cod_ben = value; }
        }

        public string Co_Ingr
        {
            get { return co_ingr; }
            set { co_ingr = value; }
        }

        public string Cod_Cta
        {
            get { return cod_cta; }
            set { cod_cta = value; }
        }

        public string Cod_Caja
        {
            get { return cod_caja; }
            set { cod_caja = value; }
        }

        /// <summary>
        /// Código del departamento
        /// </summary>
        public string Co_Depart
        {
            get { return co_depart; }
            set { co_depart = value; }
        }

        /// <summary>
        /// Forma de pago del recibo
        /// </summary>
        public string Forma_Pag
        {
            get { return forma_pag; }
            set { forma_pag = value; }
        }

        public string Cheq_Num
        {
            get { return cheq_num; }
            set { cheq_num = value; }
        }


        public DateTime FecCom
        {
            get { return feccom; }
            set { feccom = value; }
        }

        public int NumCom
        {
            get { return numcom; }
            set { numcom = value; }
        }
   
        public string Cod_Suc
        {
            get { return cod_suc; }
            set { cod_suc = value; }
        }
    
        public decimal Asignaciones
        {
            get { return asignaciones; }
            set { asignaciones = value; }
        }

        public decimal Deducciones
        {
            get { return deducciones; }
            set { deducciones = value; }
        }

        public decimal Retenciones
        {
            get { return retenciones; }
            set { retenciones = value; }
        }
    
        public decimal Otros
        {
            get { return otros; }
            set { otros = value; }
        }
    
        /// <summary>
        /// Total is stored as given and is not computed from Asignaciones, Deducciones, Retenciones
        /// and Otros. A caller that changes any of those must also set Total if the figures need to
        /// agree: after setting Asignaciones to 100 and Deducciones to 20, Total still returns
        /// whatever was last assigned to it.
        /// </summary>
        public decimal Total
        {
            get { return total; }
            set { total = value; }
        }
         

        public string Des_Depart
        {
            get { return des_depart; }
            set { des_depart = value; }
        }
 

        public string Campo1
        {
            get { return _campo1; }
            set { _campo1 = value; }
        }

        public string Campo2
        {
            get { return _campo2; }
            set { _campo2 = value; }
        }

        public string Campo3
        {
            get { return _campo3; }
            set { _campo3 = value; }
        }

        public string Campo4
        {
            get { return _campo4; }
            set { _campo4 = value; }
        }

        public string Campo5
        {
            get { return _campo5; }
            set { _campo5 = value; }
        }

        public string Campo6
        {
            get { return _campo6; }
            set { _campo6 = value; }
        }

        public string Campo7
        {
            get { return _campo7; }
            set { _campo7 = value; }
        }
        /// <summary>
        /// Last of the generic slots; like the others, it passes its value straight through to its
        /// field.
        /// </summary>
        public string Campo8
        {
            get { return _campo8; }
            set { _campo8 = value; }
        }

    }

}
