/*
 * Serializable property bag behind IFiltroContabilizacionBO that holds Aplica_ flags, an Avanzada
 * flag, two strings, three pairs of DateTime values with _D and _H suffixes, and an int NumCom.
 * Nothing here checks that a pair is ordered; unset dates stay DateTime.MinValue and NumCom stays
 * 0.
 */
namespace Drarara.Nomina.BusinessObject
{
    using Drarara.Nomina.Objeto.Usuario;
    using System;

    [Serializable]
    public class FiltroContabilizacionBO : IFiltroContabilizacionBO
    {
        public bool Aplica_Agrupam { get; set; }

        public bool Aplica_Estatus { get; set; }

        public bool Aplica_Fec_Cont { get; set; }

        public bool Aplica_Fec_Comp { get; set; }

        public bool Aplica_Fec_Emis { get; set; }

        public bool Aplica_NumCom { get; set; }

        public bool Avanzada { get; set; }

        public string Agrupam { get; set; }

        public string Estatus { get; set; }

        public DateTime Fec_Cont_D { get; set; }

        public DateTime Fec_Cont_H { get; set; }

        public DateTime Fec_Comp_D { get; set; }

        public DateTime Fec_Comp_H { get; set; }

        public DateTime Fec_Emis_D { get; set; }

        public DateTime Fec_Emis_H { get; set; }

        public int NumCom { get; set; }
    }
}
