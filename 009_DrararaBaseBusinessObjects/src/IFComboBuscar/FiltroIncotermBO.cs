/*
 * Holds the search parameters for one lookup: the six common search fields, a Secuencia number and
 * three transport Booleans, with only two Aplica_ flags. All members are automatic properties;
 * unset ones read as null, 0 or false.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
        [Serializable()]
        public class FiltroIncotermBO : IFiltroIncotermBO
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


            public Int32 Secuencia { get; set; }

            public Boolean Maritimo { get; set; }

            public Boolean Terrestre { get; set; }

            public Boolean Aereo { get; set; }

            #endregion

            #region Variables banderas de seleccion especificas de la entidad

            public Boolean Aplica_Secuencia { get; set; }

            /// <summary>
            /// Aplica_Tipo_Trans is the only flag beside Maritimo, Terrestre and Aereo; none of
            /// them has a flag of its own.
            /// </summary>
            public Boolean Aplica_Tipo_Trans { get; set; }

            #endregion
    }
}
