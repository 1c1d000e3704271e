using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    /// <summary>
    /// Serializable search filter for composite lookups. Each Aplica_ flag says whether the value
    /// next to it takes part in the search.
    /// </summary>
    [Serializable]
    public class FiltroCompuestoGenBO : IFiltroCompuestoGenBO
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
        /// Busqueda compuesta por codigo
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Busqueda compuesta por almacen
        /// </summary>
        public string Almacen { get; set; }

        /// <summary>
        /// Busqueda compuesta por generado
        /// </summary>
        public bool Generado { get; set; }

        /// <summary>
        /// Verifico si se aplica fecha como filtro
        /// </summary>
        public bool Aplica_Fecha { get; set; }

        /// <summary>
        /// Verifico si se aplica codigo como filtro
        /// </summary>
        public bool Aplica_Codigo { get; set; }

        /// <summary>
        /// Verifico si se aplica almacen como filtro
        /// </summary>
        public bool Aplica_Almacen { get; set; }

        /// <summary>
        /// Verifico si se aplica generado como filtro
        /// </summary>
        public bool Aplica_Generado { get; set; }
        #endregion
    }
}
