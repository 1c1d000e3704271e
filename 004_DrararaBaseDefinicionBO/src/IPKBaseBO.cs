using System;
using static Drarara.Base.DefinicionBO.PantalladeBusqueda;
using System.Data.SqlClient;

namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Root of the key interfaces; each one adds its key fields and the packing to an object array.
    /// </summary>
    public interface IPKBaseBO
    {
        #region Metodos de Instancia
        /// <summary>
        /// Convierte un objeto a un paquete (object[]) para enviarlo por un WebService, 
        /// o realizar el proceso inverso (Convertir un paquete a un objeto). 
        /// </summary>
        /// <returns>Paquete</returns>
        Object[] ConvertirAPaquete();
        #endregion
    }
}
