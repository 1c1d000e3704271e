/*
 * A serializable data holder whose properties each read and write one private field directly.
 * Unlike the row objects in this namespace, it has no validation, no change notification and no
 * DatabaseColumn mapping.
 */
using System;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Marked [Serializable] with no custom serialization here, so the serialized state comes from
	/// the private fields by name. Renaming a field changes that state even when the property name
	/// stays the same.
	/// </summary>
	[Serializable]
	public class MovimientoDeBancoBO
	{
		#region ATRIBUTOS PRIVADOS
		/// <summary>
		/// Numeric fields default to 0, strings to null and dates to DateTime.MinValue until set.
		/// Orde_Num is an Int32 and Orde_Num2 a string, and nothing links the two.
		/// </summary>
		private Int32 pk_reci_num;
		private string co_cont;
		private string cod_emp;
		private DateTime fec_emis;
		private DateTime fec_rec;
		private Int32 orde_num;
		private string orde_num2;
		private string cod_ben;
        private string co_ingr;
		private string cod_cta;
        private string co_depart;
        private string forma_pag;
        private string cheq_num;
        private string cod_suc;
		private decimal total;
        private decimal idb;
		private Int32 reng_num;

		#endregion

		#region CONSTRUCTORES
		public MovimientoDeBancoBO()
		{
		}        
        #endregion

        #region PropiedadesPublicas
        public Int32 Pk_Reci_Num
        {
            get { return pk_reci_num; }
            set { pk_reci_num = value; }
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

        public DateTime Fec_Emis
        {
            get { return fec_emis; }
            set { fec_emis = value; }
        }

        public DateTime Fec_Rec
        {
            get { return fec_rec; }
            set { fec_rec = value; }
        }

        public Int32 Orde_Num
        {
            get { return orde_num; }
            set { orde_num = value; }
        }

        public string Orde_Num2
        {
            get { return orde_num2; }
            set { orde_num2 = value; }
        }

        public string Cod_Ben
        {
            get { return cod_ben; }
            set { cod_ben = value; }
        }

        public string Co_Ingr
        {
            get { return co_ingr; }
            set {
                co_ingr = value;
            }
        }

        public string Cod_Cta
        {
            get { return cod_cta; }
            set { cod_cta = value; }
        }

        public string Co_Depart
        {
            get { return co_depart; }
            set { co_depart = value; }
        }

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

        public string Cod_Suc
        {
            get { return cod_suc; }
            set { cod_suc = value; }
        }

        /// <summary>
        /// Total and IDB are stored independently; no code here derives either from the other or
        /// from any other field.
        /// </summary>
        public decimal Total
        {
            get { return total; }
            set { total = value; }
        }

        public decimal IDB
        {
            get { return idb; }
            set { idb = value; }
        }

        public Int32 Reng_Num
        {
            get { return reng_num; }
            set { reng_num = value; }
        }
        #endregion
	}
}
