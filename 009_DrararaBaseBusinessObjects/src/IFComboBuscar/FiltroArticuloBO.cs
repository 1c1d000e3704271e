/*
 * Holds the search parameters for an article lookup: six common search fields shared with the
 * other filter classes, twelve entity values, and an Aplica_ Boolean of matching name for each of
 * those twelve values. All members are automatic properties with no logic. The empty constructor
 * leaves strings and Entidad null, OpcionBusqueda 0 and every Boolean false.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    [Serializable()]
    public class FiltroArticuloBO : IFiltroArticuloBO
    {
        public FiltroArticuloBO()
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

        /// <summary>
        /// Three of the values are Booleans whose false default cannot be told apart from a set
        /// false; each still has its own Aplica_ flag below.
        /// </summary>
        public Boolean Maneja_Lote { get; set; }

        public Boolean Maneja_Serial { get; set; }

        public Boolean EsInactivo { get; set; }

        public String Tipo { get; set; }

        public String Co_Lin { get; set; }

        public String Co_Subl { get; set; }

        public String Co_Cat { get; set; }

        public String Co_Color { get; set; }

        public String Co_Proc { get; set; }

        public String Co_Ubicacion { get; set; }

        public String Item { get; set; }

        public String Ref { get; set; }

        #endregion

        #region Variables banderas de seleccion especificas de la entidad

        /// <summary>
        /// The flags are listed in a different order from the values, with Aplica_Co_Ubicacion
        /// first, so pair them by name, not by position.
        /// </summary>
        public Boolean Aplica_Co_Ubicacion { get; set; }

        public Boolean Aplica_Maneja_Lote { get; set; }

        public Boolean Aplica_Maneja_Serial { get; set; }

        public Boolean Aplica_EsInactivo { get; set; }

        public Boolean Aplica_Tipo { get; set; }

        public Boolean Aplica_Co_Lin { get; set; }

        public Boolean Aplica_Co_Subl { get; set; }

        public Boolean Aplica_Co_Cat { get; set; }

        public Boolean Aplica_Co_Color { get; set; }

        public Boolean Aplica_Co_Proc { get; set; }

        public Boolean Aplica_Item { get; set; }

        public Boolean Aplica_Ref { get; set; }

        #endregion

       
    }
}
