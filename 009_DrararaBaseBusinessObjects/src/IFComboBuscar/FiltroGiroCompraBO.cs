/*
 * Holds the search parameters for one lookup: the six common search fields, ten entity values and
 * eight Aplica_ flags, all automatic properties with no logic. Unset members read as null for
 * strings, 0 for Cant_Giro and OpcionBusqueda, 0m for Porc_Interes, DateTime.MinValue for dates
 * and false for flags.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    [Serializable()]
    public class FiltroGiroCompraBO : IFiltroGiroCompraBO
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

        public String Cob_Num { get; set; }

        public DateTime Fecha_Desde { get; set; }

        public DateTime Fecha_Hasta { get; set; }

        public String Co_Prov { get; set; }

        public Int32 Cant_Giro { get; set; }

        public String Frecuencia { get; set; }

        public Decimal Porc_Interes { get; set; }

        public DateTime Fec_P_Giro_Desde { get; set; }

        public DateTime Fec_P_Giro_Hasta { get; set; }

        public String Estatus { get; set; }

        #endregion

        #region Variables banderas de seleccion especificas de la entidad

        public Boolean Aplica_Cob_Num { get; set; }

        /// <summary>
        /// Two flags cover date ranges: Aplica_Fecha sits beside Fecha_Desde and Fecha_Hasta, and
        /// Aplica_Fec_P_Giro beside Fec_P_Giro_Desde and Fec_P_Giro_Hasta, which is why there are
        /// eight flags for ten values.
        /// </summary>
        public Boolean Aplica_Fecha { get; set; }

        public Boolean Aplica_Co_Prov { get; set; }

        public Boolean Aplica_Cant_Giro { get; set; }

        public Boolean Aplica_Frecuencia { get; set; }

        public Boolean Aplica_Porc_Interes { get; set; }

        public Boolean Aplica_Fec_P_Giro { get; set; }

        public Boolean Aplica_Estatus { get; set; }

        #endregion

    }
}
