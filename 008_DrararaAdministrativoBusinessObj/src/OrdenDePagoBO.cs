/*
 * Carries the values of one payment-order record as plain read-write properties, with no base
 * class, validation, database mapping or change notification. It is marked Serializable and given
 * a SOAP XML namespace, and each setter stores its value exactly as given.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Drarara.Administrativo.BusinessObject
{
    #region Clase OrdenDePagoBO

    /// <summary>
    ///  Clase de los BO de OrdenDePago
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType( XmlNamespace = "http://ProfitPlus/" )]
    public class OrdenDePagoBO
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public OrdenDePagoBO()
        {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Integer field that is 0 until set. The setter accepts any value, including negative
        /// ones.
        /// </summary>
        private int pk_reci_num;
        public int Pk_Reci_Num
        {
            get { return this.pk_reci_num; }
            set
            {
                    this.pk_reci_num = value;
            }
        }

        /// <summary>
        /// String fields such as this one are null, not empty, on a newly constructed object.
        /// </summary>
        private string co_cont;
        public string Co_Cont
        {
            get { return this.co_cont; }
            set
            {
                    this.co_cont = value;
            }
        }

        private string cod_emp;
        public string Cod_Emp
        {
            get { return this.cod_emp; }
            set
            {
                    this.cod_emp = value;
            }
        }
        
        /// <summary>
        /// Both dates are DateTime.MinValue until assigned, and the class does not check how
        /// Fec_Emis and Fec_Rec relate.
        /// </summary>
        private DateTime fec_emis;
        public DateTime Fec_Emis
        {
            get { return this.fec_emis; }
            set
            {
                    this.fec_emis = value;
            }
        }
                
        private DateTime fec_rec;
        public DateTime Fec_Rec
        {
            get { return this.fec_rec; }
            set
            {
                    this.fec_rec = value;
            }
        }
        
        /// <summary>
        /// Kept separate from Pk_Reci_Num, and the class does not link the two numbers.
        /// </summary>
        private int orde_num;
        public int Orde_Num
        {
            get { return this.orde_num; }
            set
            {
                    this.orde_num = value;
            }
        }

        private string cod_ben;
        public string Cod_Ben
        {
            get { return this.cod_ben; }
            set
            {
                this.cod_ben = value;
            }
        }
        
        private string co_ingr;
        public string Co_Ingr
        {
            get { return this.co_ingr; }
            set
            {
                
                    this.co_ingr = value;
            }
        }
        
        private string cod_caja;
        public string Cod_Caja
        {
            get { return this.cod_caja; }
            set
            {
                this.cod_caja = value;
            }
        }

        private string cod_cta;
        public string Cod_Cta
        {
            get { return this.cod_cta; }
            set
            {
                this.cod_cta = value;
            }
        }

        private string co_depart;
        public string Co_Depart
        {
            get { return this.co_depart; }
            set
            {
                this.co_depart = value;
            }
        }
        /// <summary>
        /// Forma_Pag and Cheq_Num are independent: a value can be set in Cheq_Num whatever
        /// Forma_Pag holds.
        /// </summary>
        private string forma_pag;
        public string Forma_Pag
        {
            get { return this.forma_pag; }
            set
            {
                this.forma_pag = value;
            }
        }

        private string cheq_num;
        public string Cheq_Num
        {
            get { return this.cheq_num; }
            set
            {
                this.cheq_num = value;
            }
        }

        private string cod_suc;
        public string Cod_Suc
        {
            get { return this.cod_suc; }
            set
            {
                
                    this.cod_suc = value;
            }
        }
        
        /// <summary>
        /// As a decimal, Total keeps exact decimal digits. It is 0 until set and accepts negative
        /// values.
        /// </summary>
        private decimal total;
        public decimal Total
        {
            get { return this.total; }
            set
            {
                    this.total = value;
           }
        }
        
        /// <summary>
        /// Reng_Num is 0 until set. Like every setter here, it neither rounds nor validates.
        /// </summary>
        private int reng_num;
        public int Reng_Num
        {
            get { return this.reng_num; }
            set
            {
                this.reng_num = value;
            }
        }
        #endregion
    }
    #endregion
}
