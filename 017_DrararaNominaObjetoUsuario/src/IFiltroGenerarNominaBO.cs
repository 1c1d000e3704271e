/*
 * Declares filter inputs: a co_cont string and two date ranges, fec_inic and fec_fin. The string
 * and each of the four date bounds have their own Aplica_ flag.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroGenerarNominaBO

    {
        #region Propiedades


        bool Avanzada { get; set; }


        string co_cont { get; set; }
        DateTime fec_inic_Desde { get; set; }
        DateTime fec_inic_Hasta { get; set; }
        DateTime fec_Fin_Desde { get; set; }
        DateTime fec_Fin_Hasta { get; set; }

        bool  Aplica_co_cont  { get; set; }
        bool Aplica_fec_inic_Desde { get; set; }
        bool Aplica_fec_inic_Hasta { get; set; }
        bool Aplica_fec_Fin_Desde { get; set; }
        bool Aplica_fec_Fin_Hasta { get; set; }
        /// <summary>
        /// This interface declares no value property for Aplica_co_depart or for Aplica_cod_emp.
        /// </summary>
        bool Aplica_co_depart { get; set; }
        bool Aplica_cod_emp { get; set; }


        #endregion
    }
}
