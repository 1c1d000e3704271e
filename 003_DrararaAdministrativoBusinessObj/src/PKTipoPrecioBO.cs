/*
 * Defines the key object for the price type table saTipoPrecio. Pk_Co_Precio is bound as
 * CampoClave1 for navigation, as Co_Precio for lookup and as Co_PrecioOri for update, each 6
 * characters. Navigation uses "Columna1" as a VarChar on co_precio.
 */
using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Objeto que representa la PK de TipoPrecioBO.
	/// </summary>
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_precio")]
	[Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute("saTipoPrecio")]
    public class PKTipoPrecioBO : Drarara.Base.BusinessObjects.PKManejaConcurrenciaBO, Drarara.Administrativo.DefinicionBO.IPKTipoPrecioBO
    {
        //campos
        protected string _pk_Co_Precio;

        //constructores
        public PKTipoPrecioBO() : base()
        {
        }

        /// <summary>
        /// Passes the price type object to the concurrency base constructor. The key field is not
        /// assigned here.
        /// </summary>
        public PKTipoPrecioBO(Drarara.Administrativo.DefinicionBO.ITipoPrecioBO objTipoPrecioBO)
            : base(objTipoPrecioBO)
        {
        }

        #region Propiedades PK
        /// <summary>
        /// Unlike the other key classes, the default constructor leaves the key null. Being
        /// protected, the field can also be set by derived classes without going through the
        /// setter.
        /// </summary>
        [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("Co_Precio", DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumnAttribute("Co_PrecioOri", DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_Precio
        {
            get
            {
                return _pk_Co_Precio;
            }
            set
            {
                // The setter only stores a changed value. It raises no notification.
                if (_pk_Co_Precio != value)
                {
                    _pk_Co_Precio = value;
                }
            }
        }
        #endregion

    }
}
