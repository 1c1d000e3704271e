/*
 * Holds the primary key of a map entity, `Pk_Co_Mapa` and `Pk_Producto`, for the `MPMAPA` table as
 * declared by the attribute. Several column mappings are attached to each key property, one for
 * each CRUD value. Neither setter raises a change notification.
 */
using System;
using System.Data;
using Drarara.Base.DefinicionBO;

namespace  Drarara.Base.BusinessObjects
{
    #region PKMapaBO

    /// <summary>
    /// Contiene la llave primaria del objeto BusinessObject de Tipo MapaBO
	/// </summary>
    [Serializable()]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTable("MPMAPA")]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.Navegacion("Columna1", SqlDbType.VarChar, "co_mapa")]
    
    public sealed class PKMapaBO : PKPersistenteBO, IPKMapaBO
    {
        #region Constructores y Destructores
        /// <summary>
        /// Both key fields start as empty strings, not null.
        /// </summary>
        public PKMapaBO()
            : base()
        {
            _pkCoMapa = string.Empty;
            _pkProducto = string.Empty;
        }

        /// <summary>
        /// Passes the map object to the base constructor and then calls
        /// `ActualizarObjetoPkDesdeObjetoBase` with it. This constructor does not set the fields to
        /// empty strings itself, so their values rest on that call.
        /// </summary>
        public PKMapaBO(IMapaBO objMapa)
            : base(objMapa)
        {
            ActualizarObjetoPkDesdeObjetoBase(objMapa);
        }
        
        #endregion

		#region Propiedades
        #region PKMapaBO Members Property
        private string _pkCoMapa;
        /// <summary>
        /// Three mappings are attached to this key: `CampoClave1`, `CO_MAPA` and `CO_MAPAOri`, with
        /// CRUD values 32, 2 and 4.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("CampoClave1", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=6, IsPk = true, CRUD=32)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("CO_MAPA", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=6, IsPk = true, CRUD=2)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("CO_MAPAOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=6, IsPk = true, CRUD=4)]
        public string Pk_Co_Mapa
        {
            get
            {
                return _pkCoMapa;
            }
            set
            {
                // The setter assigns only on a change and raises nothing, so listeners are not
                // told about key edits.
                if (_pkCoMapa != value)
                {
                    _pkCoMapa = value;
                }
            }
        }

        private string _pkProducto;
        /// <summary>
        /// Three mappings are attached here: `PRODUCTOOri` with CRUD 4, and `PRODUCTO` twice, once
        /// with CRUD 32 and once with CRUD 2.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("PRODUCTOOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=6, IsPk = true, CRUD=4)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("PRODUCTO", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=6, IsPk = true, CRUD=32)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("PRODUCTO", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=6, IsPk = true, CRUD=2)]
        public string Pk_Producto
        {
            get
            {
                return _pkProducto;
            }
            set
            {
                if (_pkProducto != value)
                {
                    _pkProducto = value;
                }
            }
        }
        #endregion
        #endregion		
    }
    #endregion
}
