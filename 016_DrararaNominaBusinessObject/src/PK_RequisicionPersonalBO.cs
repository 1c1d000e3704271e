/*
 * Primary key of RequisicionPersonalBO: an integer Co_Reqpers. PK_ResumenRequisicionPersonalBO
 * maps the same name with a capital P, as Co_ReqPers.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de RequisicionPersonalBO.
    /// </summary>
    [Serializable]
    public class PK_RequisicionPersonalBO : ProfitPlusPkBO<PK_RequisicionPersonalBO>, IPKRequisicionPersonalBO
    {
        private int pk_Co_Reqpers;

        public PK_RequisicionPersonalBO()
        {
        }

        public PK_RequisicionPersonalBO(RequisicionPersonalBO objRequisicionPersonalBO)
            : base(objRequisicionPersonalBO)
        {
        }

        /// <summary>
        /// Co_Reqpers is used for the Select mapping and Co_ReqpersOri for the Delete mapping, both
        /// Integer.
        /// </summary>
        [DatabaseColumn("Co_Reqpers", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_ReqpersOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Co_Reqpers
        {
            get { return pk_Co_Reqpers; }
            set { pk_Co_Reqpers = value; }
        }

        /// <summary>
        /// Sets the code to 0 and Marca_Tiempo to a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Reqpers = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
