/*
 * Holds the primary key of a SCTAR_ISLR row: one code in column Co_Tar. ValoresPorDefectoPk
 * empties it and gives the inherited Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del tarifa de ISLR.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCTAR_ISLR")]
    public class PK_TarifaIslrBO : ProfitPlusPkBO<PK_TarifaIslrBO>, IPKTarifaIslrBO
    {
        protected string pk_co_tar;

        public PK_TarifaIslrBO() { }

        public PK_TarifaIslrBO(TarifaIslrBO objTarifaIslrBO) : base(objTarifaIslrBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Tar = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Six-character Char key column whose CRUD flags are Create and Read.
        /// </summary>
        [DatabaseColumn("Co_Tar", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Tar
        {
            get { return pk_co_tar; }
            set { pk_co_tar = value; }
        }
    }
}
