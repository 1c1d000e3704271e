using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    /// <summary>
    /// Serializable filter for beneficiary lookups. Each value is used only when its Aplica_ flag
    /// is set; Inactivo is a bool, so without its flag false does not mean "active only".
    /// </summary>
    [Serializable]
    public class FiltroBeneficiarioBO : IFiltroBeneficiarioBO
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
        /// Busqueda compuesta por inactivo
        /// </summary>
        public bool Inactivo { get; set; }

        /// <summary>
        /// Busqueda compuesta por rif
        /// </summary>
        public string RIF { get; set; }

        /// <summary>
        /// Busqueda compuesta por nit
        /// </summary>
        public string NIT { get; set; }

        /// <summary>
        /// Busqueda compuesta por tipo_persona
        /// </summary>
        public string TipoPersona { get; set; }

        /// <summary>
        /// Busqueda compuesta por tabulador
        /// </summary>
        public string Tabulador { get; set; }

        /// <summary>
        /// Verifico si se aplica inactivo como filtro
        /// </summary>
        public bool Aplica_Inactivo { get; set; }

        /// <summary>
        /// Verifico si se aplica rif como filtro
        /// </summary>
        public bool Aplica_RIF { get; set; }

        /// <summary>
        /// Verifico si se aplica nit como filtro
        /// </summary>
        public bool Aplica_NIT { get; set; }

        /// <summary>
        /// Verifico si se aplica tipo_persona como filtro
        /// </summary>
        public bool Aplica_TipoPersona { get; set; }

        /// <summary>
        /// Verifico si se aplica tabulador como filtro
        /// </summary>
        public bool Aplica_Tabulador { get; set; }

        #endregion
    }
}
