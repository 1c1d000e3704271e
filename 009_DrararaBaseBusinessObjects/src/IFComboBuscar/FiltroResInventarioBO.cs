/*
 * Holds the search parameters for one lookup: the six common search fields, a date range and three
 * string values, each covered by an Aplica_ flag. The empty constructor sets nothing, so strings
 * and Entidad start null, dates at DateTime.MinValue and flags false.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    [Serializable()]
    public class FiltroResInventarioBO : IFiltroResInventarioBO
    {
        public FiltroResInventarioBO()
        { }

        #region Premetros comunes de filtros

        public String CampoBusqueda { get; set; }//CampoBusqueda

        public String ValorBusqueda { get; set; }//ValorBusqueda

        public Type Entidad { get; set; }//Entidad

        public Int32 OpcionBusqueda { get; set; }//OpcionBusqueda

        public Boolean Avanzada { get; set; }//Avanzada

        public Boolean UsaOperadorLogicoAND { get; set; }//UsaOperadorLogicoAND

        #endregion

        #region Parametros Especificos de la entidad

        public DateTime Fecha_Desde { get; set; }

        public DateTime Fecha_Hasta { get; set; }

        public String Inventario { get; set; }

        public String Almacen { get; set; }

        public String Sucursal { get; set; }

        #endregion

        #region Variables banderas de seleccion especificas de la entidad

        /// <summary>
        /// Aplica_Fecha is one flag for both Fecha_Desde and Fecha_Hasta; the other three flags
        /// pair by name with Inventario, Almacen and Sucursal.
        /// </summary>
        public Boolean Aplica_Fecha { get; set; }

        public Boolean Aplica_Inventario { get; set; }

        public Boolean Aplica_Almacen { get; set; }

        public Boolean Aplica_Sucursal { get; set; }

        #endregion
    }
}
