/*
 * Carries the search criteria for additional fields as plain auto-properties with no logic. Each
 * value (`Reg_Sistema`, `Grupo`, `Tipo_dato`) has an `Aplica_` boolean beside it, and this class
 * does not tie the two together.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;
using System.Linq.Expressions;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{   /// <summary> 
    /// Campo Adicional 
    /// </summary> 
    [Serializable]
    public class FiltroCampoAdicionalBO : IFiltroCampoAdicionalBO
    {
        #region Constructores y Destructores

        /// <summary>
        /// Strings start null and every boolean starts false, including all the `Aplica_` flags.
        /// </summary>
        public FiltroCampoAdicionalBO()
        {

        }


        #endregion

		#region IFiltroBO Members
        #region IFiltroBO Members Propiedad Reflection
        public string CampoBusqueda { get; set; }

        public string ValorBusqueda { get; set; }

        public Type Entidad { get; set; }

        public int OpcionBusqueda { get; set; }

        public bool Avanzada { get; set; }

        public bool UsaOperadorLogicoAND { get; set; }
        #endregion
		
		#endregion
		
		#region IFiltroCampoAdicionalBO Members


        public bool Reg_Sistema
        { get; set; }

        public string Grupo
        { get; set; }

        public string Tipo_dato
        { get; set; }

        public bool Aplica_Reg_Sistema
        { get; set; }

        public bool Aplica_Grupo
        { get; set; }

        public bool Aplica_Tipo_Dato
        { get; set; }
        #endregion		
   }
}
