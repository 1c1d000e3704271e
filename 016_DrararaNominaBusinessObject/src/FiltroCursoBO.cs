/*
 * Holds serializable course-filter criteria as plain auto-properties: three text values and four
 * booleans, with no logic or validation of its own.
 */
using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Nomina.Objeto.Usuario;
using Drarara.Nomina.BusinessObject.TrabajadorDatosLaboralesServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase que contiene los criterios de filtro de cursos
    /// </summary>
    [Serializable()]
    public class FiltroCursoBO : IFiltroCursoBO
    {
        #region IFiltroCursoBO Members

        public bool Avanzada { get; set; }
        
        public string Co_TipoCurso  { get; set; }
   
        public string AsistenteGrupo  { get ; set; }
   
        public string Modalidad  { get; set; }
    
        /// <summary>
        /// These flags are independent of the text values above; setting one never changes another,
        /// so callers must keep each pair consistent themselves.
        /// </summary>
        public bool Aplica_Co_TipoCurso { get; set; }

        public bool Aplica_AsistenteGrupo { get; set; }
   
        public bool Aplica_Modalidad { get; set; }
	
        #endregion
	
    }
}
