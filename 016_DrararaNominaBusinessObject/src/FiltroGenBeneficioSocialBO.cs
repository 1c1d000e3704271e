/*
 * Serializable property bag behind IFiltroGenBeneficioSocialBO that holds eight Aplica_ flags, an
 * Avanzada flag, string values and a FecInic_Desde/FecInic_Hasta date pair. The class keeps no
 * rule tying a flag to its value, so consumers must read both. Unset dates stay DateTime.MinValue
 * and strings stay null.
 */
namespace Drarara.Nomina.BusinessObject
{
    using Drarara.Nomina.Objeto.Usuario;
    using System;

    [Serializable]
    public class FiltroGenBeneficioSocialBO : IFiltroGenBeneficioSocialBO
    {
        public bool Aplica_Contrato { get; set; }

        public bool Aplica_Departamento { get; set; }

        public bool Aplica_Estatus { get; set; }

        public bool Aplica_Fecha { get; set; }

        public bool Aplica_NroTrans { get; set; }

        public bool Aplica_Tipo { get; set; }

        public bool Aplica_Trabajador { get; set; }

        public bool Aplica_Ubicacion { get; set; }

        public bool Avanzada { get; set; }

        public string Contrato { get; set; }

        public string Departamento { get; set; }

        public DateTime FecInic_Desde { get; set; }

        public DateTime FecInic_Hasta { get; set; }

        public string NroTransf { get; set; }

        public string Trabajador { get; set; }

        public string Estatus { get; set; }

        public string Tipo { get; set; }

        public string Ubicacion { get; set; }
    }
}
