/*
 * Declares filter inputs: a co_cont string and a fec_inic date range whose two bounds each have
 * their own flag. The flag for co_cont is spelled Aplica_co_contrato.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroCerrarNominaBO
    {
        #region Propiedades


        bool Avanzada { get; set; }


        string co_cont { get; set; }
        DateTime fec_inic_Desde { get; set; }
        DateTime fec_inic_Hasta { get; set; }

        bool Aplica_co_contrato { get; set; }
        bool Aplica_fec_inic_Desde { get; set; }
        bool Aplica_fec_inic_Hasta { get; set; }


        #endregion
    }
}
