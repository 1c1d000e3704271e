/*
 * Declares filter inputs: cod_emp and two date ranges, each value and each bound with its own
 * Aplica_ flag. The start prefix is spelled fec_ini here, not fec_inic as in other filters.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroVacacionBO
    {

        #region Propiedades


        bool Avanzada { get; set; }


        string cod_emp { get; set; }
        DateTime fec_ini_Desde { get; set; }
        DateTime fec_ini_Hasta { get; set; }
        DateTime fec_fin_Desde { get; set; }
        DateTime fec_fin_Hasta { get; set; }

        bool Aplica_cod_emp { get; set; }
        bool Aplica_fec_ini_Desde { get; set; }
        bool Aplica_fec_ini_Hasta { get; set; }
        bool Aplica_fec_fin_Desde { get; set; }
        bool Aplica_fec_fin_Hasta { get; set; }


        #endregion

    }
}
