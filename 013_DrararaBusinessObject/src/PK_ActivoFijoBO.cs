/*
 * Holds the primary key of a SCACTIVO row as a business object: one code mapped to column Co_Acti,
 * plus a defaults routine that empties the code and gives the Marca_Tiempo inherited from
 * ProfitPlusPkBO a new eight-byte array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del activo fijo.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCACTIVO")]
    public class PK_ActivoFijoBO : ProfitPlusPkBO<PK_ActivoFijoBO>, IPKActivoFijoBO
    {
        protected string pk_co_acti;

        public PK_ActivoFijoBO() { }

        public PK_ActivoFijoBO(ActivoFijoBO objActivoFijoBO) : base(objActivoFijoBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Acti = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Ten-character Char key column whose CRUD flags are only Create and Read.
        /// </summary>
        [DatabaseColumn("Co_Acti", ColumnDomain.Char, Size = 10, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Acti
        {
            get { return pk_co_acti; }
            set { pk_co_acti = value; }
        }
    }
}
