/*
 * Declares the same members as IFiltroNovedadesPorDiaBO, with identical names and types: Avanzada,
 * Cod_Emp, four date bounds, Co_TipoAus, an integer Co_Novedades and seven Aplica_ flags.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroNovedadesPorHoraBO

    {

        #region Propiedades

        bool Avanzada { get; set; }

        string Cod_Emp { get; set; }
        DateTime fec_inic_Desde { get; set; }
        DateTime fec_inic_Hasta { get; set; }
        DateTime fec_fin_Desde { get; set; }
        DateTime fec_fin_Hasta { get; set; }
        string Co_TipoAus { get; set; }
        /// <summary>
        /// A non-nullable int, so it has no null state. Its flag is Aplica_Novedades.
        /// </summary>
        int Co_Novedades { get; set; }

        bool Aplica_Cod_Emp { get; set; }
        bool Aplica_fec_inic_Desde { get; set; }
        bool Aplica_fec_inic_Hasta { get; set; }
        bool Aplica_fec_fin_Desde { get; set; }
        bool Aplica_fec_fin_Hasta { get; set; }
        bool Aplica_TipoAus { get; set; }
        bool Aplica_Novedades { get; set; }

        #endregion

    }
}
