/*
 * Holds the primary key of a SCCONSECUTIVO row: the name stored in column Campo. Because it is
 * built on ProfitPlusPkBaseBO, its defaults only empty that string and leave Marca_Tiempo alone.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del consecutivo.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCCONSECUTIVO")]
    public class PK_ConsecutivoBO : ProfitPlusPkBaseBO<PK_ConsecutivoBO>, IPKConsecutivoBO
    {
        protected string pk_campo;

        public PK_ConsecutivoBO() { }

        public PK_ConsecutivoBO(ConsecutivoBO objConsecutivoBO) : base(objConsecutivoBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Campo = string.Empty;
        }

        /// <summary>
        /// Twenty-character Char key column, flagged for Create and Read.
        /// </summary>
        [DatabaseColumn("Campo", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Create | Read)]
        public string Pk_Campo
        {
            get { return pk_campo; }
            set { pk_campo = value; }
        }
    }
}
