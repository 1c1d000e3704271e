/*
 * Declares filter inputs: three date ranges with _D and _H bounds, an integer NumCom and two
 * strings. Each range has one Aplica_ flag, and each single value has its own flag.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroContabilizacionBO
    {
        #region Propiedades


        bool Avanzada { get; set; }


        DateTime Fec_Emis_D { get; set; }
        DateTime Fec_Emis_H { get; set; }
        DateTime Fec_Cont_D { get; set; }
        DateTime Fec_Cont_H { get; set; }
        DateTime Fec_Comp_D { get; set; }
        DateTime Fec_Comp_H { get; set; }
        /// <summary>
        /// A non-nullable int, so it has no null state. Aplica_NumCom is declared as a separate
        /// bool beside it.
        /// </summary>
        int NumCom { get; set; }
        string Agrupam { get; set; }
        string Estatus { get; set; }

        bool Aplica_Fec_Emis { get; set; }
        bool Aplica_Fec_Cont { get; set; }
        bool Aplica_Fec_Comp { get; set; }
        bool Aplica_NumCom { get; set; }
        bool Aplica_Agrupam { get; set; }
        bool Aplica_Estatus { get; set; }


        #endregion

    }
}
