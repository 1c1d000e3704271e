/*
 * Primary key of ResumenRequisicionPersonalBO: one integer code spelled Co_ReqPers, with an
 * upper-case P, in both column mappings.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de ResumenRequisicionPersonalBO.
    /// </summary>
    [Serializable]
    public class PK_ResumenRequisicionPersonalBO : ProfitPlusPkBO<PK_ResumenRequisicionPersonalBO>, IPKResumenRequisicionPersonalBO
    {
        /// <summary>
        /// Declared as System.Int32, which is the same type as the int used in the sibling keys.
        /// </summary>
        private System.Int32 pk_Co_ReqPers;

        public PK_ResumenRequisicionPersonalBO()
        {
        }

        public PK_ResumenRequisicionPersonalBO(ResumenRequisicionPersonalBO objResumenRequisicionPersonalBO)
            : base(objResumenRequisicionPersonalBO)
        {
        }

        /// <summary>
        /// Select uses Co_ReqPers and Delete uses Co_ReqPersOri.
        /// </summary>
        [DatabaseColumn("Co_ReqPers", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_ReqPersOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public System.Int32 Pk_Co_ReqPers
        {
            get { return pk_Co_ReqPers; }
            set { pk_Co_ReqPers = value; }
        }

        /// <summary>
        /// Resets the code to 0 and replaces Marca_Tiempo with a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_ReqPers = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
