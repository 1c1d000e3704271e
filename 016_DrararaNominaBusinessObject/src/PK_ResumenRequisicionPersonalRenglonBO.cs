/*
 * Composite key for a requisition row, made of an integer requisition code and a row number. Both
 * parts are mapped only for delete, through their Ori columns, and both default to zero.
 */
namespace Drarara.Nomina.BusinessObject
{
    using System.Xml.Serialization;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    [System.Serializable]
    public class PK_ResumenRequisicionPersonalRenglonBO : ProfitPlusPkBaseBO, IPKResumenRequisicionPersonalRenglonBO
    {
        #region Variables Privadas
        private int pk_Co_ReqPers;
        private int pk_Reng_Num;
        #endregion

        #region Constructores
        public PK_ResumenRequisicionPersonalRenglonBO() { }
        public PK_ResumenRequisicionPersonalRenglonBO(ResumenRequisicionPersonalRenglonBO objResumenRequisicionPersonalRenglonBO) : base(objResumenRequisicionPersonalRenglonBO) { }
        #endregion

        #region Propiedades
        /// <summary>
        /// This part is mapped only for delete, as Co_ReqPersOri, so no other operation takes a
        /// column from this key.
        /// </summary>
        [DatabaseColumn("Co_ReqPersOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]        
        public int Pk_Co_ReqPers
        {
            get
            {
                return this.pk_Co_ReqPers;
            }

            set
            {
                if (this.pk_Co_ReqPers != value)
                {
                    this.pk_Co_ReqPers = value;
                }
            }
        }

        /// <summary>
        /// Together with Co_ReqPersOri, this row number picks the one row to delete.
        /// </summary>
        [DatabaseColumn("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]        
        public int Pk_Reng_Num
        {
            get
            {
                return this.pk_Reng_Num;
            }

            set
            {
                if (this.pk_Reng_Num != value)
                {
                    this.pk_Reng_Num = value;
                }
            }
        }

        #endregion Fin propiedades publicas

        /// <summary>
        /// Valores por defecto
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Both parts are reset to 0, and no timestamp is touched here.
            this.Pk_Co_ReqPers = 0;
            this.Pk_Reng_Num = 0;
        }
    }
}
