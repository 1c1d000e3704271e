/*
 * Holds the search parameters for one lookup: the six common search fields, six entity values and
 * four Aplica_ flags. All are automatic properties left at their defaults until set.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    [Serializable()]
    public class FiltroDocumentoElectronicoBO : IFiltroDocumentoElectronicoBO
    {
        #region Premetros comunes de filtros

        public String CampoBusqueda { get; set; }//CampoBusqueda

        public String ValorBusqueda { get; set; }//ValorBusqueda

        public Type Entidad { get; set; }//Entidad

        public Int32 OpcionBusqueda { get; set; }//OpcionBusqueda

        public Boolean Avanzada { get; set; }//Avanzada

        public Boolean UsaOperadorLogicoAND { get; set; }//UsaOperadorLogicoAND

        #endregion

        #region Parametros Especificos de la entidad

        /// <summary>
        /// Tipo_Documento is the one value with no matching Aplica_ flag.
        /// </summary>
        public String Tipo_Documento { get; set; }

        public DateTime Fecha_Desde { get; set; }

        public DateTime Fecha_Hasta { get; set; }

        public String Co_Grupo_Rep { get; set; }

        public String Co_Reporte { get; set; }

        public String Estatus { get; set; }

        #endregion

        #region Variables banderas de seleccion especificas de la entidad

        /// <summary>
        /// Aplica_Fecha is a single flag beside both Fecha_Desde and Fecha_Hasta, whose defaults
        /// are DateTime.MinValue.
        /// </summary>
        public Boolean Aplica_Fecha { get; set; }

        public Boolean Aplica_Co_Grupo_Rep { get; set; }

        public Boolean Aplica_Co_Reporte { get; set; }

        public Boolean Aplica_Estatus { get; set; }

        #endregion
    }
}
