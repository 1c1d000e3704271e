using System;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Key of a rate row: currency code, date and row number, all mapped as primary-key columns.
    /// </summary>
    [Serializable]
    public class PK_TasaRenglonBO : ProfitPlusPkBaseBO<PK_TasaRenglonBO>, IPKTasaRenglonBO
    {
        #region ATRIBUTOS PRIVADOS

        protected string pk_co_mone;

        protected DateTime pk_fecha;
        
        protected byte[] marca_tiempo;
        
        protected int pk_reng_num;
        
        #endregion

        #region CONSTRUCTORES 

        public PK_TasaRenglonBO()
        {

        }

        public PK_TasaRenglonBO(TasaRenglonBO objTasaRenglonBO)
            : base(objTasaRenglonBO)
        {

        }
        #endregion


        #region PROPIEDADES


        /// <summary>
        ///  Pk_Co_Mone proporciona acceso al valor actual de pk_co_mone y permite asignarle un nuevo valor
        /// </summary>        
        [DatabaseTableATR.DatabaseColumnAttribute("Co_MoneOri", DatabaseTableATR.ColumnDomain.VarChar, Size=6 , IsPk = true ,CRUD = DatabaseTableATR.Delete)]
        [DatabaseTableATR.DatabaseColumnAttribute("VALIDADOROri", DatabaseTableATR.ColumnDomain.TimeStamp, Nullable=false , GetObjectOld = false, CRUD = DatabaseTableATR.Update)]
        public string Pk_Co_Mone
        {
            set
            {
                // Trimmed on every assignment, so a code padded to six characters such as "USD   "
                // is stored as "USD". A null value throws NullReferenceException.
                pk_co_mone = value.Trim();
            }
            get
            {
                return pk_co_mone;
            }
        }
        

        /// <summary>
        ///  Pk_Reng_Num proporciona acceso al valor actual de pk_reng_num y permite asignarle un nuevo valor
        /// </summary>        
        [DatabaseTableATR.DatabaseColumnAttribute("Reng_numOri", DatabaseTableATR.ColumnDomain.Integer , IsPk = true, CRUD = DatabaseTableATR.Delete)]
        public int Pk_Reng_Num
        {
            set
            {
                pk_reng_num = value;

            }
            get
            {
                return pk_reng_num;
            }
        }
        /// <summary>
        ///  Pk_Fecha proporciona acceso al valor actual de pk_fecha y permite asignarle un nuevo valor
        /// </summary>        
        [DatabaseTableATR.DatabaseColumnAttribute("FechaOri", DatabaseTableATR.ColumnDomain.DateTime, IsPk = true, CRUD = DatabaseTableATR.Delete)]
        public DateTime Pk_Fecha
        {
            set
            {
                // Assigning the same date again leaves the field as it is and has no other effect.
                if (pk_fecha != value)
                {
                    pk_fecha = value;
                }
            }
            get
            {
                return pk_fecha;
            }
        }
        
        /// <summary>
        ///  Marca_Tiempo proporciona acceso al valor actual de marca_tiempo y permite asignarle un nuevo valor
        /// </summary>        
        [DatabaseTableATR.DatabaseColumnAttribute("VALIDADOROri", DatabaseTableATR.ColumnDomain.TimeStamp, Nullable = false , GetObjectOld = false, CRUD = DatabaseTableATR.Update | DatabaseTableATR.Delete)]
        public byte[] Marca_Tiempo
        {
            set
            {
                // != compares array references, not contents, so an equal stamp held in a
                // different array still replaces the field.
                if (this.marca_tiempo != value)
                {
                    this.marca_tiempo = value;
                }
            }
            get
            {
                return marca_tiempo;
            }
        }
        
        #endregion


        #region METODOS PRIVADOS

        /// <summary>
        /// Resets only currency and date: the currency to empty, the date to today with a zero time
        /// part. Pk_Reng_Num and Marca_Tiempo keep their values.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            this.Pk_Co_Mone = string.Empty;
            this.Pk_Fecha = DateTime.Today;
        }

        #endregion

    }
}
