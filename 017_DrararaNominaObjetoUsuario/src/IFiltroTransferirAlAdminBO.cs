/*
 * Declares filter inputs: Co_Cont and two date ranges, fec_inic and fec_fin. The code and each of
 * the four date bounds have their own Aplica_ flag.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroTransferirAlAdminBO
    {
        #region Propiedades


        bool Avanzada { get; set; }


        string Co_Cont { get; set; }
        DateTime fec_inic_Desde { get; set; }
        DateTime fec_inic_Hasta { get; set; }
        DateTime fec_fin_Desde { get; set; }
        DateTime fec_fin_Hasta { get; set; }

        bool Aplica_Co_Cont { get; set; }
        bool Aplica_fec_inic_Desde { get; set; }
        bool Aplica_fec_inic_Hasta { get; set; }
        bool Aplica_fec_fin_Desde { get; set; }
        bool Aplica_fec_fin_Hasta { get; set; }


        #endregion
    }
}
