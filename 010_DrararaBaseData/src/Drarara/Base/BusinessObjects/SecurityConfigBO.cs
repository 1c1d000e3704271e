/*
 * A plain serializable holder for a product's security settings that runs no checks, so counts and
 * spans such as Nro_intentos, Dias_inact, Lapso and Espera are whatever was loaded, and zero when
 * unset.
 */
using System;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Parámetros de seguridad de un producto (MpSecurityConfig), como los llena
    /// MasterProfitD.ObtenerParametrosSeguridad.
    /// </summary>
    [Serializable()]
    public sealed class SecurityConfigBO : BaseBO, ISecurityConfigBO
    {
        public string Producto { get; set; }
        public int Nro_intentos { get; set; }
        public bool Vencimiento { get; set; }
        public bool Inactividad { get; set; }
        public int Dias_inact { get; set; }
        public string Mensaje { get; set; }
        public int Lapso { get; set; }
        public int Espera { get; set; }
        public bool AD { get; set; }
        public DateTime FechaServidor { get; set; }
    }
}
