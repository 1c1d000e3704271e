/*
 * Holds the criteria of a filter behind IFiltroPlanificaCursoBO as plain auto-properties with no
 * logic: an Avanzada flag, seven value properties, and an Aplica_ boolean named after each value
 * property. Only a parameterless constructor exists, so a new filter has every flag false, every
 * string null and every date at DateTime.MinValue until a caller sets them.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.Serialization;
using Drarara.Nomina.Objeto.Usuario;


namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    public class FiltroPlanificaCursoBO : Drarara.Nomina.Objeto.Usuario.IFiltroPlanificaCursoBO
    {
        #region Variables Locales
        #endregion

        #region Constructores
        public FiltroPlanificaCursoBO()
        {
        }
        #endregion
        #region Implementacion de Propiedades
       
        public bool Avanzada { get; set; }
        public string co_planifcurso  { get; set; }
        public DateTime fec_inic_Desde  { get; set; }
        public DateTime fec_inic_Hasta  { get; set; }
        public DateTime fec_fin_Desde  { get; set; }
        public DateTime fec_fin_Hasta  { get; set; }
        public string Instructor  { get; set; }
        public string Trabajador { get; set; }

        /// <summary>
        /// Each date bound has its own flag, so a Desde value can be switched on without its Hasta
        /// partner.
        /// </summary>
        public bool Aplica_co_planifcurso { get; set; }
        public bool Aplica_fec_inic_Desde { get; set; }
        public bool Aplica_fec_inic_Hasta { get; set; }
        public bool Aplica_fec_fin_Desde { get; set; }
        public bool Aplica_fec_fin_Hasta { get; set; }
        public bool Aplica_Instructor { get; set; }
        public bool Aplica_Trabajador { get; set; }
    
        #endregion


    }
}
