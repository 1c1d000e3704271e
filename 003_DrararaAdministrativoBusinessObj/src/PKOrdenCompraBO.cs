using System;
using Drarara.Administrativo.DefinicionBO;
using System.Data.SqlClient;
using Drarara.Base.DatosBD;
using Drarara.Base.BusObj;
using Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO.ProcesoAdministracionDefinicionesBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Businesobjeto para la tabla de BD saOrdenCompra
    /// </summary>
    [Serializable, DatabaseTable("saOrdenCompra")]
    public class PKOrdenCompraBO : PKProveedorBO<IOrdenCompraBO>, IPKOrdenCompraBO
    {
        #region Constructores
        //No Borrar
        //Es necesario para que permita ser llamara desde otros constructores donde se llama
        //directamente la clave primaria
        /// <summary>
        /// Busines Object de la tabla OrdenCompra
        /// </summary>
        public PKOrdenCompraBO()
        {
            // The context must be set here, because other constructors that build the key directly
            // depend on this one.
            Contexto = AuxiliarDefinicionBO.IdPantalla.OrdenCompra;
        }
       
        /// <summary>
        /// Copies the supplier document key values from the given order.
        /// </summary>
        public PKOrdenCompraBO(IOrdenCompraBO objOrdenCompraBO)
            : base(objOrdenCompraBO)
        {
            
        }
        #endregion
    }
}
