/*
 * Holds the criteria of a filter behind IFiltroCerrarNominaBO: an Avanzada flag, a code, two dates
 * and three Aplica_ booleans, all plain auto-properties starting false, null or DateTime.MinValue.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.Serialization;
using Drarara.Nomina.Objeto.Usuario;


namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    public class FiltrocCerrarNominaBO : Drarara.Nomina.Objeto.Usuario.IFiltroCerrarNominaBO
    {
        #region Variables Locales
        #endregion

        #region Constructores
        public FiltrocCerrarNominaBO()
        {
        }
        #endregion
        #region Implementacion de Propiedades
       
        public bool Avanzada { get; set; }
        public string co_cont  { get; set; }
        public DateTime fec_inic_Desde  { get; set; }
        public DateTime fec_inic_Hasta  { get; set; }
               
        /// <summary>
        /// The flag for co_cont is named Aplica_co_contrato, so this pair cannot be matched by
        /// name.
        /// </summary>
        public bool Aplica_co_contrato { get; set; }
        public bool Aplica_fec_inic_Desde { get; set; }
        public bool Aplica_fec_inic_Hasta { get; set; }
     
    
        #endregion


    }
}
