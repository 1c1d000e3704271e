/*
 * Holds the search parameters for one lookup: the six common search fields, three string values
 * and one Aplica_ flag of matching name for each value. Everything is an automatic property. The
 * empty constructor leaves the strings and Entidad null, OpcionBusqueda 0 and the flags false.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    [Serializable()]
    public class FiltroComisionRentCatBO : IFiltroComisionRentCatBO
    {
        public FiltroComisionRentCatBO()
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

        public String Categoria { get; set; }

        public String TipoVendedor { get; set; }

        public String AplicaEn { get; set; }

        #endregion

        #region Variables banderas de seleccion especificas de la entidad

        /// <summary>
        /// The flags pair by name with Categoria, TipoVendedor and AplicaEn.
        /// </summary>
        public Boolean Aplica_Categoria { get; set; }

        public Boolean Aplica_TipoVendedor { get; set; }

        public Boolean Aplica_AplicaEn { get; set; }

        #endregion
    }
}
