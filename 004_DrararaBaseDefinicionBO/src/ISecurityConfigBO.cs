using System;

namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Login and lockout policy settings read by the security checks.
    /// </summary>
    public interface ISecurityConfigBO : IBaseBO 
    {
        #region Propiedades       

        #region Mantenimiento
        string Producto { get; set; }
        #endregion

        #region Tecnica
        
        /// <summary>
        /// Attempt count, inactivity days and time spans are plain integers; their units are set by
        /// the code that reads them.
        /// </summary>
        int Nro_intentos { get; set; }
        bool Vencimiento { get; set; }
        bool Inactividad { get; set; }
        int Dias_inact { get; set; }
        string Mensaje { get; set; }
        int Lapso { get; set; }
        int Espera { get; set; }
        /// <summary>
        /// Flag for directory-based login, which pairs with the user's AdLogin.
        /// </summary>
        bool AD { get; set; } 
        #endregion  

        /// <summary>
        /// Fecha del objeto seguridad asi el acceso a datos no lo ocupe se lleva para usarlo en las validaciones
        /// que necesitan fechas de servidor
        /// </summary>
        DateTime FechaServidor { get; set; }
        #endregion
    }
}
