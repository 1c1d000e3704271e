/*
 * Serializable property bag behind IFiltroAriBO, pairing five boolean flags and an Avanzada flag
 * with five string values; no logic links them, so flags start false and strings null until a
 * caller sets them.
 */
namespace Drarara.Nomina.BusinessObject
{
    using Drarara.Nomina.Objeto.Usuario;
    using System;

    [Serializable]
    public class FiltroAriBO : IFiltroAriBO
    {
        public bool Aplica_Anho { get; set; }

        public bool Aplica_Cedula { get; set; }

        public bool Aplica_Co_Emp { get; set; }

        public bool Aplica_Nac { get; set; }

        public bool Aplica_Rif { get; set; }

        public bool Avanzada { get; set; }

        public string Anho_Gravable { get; set; }

        public string Cedula { get; set; }

        public string Co_Emp { get; set; }

        public string Nac { get; set; }

        public string Rif { get; set; }
    }
}
