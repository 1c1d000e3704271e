/*
 * Key object for map records: a map code and a product code bound to columns of table MpMapa, plus
 * the timestamp inherited from ProfitPlusPkBO; it is filled with defaults or copied from a MapaBO.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Clave primaria de MapaBO.
    /// </summary>
    [Serializable]
    [DatabaseTable("MpMapa")]
    public class PK_MapaBO : ProfitPlusPkBO<PK_MapaBO>, IPKMapaBO
    {
        protected string pk_co_mapa;
        protected string pk_producto;

        /// <summary>
        /// The base constructor chain still calls the ValoresPorDefectoPk override below, so this
        /// empty constructor starts with empty codes and an eight-byte timestamp.
        /// </summary>
        public PK_MapaBO()
        {
        }

        /// <summary>
        /// Defaults are set first, then each MapaBO property whose name and type match a writable
        /// property here overwrites them.
        /// </summary>
        public PK_MapaBO(MapaBO objMapaBO)
            : base(objMapaBO)
        {
        }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Mapa = string.Empty;
            Pk_Producto = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_MapaOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Mapa
        {
            get { return this.pk_co_mapa; }
            set { this.pk_co_mapa = value; }
        }

        [DatabaseColumn("Producto", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("ProductoOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Producto
        {
            get { return this.pk_producto; }
            set { this.pk_producto = value; }
        }
    }
}
