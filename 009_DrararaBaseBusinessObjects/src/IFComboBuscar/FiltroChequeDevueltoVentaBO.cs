/*
 * Holds the search parameters for one lookup: the six common search fields, five entity values and
 * four Aplica_ flags. All members are automatic properties with only their defaults until set:
 * null strings and Entidad, 0, false and DateTime.MinValue.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    [Serializable()]
    public class FiltroChequeDevueltoVentaBO : IFiltroChequeDevueltoVentaBO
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

        public String Estatus { get; set; }

        public DateTime Fecha_Desde { get; set; }

        public DateTime Fecha_Hasta { get; set; }

        public String Tipo_Devolucion { get; set; }

        public String Cheque { get; set; }

        #endregion

        #region Variables banderas de seleccion especificas de la entidad

        public Boolean Aplica_Estatus { get; set; }

        /// <summary>
        /// One Aplica_Fecha flag stands beside both Fecha_Desde and Fecha_Hasta, and
        /// Aplica_TipoDevolucion is spelled without the underscore of Tipo_Devolucion.
        /// </summary>
        public Boolean Aplica_Fecha { get; set; }

        public Boolean Aplica_TipoDevolucion { get; set; }

        public Boolean Aplica_Cheque { get; set; }

        #endregion

    }
}
