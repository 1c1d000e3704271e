/*
 * Serializable property bag behind IFiltroReciboPdfGenBO with three Aplica_ flags, an Avanzada
 * flag, two strings and a Fecha_Desde/Fecha_Hasta pair; dates default to DateTime.MinValue.
 */
namespace Drarara.Nomina.BusinessObject
{
    using Drarara.Nomina.Objeto.Usuario;
    using System;

    [Serializable]
    public class FiltroReciboPdfGenBO : IFiltroReciboPdfGenBO
    {
        public bool Aplica_Co_Reporte { get; set; }

        public bool Aplica_Estatus { get; set; }

        public bool Aplica_Fecha { get; set; }

        public bool Avanzada { get; set; }

        public string Co_Reporte { get; set; }

        public string Estatus { get; set; }

        public DateTime Fecha_Desde { get; set; }

        public DateTime Fecha_Hasta { get; set; }
    }
}
