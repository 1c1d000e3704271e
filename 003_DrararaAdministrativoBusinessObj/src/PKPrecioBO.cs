/*
 * Composite key for saRenglonPrecio, made of article, price type, warehouse, a from/to date range
 * and the PrecioOm flag. All six are marked IsPk and take part in Buscar and BuscarRenglones. Only
 * the article part also has navigation and update mappings. Setters only store the value, without
 * notifications.
 */
using System.Data;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_art")]
    [DatabaseTableAttribute("saRenglonPrecio")]
    public class PKPrecioBO : PKManejaConcurrenciaBO, IPKPrecioBO
    {
        #region Campos

        private string _pkCoArt;
        private string _pkCoTipoPrecio;
        private string _pkCoAlma;
        private System.DateTime _pkDesde;
        private System.DateTime _pkHasta;
        private bool _precioOm; 
        #endregion

        #region Constructores
        /// <summary>
        /// Leaves every part at its type default: null strings, DateTime.MinValue dates and
        /// PrecioOm false.
        /// </summary>
        public PKPrecioBO()
        {
        }

        /// <summary>
        /// Copies the five key parts and PrecioOm from the source.
        /// </summary>
        public PKPrecioBO(IPKPrecioBO objArticuloBO)
        {
            // The source is read without a null check, so a null argument throws
            // NullReferenceException. The base's parameterless constructor runs implicitly instead
            // of receiving the source.
            _pkCoAlma = objArticuloBO.PkCoAlma;
            _pkCoArt = objArticuloBO.PkCoArt;
            _pkCoTipoPrecio = objArticuloBO.PkCoTipoPrecio;
            _pkDesde = objArticuloBO.PkDesde;
            _pkHasta = objArticuloBO.PkHasta;
            _precioOm = objArticuloBO.PrecioOm;
        }

        #endregion Constructores

        #region Propiedades

		/// <summary>
		/// One property maps to three columns, chosen by the operation: CampoClave1 for navigation,
		/// co_art for select and Co_artOri for update.
		/// </summary>
		[DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.VarChar, Size = 30, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("co_art", DatabaseTableATR.ColumnDomain.VarChar, Size = 30, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumnAttribute("Co_artOri", DatabaseTableATR.ColumnDomain.VarChar, Size = 30, IsPk = true, CRUD = Actualizar)]
        public string PkCoArt
        {
            get { return _pkCoArt; }
            set
            {
                if ( _pkCoArt != value)
                {
                    _pkCoArt = value;
                }
            }
        }

		/// <summary>
		/// A price-type code of up to 4 characters; it has no navigation or update mapping, unlike
		/// PkCoArt.
		/// </summary>
		[DatabaseColumnAttribute("co_tipoprecio", DatabaseTableATR.ColumnDomain.VarChar, Size = 4, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        public string PkCoTipoPrecio
        {
            get { return _pkCoTipoPrecio; }
            set
            {
                if (_pkCoTipoPrecio != value)
                {
                    _pkCoTipoPrecio = value;
                }
            }
        }

		/// <summary>
		/// A warehouse code of up to 6 characters, used only for search and row search.
		/// </summary>
		[DatabaseColumnAttribute("co_alma", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        public string PkCoAlma
        {
            get { return _pkCoAlma; }
            set
            {
                if (_pkCoAlma != value)
                {
                    _pkCoAlma = value;
                }
            }
        }

        /// <summary>
        /// Desde and hasta are both key parts, so the same article, price type and warehouse with a
        /// different date range is a different key.
        /// </summary>
        [DatabaseColumnAttribute("desde", DatabaseTableATR.ColumnDomain.DateTime, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        public System.DateTime PkDesde
        {
            get { return _pkDesde; }
            set
            {
                if (_pkDesde != value)
                {
                    _pkDesde = value;
                }
            }
        }

        [DatabaseColumnAttribute("hasta", DatabaseTableATR.ColumnDomain.DateTime, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        public System.DateTime PkHasta
        {
            get { return _pkHasta; }
            set
            {
                if (_pkHasta != value)
                {
                    _pkHasta = value;
                }
            }
        }

        /// <summary>
        /// A boolean key part: two prices that differ only in this flag are distinct rows.
        /// </summary>
        [DatabaseColumnAttribute("precioOm", DatabaseTableATR.ColumnDomain.Boolean, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        public bool PrecioOm
        {
            get { return _precioOm; }
            set
            {
                if (_precioOm != value)
                {
                    _precioOm = value;
                }
            }
        }

        #endregion
    }
}
