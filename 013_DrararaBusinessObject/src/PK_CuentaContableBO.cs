/*
 * Holds the primary key of a SCCUENTA row: one code in column Co_Cue. ValoresPorDefectoPk resets
 * it to an empty string and gives the inherited Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del cuenta contable.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCCUENTA")]
    public class PK_CuentaContableBO : ProfitPlusPkBO<PK_CuentaContableBO>, IPKCuentaContableBO
    {
        protected string pk_co_cue;

        public PK_CuentaContableBO() { }

        public PK_CuentaContableBO(CuentaContableBO objCuentaContableBO) : base(objCuentaContableBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Cue = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Twenty-character Char key column with CRUD flags Create and Read.
        /// </summary>
        [DatabaseColumn("Co_Cue", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Cue
        {
            get { return pk_co_cue; }
            set { pk_co_cue = value; }
        }
    }
}
