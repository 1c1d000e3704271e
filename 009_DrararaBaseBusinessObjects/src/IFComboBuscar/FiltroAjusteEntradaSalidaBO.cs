/*
 * Holds search criteria as plain auto-properties with no logic or validation; each optional
 * criterion has its own Aplica_ flag.
 */
namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    using System;
    using Drarara.Base.BusinessObjects.IFComboBuscar;

    [Serializable]
    public class FiltroAjusteEntradaSalidaBO : IFiltroAjusteEntradaSalidaBO
    {
        #region IFiltroAjusteEntradaSalidaBO Members

        public string CampoBusqueda { get; set; }

        public string ValorBusqueda { get; set; }

        public Type Entidad { get; set; }

        public int OpcionBusqueda { get; set; }

        public bool Avanzada { get; set; }

        public bool UsaOperadorLogicoAND { get; set; }

        /// <summary>
        /// Both dates default to DateTime.MinValue; nothing checks that Fecha_Desde precedes
        /// Fecha_Hasta.
        /// </summary>
        public DateTime Fecha_Desde { get; set; }

        public DateTime Fecha_Hasta { get; set; }

        public string InventarioFisico { get; set; }

        public string Sucursal { get; set; }

        public bool Aplica_Fecha { get; set; }

        public bool Aplica_InventarioFisico { get; set; }

        public bool Aplica_Sucursal { get; set; }

        #endregion
    }
}
