namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    using System;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Base.BusinessObjects.IFComboBuscar;

    /// <summary>
    /// Definición de Clase con Proprodad de Búsquedad
    /// </summary>
    [Serializable()]

    public class FiltroAjustePrecioCostoManualBO : IFiltroAjustePrecioCostoManualBO
    {
        public FiltroAjustePrecioCostoManualBO() { }

        #region Campos
        /// <summary>
        /// Campo por el cual filtrar
        /// </summary>
        public string CampoBusqueda { get; set; }

        /// <summary>
        /// Valor por el cual filtrar
        /// </summary>
        public string ValorBusqueda { get; set; }

        /// <summary>
        /// Entidad por la que se ejecuta el IFCombo
        /// </summary>
        public Type Entidad { set; get; }

        /// <summary>
        /// Opción de Busqueda
        /// </summary>
        public int OpcionBusqueda { get; set; }

        /// <summary>
        /// Avanzada
        /// </summary>
        public bool Avanzada { get; set; }

        /// <summary>
        /// Usa Operador Logico
        /// </summary>
        public bool UsaOperadorLogicoAND { get; set; }

        /// <summary>
        /// Fecha_Desde
        /// </summary>
        public DateTime Fecha_Desde { get; set; }

        /// <summary>
        /// Fecha_Hasta
        /// </summary>
        public DateTime Fecha_Hasta { get; set; }

        /// <summary>
        /// Estatus
        /// </summary>
        public bool Estatus { get; set; }

        /// <summary>
        /// Almacen
        /// </summary>
        public string Almacen { get; set; }

        /// <summary>
        /// TipoAjuste
        /// </summary>
        public string TipoAjuste { get; set; }

        /// <summary>
        /// Aplica_Fecha
        /// </summary>
        public bool Aplica_Fecha { get; set; }

        /// <summary>
        /// Aplica_Estatus
        /// </summary>
        public bool Aplica_Estatus { get; set; }

        /// <summary>
        /// Aplica_Almacen
        /// </summary>
        public bool Aplica_Almacen { get; set; }

        /// <summary>
        /// Aplica_TipoAjuste
        /// </summary>
        public System.Boolean Aplica_TipoAjuste { get; set; }
        #endregion Campos
    }
}
