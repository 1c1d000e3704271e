/*
 * Holds the primary key of a SCPFISEPJ28 row: the code in column Co_Plan. ValoresPorDefectoPk
 * empties the code and gives the inherited Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del plan fiscal EPJ28.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCPFISEPJ28")]
    public class PK_PFiscalEPJ28BO : ProfitPlusPkBO<PK_PFiscalEPJ28BO>, IPKPFiscalEPJ28BO
    {
        protected string pk_co_plan;

        public PK_PFiscalEPJ28BO() { }

        public PK_PFiscalEPJ28BO(PFiscalEPJ28BO objPFiscalEPJ28BO) : base(objPFiscalEPJ28BO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Plan = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Unlike most keys here, this column is VarChar rather than Char. It holds up to twenty
        /// characters and carries CRUD flags Create and Read.
        /// </summary>
        [DatabaseColumn("Co_Plan", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Plan
        {
            get { return pk_co_plan; }
            set { pk_co_plan = value; }
        }
    }
}
