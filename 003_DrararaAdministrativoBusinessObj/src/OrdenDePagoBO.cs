/*
 * Carries the fields of one OrdenDePago record as a plain serializable data holder. It has no base
 * class, no database column attributes and no change notification. Every property reads or writes
 * its private field directly, with no checks or derived values. The class attributes allow both
 * serializable formatters and SOAP type mapping.
 */
using System;
using System.Runtime.Remoting.Metadata;
using System.Xml.Serialization;
using System.Data.SqlTypes;

namespace Drarara.Administrativo.BusinessObjects
{
      /// <summary>
      /// Serializable lets the runtime formatters write the private fields. SoapType sets the XML
      /// namespace used for this type in SOAP serialization under .NET Remoting.
      /// </summary>
      [Serializable()]
      [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
      public class OrdenDePagoBO
      {
            /// <summary>
            /// Fields start at their type defaults: numeric fields at 0 and strings at null.
            /// </summary>
            private int pk_reci_num;
            private string co_cont;
            private string cod_emp;
            /// <summary>
            /// The dates are non-nullable DateTime values, so an unset date reads as
            /// DateTime.MinValue rather than null.
            /// </summary>
            private System.DateTime fec_emis;
            private System.DateTime fec_rec;
            /// <summary>
            /// The order number is kept twice, as an Int32 here and as a string in orde_num2, and
            /// the class does not keep the two in step.
            /// </summary>
            private Int32 orde_num;
            private string orde_num2;
            private string cod_ben;
            private string co_ingr;
            private string cod_caja;
            private string cod_cta;
            private string co_depart;
            private string forma_pag;
            private string cheq_num;
            private string cod_suc;
            /// <summary>
            /// Total is a decimal, so amounts are held in base-10 without binary rounding.
            /// </summary>
            private decimal total;
            private Int32 reng_num;
         #region Constructor
         /// <summary>
         /// The constructor sets nothing, so a new instance holds only the field defaults.
         /// </summary>
         public OrdenDePagoBO() { }
         #endregion
         #region Getter y Setter
         /// <summary>
         /// pk_reci_num
         /// </summary>
         public Int32 Pk_Reci_Num
         {
            get
            {
               return pk_reci_num;
            }
            set
            {
               // Setters store any value as given, so zero, negative numbers, null or empty
               // strings are accepted without complaint.
               pk_reci_num = value;
            }
         }
         /// <summary>
         /// co_cont
         /// </summary>
         public string Co_Cont
         {
            get
            {
               return co_cont;
            }
            set
            {
               co_cont = value;
            }
         }
         /// <summary>
         /// cod_emp
         /// </summary>
         public string Cod_Emp
         {
            get
            {
               return cod_emp;
            }
            set
            {
               cod_emp = value;
            }

         }
         /// <summary>
         /// Fecha Emision
         /// </summary>
         public System.DateTime Fec_Emis
         {
            get
            {
               return fec_emis;
            }
            set
            {
               fec_emis = value;
            }
         }
         /// <summary>
         /// Fecha Recepcion
         /// </summary>
         public System.DateTime Fec_Rec
         {
            get
            {
               return fec_rec;
            }
            set
            {
               fec_rec = value;
            }
         }
         /// <summary>
         /// Numero de la OdenDePago
         /// </summary>
         public Int32 Orde_Num
         {
            get
            {
               return orde_num;
            }
            set
            {
               // Setting Orde_Num does not change Orde_Num2, and each must be assigned on its own.
               orde_num = value;
            }
         }
         /// <summary>
         /// otro numero de la OdenDePago
         /// </summary>
         public string Orde_Num2
         {
            get
            {
               return orde_num2;
            }
            set
            {
               orde_num2 = value;
            }
         }

         /// <summary>
         /// Codigo del Beneficiario
         /// </summary>
         public string Cod_Ben
         {
            get
            {
               return cod_ben;
            }
            set
            {
               cod_ben = value;
            }
         }
         /// <summary>
         /// Codigo de Ingreso
         /// </summary>
         public string Co_Ingr
         {
            get
            {
               return co_ingr;
            }
            set
            {
               co_ingr = value;
            }
         }
         /// <summary>
         /// Codigo de caja
         /// </summary>
         public string Cod_Caja
         {
            get
            {
               return cod_caja;
            }
            set
            {
               cod_caja = value;
            }
         }
         /// <summary>
         /// codigo de la cuenta
         /// </summary>
         public string Cod_Cta
         {
            get
            {
               return cod_cta;
            }
            set
            {
               cod_cta = value;
            }
         }
         /// <summary>
         /// Codigo del Departamento
         /// </summary>
         public string Co_Depart
         {
            get
            {
               return co_depart;
            }
            set
            {
               co_depart = value;
            }

         }
         /// <summary>
         /// Forma de pago 
         /// </summary>
         public string Forma_Pag
         {
            get
            {
               return forma_pag;
            }
            set
            {
               forma_pag = value;
            }
         }
         /// <summary>
         /// Numero del cheque
         /// </summary>
         public string Cheq_Num
         {
            get
            {
               return cheq_num;
            }
            set
            {
               cheq_num = value;
            }
         }
         /// <summary>
         /// codigo de la sucursal 
         /// </summary>
         public string Cod_Suc
         {
            get
            {
               return cod_suc;
            }
            set
            {
               cod_suc = value;
            }
         }
         /// <summary>
         /// total d la orden
         /// </summary>
         public decimal Total
         {
            get
            {
               return total;
            }
            set
            {
               // Total is stored as given and is never computed from other fields or lines here.
               total = value;
            }
         }
         /// <summary>
         /// Renglon de la OrdenDePago
         /// </summary>
         public Int32 Reng_Num
         {
            get
            {
               return reng_num;
            }
            set
            {
               // The line number is independent of the other numbers, and nothing here checks its
               // range or uniqueness.
               reng_num = value;
            }
         }
         #endregion
      }

}
