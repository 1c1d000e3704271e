///<summary>
/// Class representing a primary key (fields that uniquely identify a row) for the saCotizacionProveedorReng table
///</summary>

using System;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Class representing a primary key (fields that uniquely identify a row) for the saCotizacionProveedorReng table
    /// </summary>
    [Serializable()]
    public class PKCotizacionProveedorRenglonBO : PKProcesoCompraRenglonBO, IPKCotizacionProveedorRenglonBO
    {
        #region Constructor
        /// <summary>
        /// constructor sin parametros
        /// </summary>
        public PKCotizacionProveedorRenglonBO()
            : base()
        {
            // The parameterized constructor chains to this one, so the context is always set
            // before the fields are copied.
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.CotizacionProveedor;
        }

        /// <summary>
        /// constructor por parametros
        /// </summary>
        /// <param name="objCotizacionProveedorRenglonBO"></param>
        public PKCotizacionProveedorRenglonBO(ICotizacionProveedorRenglonBO objCotizacionProveedorRenglonBO)
            : this()
        {
            // Copies the line key fields from the supplied line; the context set by this() stays
            // in place.
            ActualizarObjetoPkDesdeObjetoBase(objCotizacionProveedorRenglonBO);
        } 
        #endregion Constructor
    }
}
