/*
 * Declares filter inputs: a TipoCont string, two date ranges and a CalenLaboral string. Each of
 * the four date bounds has its own Aplica_ flag, as do both strings.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroContratoBO
    {
        #region Propiedades


        bool Avanzada { get; set; }


        string TipoCont { get; set; }
        DateTime FecInic_Desde { get; set; }
        DateTime FecInic_Hasta { get; set; }
        DateTime UltimaCerrada_Desde { get; set; }
        /// <summary>
        /// Spelled UltimCerrada_Hasta, while its flag is Aplica_UltimaCerrada_Hasta. Implementers
        /// and callers must match these exact spellings.
        /// </summary>
        DateTime UltimCerrada_Hasta { get; set; }
        string CalenLaboral { get; set; }

        bool Aplica_TipoCont { get; set; }
        bool Aplica_FecInic_Desde { get; set; }
        bool Aplica_FecInic_Hasta { get; set; }
        bool Aplica_UltimaCerrada_Desde { get; set; }
        bool Aplica_UltimaCerrada_Hasta { get; set; }
        bool Aplica_CalenLaboral { get; set; }


        #endregion
    }
}
