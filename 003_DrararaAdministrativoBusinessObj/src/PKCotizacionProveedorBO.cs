///<summary>
/// Class representing a primary key (fields that uniquely identify a row) for the saCotizacionProveedor table
///</summary>

using System;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Class representing a primary key (fields that uniquely identify a row) for the saCotizacionProveedor table
    /// </summary>
    [DatabaseTable("saCotizacionProveedor")]
    [Navegacion("Columna1", System.Data.SqlDbType.Char, "Doc_Num")]
    [Serializable()]
    public class PKCotizacionProveedorBO : PKProcesoCompraBO<ICotizacionProveedorBO, ICotizacionProveedorRenglonBO>, IPKCotizacionProveedorBO
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PKCotizacionProveedorBO()
            : base()
        {
            // Contexto marks this key as belonging to the supplier quote screen. Both constructors
            // set it after the base constructor runs.
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.CotizacionProveedor;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objCotizacionProveedorBO"></param>
        public PKCotizacionProveedorBO(ICotizacionProveedorBO objCotizacionProveedorBO)
            : base(objCotizacionProveedorBO)
        {
            // Assigned again after copying, so whatever context the base constructor derived from
            // the object is replaced.
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.CotizacionProveedor;
        }
        #endregion Constructor
    }
}
