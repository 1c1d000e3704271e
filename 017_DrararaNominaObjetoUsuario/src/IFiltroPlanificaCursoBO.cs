/*
 * Declares filter inputs: a co_planifcurso code, fec_inic and fec_fin date ranges, and the strings
 * Instructor and Trabajador. Each value and each date bound has an Aplica_ bool, seven flags in
 * all.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroPlanificaCursoBO
    {
        #region Propiedades


        bool Avanzada { get; set; }


        string co_planifcurso { get; set; }
        DateTime fec_inic_Desde { get; set; }
        DateTime fec_inic_Hasta { get; set; }
        DateTime fec_fin_Desde { get; set; }
        DateTime fec_fin_Hasta { get; set; }
        string Instructor { get; set; }
        string Trabajador { get; set; }

        bool Aplica_co_planifcurso { get; set; }
        bool Aplica_fec_inic_Desde { get; set; }
        bool Aplica_fec_inic_Hasta { get; set; }
        bool Aplica_fec_fin_Desde { get; set; }
        bool Aplica_fec_fin_Hasta { get; set; }
        bool Aplica_Instructor { get; set; }
        bool Aplica_Trabajador { get; set; }


        #endregion
    }
}
