/*
 * Maps one row of the MPGRUPOS_REP table to a serializable object whose four string properties
 * carry their column mapping in attributes. Co_Grupo and Producto together form the composite
 * primary key.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    [DatabaseTable("MPGRUPOS_REP", IsMasterProfit = true)]
    public sealed class GrupoReporteBO : BaseBO, IGrupoReporteBO
    {
        private String _pkcogrupo;
        private String _descripcion;
        private string _tiporeporte;
        private string _pkproducto;

        /// <summary>
        /// Every field starts as an empty string, so getters return empty rather than null until a
        /// value is assigned.
        /// </summary>
        public GrupoReporteBO()
        {
            _pkcogrupo = String.Empty;
            _descripcion = String.Empty;
            _tiporeporte = string.Empty;
            _pkproducto = string.Empty;
        }

        /// <summary>
        /// The key columns are the only ones marked with the insert CRUD flag and declared size 6.
        /// </summary>
        [DatabaseColumn("Co_Grupo", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = (int)CRUD.Insert)]
        public String Pk_Co_Grupo
        {
            get { return _pkcogrupo; }
            set
            {
                if (_pkcogrupo != value)
                    _pkcogrupo = value;
            }

        }

        /// <summary>
        /// Both Descripcion and Tipo_reporte are nullable and flagged as description columns,
        /// unlike the key columns.
        /// </summary>
        [DatabaseColumn("Descripcion", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public String Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                    _descripcion = value;
            }
        }

        [DatabaseColumn("Tipo_reporte", ColumnDomain.VarChar, Size = 10, Nullable = true, IsDescripcion = true)]
        public string Tipo_Reporte
        {
            get { return _tiporeporte; }
            set
            {
                if (_tiporeporte != value)
                    _tiporeporte = value;
            }
        }

        /// <summary>
        /// Second half of the composite key, alongside Co_Grupo.
        /// </summary>
        [DatabaseColumn("Producto", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = (int)CRUD.Insert)]
        public string Pk_Producto
        {
            get { return _pkproducto; }
            set
            {
                if (_pkproducto != value)
                    _pkproducto = value;
            }
        }
    }
}
