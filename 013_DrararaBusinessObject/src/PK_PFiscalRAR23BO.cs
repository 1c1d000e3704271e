/*
 * Holds the primary key of a SCPFISRAR23 row: the code in column Co_Plan, exposed through
 * IPKPFiscalRAR23. ValoresPorDefectoPk empties the code and gives the inherited Marca_Tiempo a new
 * eight-byte array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del plan fiscal RAR23.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCPFISRAR23")]
    public class PK_PFiscalRAR23BO : ProfitPlusPkBO<PK_PFiscalRAR23BO>, IPKPFiscalRAR23
    {
        protected string pk_co_plan;

        public PK_PFiscalRAR23BO() { }

        public PK_PFiscalRAR23BO(PFiscalRAR23BO objPFiscalRAR23BO) : base(objPFiscalRAR23BO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Plan = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// VarChar rather than Char, up to twenty characters, with CRUD flags Create and Read.
        /// </summary>
        [DatabaseColumn("Co_Plan", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Plan
        {
            get { return pk_co_plan; }
            set { pk_co_plan = value; }
        }
    }
}
