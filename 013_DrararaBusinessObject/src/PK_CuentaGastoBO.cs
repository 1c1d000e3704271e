/*
 * Holds the primary key of a SCGASTOS row: one code in column Co_Gas. ValoresPorDefectoPk empties
 * it and gives the Marca_Tiempo inherited from ProfitPlusPkBO a new eight-byte array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del cuenta de gasto.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCGASTOS")]
    public class PK_CuentaGastoBO : ProfitPlusPkBO<PK_CuentaGastoBO>, IPKCuentaGastoBO
    {
        protected string pk_co_gas;

        public PK_CuentaGastoBO() { }

        public PK_CuentaGastoBO(CuentaGastoBO objCuentaGastoBO) : base(objCuentaGastoBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Gas = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Six-character Char key column whose CRUD flags are Create and Read.
        /// </summary>
        [DatabaseColumn("Co_Gas", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Gas
        {
            get { return pk_co_gas; }
            set { pk_co_gas = value; }
        }
    }
}
