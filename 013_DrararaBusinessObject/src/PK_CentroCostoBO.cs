/*
 * Holds the primary key of a SCCENTRO row: one code mapped to column Co_Cen, which
 * ValoresPorDefectoPk resets to an empty string while giving Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del centro de costo.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCCENTRO")]
    public class PK_CentroCostoBO : ProfitPlusPkBO<PK_CentroCostoBO>, IPKCentroCostoBO
    {
        protected string pk_co_cen;

        public PK_CentroCostoBO() { }

        public PK_CentroCostoBO(CentroCostoBO objCentroCostoBO) : base(objCentroCostoBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Cen = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Six-character Char key column whose CRUD flags are Create and Read.
        /// </summary>
        [DatabaseColumn("Co_Cen", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Cen
        {
            get { return pk_co_cen; }
            set { pk_co_cen = value; }
        }
    }
}
