/*
 * Primary key of TipoPrestamoBO for the SNTIPOPREST table. It follows the same ProximoCodigo
 * attribute pattern as PK_TablaValoresBO, but on a Char code and without a ValoresPorDefectoPk
 * override.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de TipoPrestamoBO.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNTIPOPREST")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_tipoprest")]
    public class PK_TipoPrestamoBO : ProfitPlusPkBO<PK_TipoPrestamoBO>
    {
        private string pk_co_tipoprest;

        public PK_TipoPrestamoBO()
        {
        }

        public PK_TipoPrestamoBO(TipoPrestamoBO objTipoPrestamoBO)
            : base(objTipoPrestamoBO)
        {
        }

        /// <summary>
        /// Unlike most keys here, none of the three Char mappings gives a Size. CampoClave1 is the
        /// ProximoCodigo mapping, declared between the Select and Delete ones.
        /// </summary>
        [DatabaseColumn("Co_TipoPrest", ColumnDomain.Char, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Co_TipoPrestOri", ColumnDomain.Char, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_TipoPrest
        {
            get { return pk_co_tipoprest; }
            // Assigns only when the new value differs from the stored one.
            set { if (pk_co_tipoprest != value) { pk_co_tipoprest = value; } }
        }
    }
}
