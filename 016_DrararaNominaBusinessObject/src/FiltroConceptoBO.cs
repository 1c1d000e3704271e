/*
 * Serializable property bag behind IFiltroConceptoBO that holds four Aplica_ flags and an Avanzada
 * flag beside four string values, with no logic of its own; flags default to false and strings to
 * null.
 */
namespace Drarara.Nomina.BusinessObject
{
    using Drarara.Nomina.Objeto.Usuario;
    using System;

    [Serializable]
    public class FiltroConceptoBO : IFiltroConceptoBO
    {
        public bool Aplica_Co_Tipo { get; set; }

        public bool Aplica_Ejecutar { get; set; }

        public bool Aplica_Inhabilitado { get; set; }

        public bool Aplica_Tipo { get; set; }

        public bool Avanzada { get; set; }

        public string Co_Tipo { get; set; }

        public string Ejecutar { get; set; }

        public string Inhabilitado { get; set; }

        public string Tipo { get; set; }
    }
}
