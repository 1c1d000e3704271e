using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    /// <summary>
    /// Serializable filter for batch invoice lookups. The date range, template, client and status
    /// are used only when their Aplica_ flag is set.
    /// </summary>
    [Serializable]
    public class FiltroFactLoteGenBO : IFiltroFactLoteGenBO
    {
        #region Parámetros de búsqueda

        /// <summary>
        /// Obtiene o establece el nombre del campo de busqueda
        /// </summary>
        public string CampoBusqueda { get; set; }

        /// <summary>
        /// Obtiene o establece el valor de busqueda
        /// </summary>
        public string ValorBusqueda { get; set; }

        /// <summary>
        /// Obtiene o establece el tipo de Entidad que se especificó para la búsqueda
        /// </summary>
        public Type Entidad { get; set; }

        /// <summary>
        /// Obtiene o establece el tipo de búsqueda
        /// </summary>
        public int OpcionBusqueda { get; set; }

        /// <summary>
        /// Obtiene o establece si la busqueda es avanzada
        /// </summary>
        public bool Avanzada { get; set; }

        /// <summary>
        /// Obtiene o establece si la busqueda es con el operador logico AND
        /// </summary>
        public bool UsaOperadorLogicoAND { get; set; }

        #endregion

        #region Filtros Compuestos

        /// <summary>
        /// Busqueda compuesta por fecha_desde
        /// </summary>
        public DateTime Fecha_Desde { get; set; }

        /// <summary>
        /// Busqueda compuesta por fecha_hasta
        /// </summary>
        public DateTime Fecha_Hasta { get; set; }

        /// <summary>
        /// Busqueda compuesta por plantilla
        /// </summary>
        public string Plantilla { get; set; }

        /// <summary>
        /// Busqueda compuesta por cliente
        /// </summary>
        public string Co_Cli { get; set; }

        /// <summary>
        /// Busqueda compuesta por estatus
        /// </summary>
        public string Estatus { get; set; }

        /// <summary>
        /// Verifico si se aplica fecha como filtro
        /// </summary>
        public bool Aplica_Fecha { get; set; }

        /// <summary>
        /// Verifico si se aplica plantilla como filtro
        /// </summary>
        public bool Aplica_Plantilla { get; set; }

        /// <summary>
        /// Verifico si se aplica cliente como filtro
        /// </summary>
        public bool Aplica_Co_Cli { get; set; }

        /// <summary>
        /// Verifico si se aplica estatus como filtro
        /// </summary>
        public bool Aplica_Estatus { get; set; }

        #endregion

    }
}
