/*
 * Declares filter inputs, with no behavior: one FecInic date range under a single Aplica_Fecha
 * flag, and seven string criteria, each with its own Aplica_ bool.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroGenBeneficioSocialBO
    {

        #region Propiedades

        bool Avanzada { get; set; }

        DateTime FecInic_Desde { get; set; }
        DateTime FecInic_Hasta { get; set; }
        string NroTransf { get; set; }
        string Contrato { get; set; }
        string Departamento { get; set; }
        string Ubicacion { get; set; }
        string Trabajador { get; set; }
        string Tipo { get; set; }
        string Estatus { get; set; }

        bool Aplica_Fecha { get; set; }
        /// <summary>
        /// Spelled Aplica_NroTrans, while the value it goes with is NroTransf.
        /// </summary>
        bool Aplica_NroTrans { get; set; }
        bool Aplica_Contrato { get; set; }
        bool Aplica_Departamento { get; set; }
        bool Aplica_Ubicacion { get; set; }
        bool Aplica_Trabajador { get; set; }
        bool Aplica_Tipo { get; set; }
        bool Aplica_Estatus { get; set; }


        #endregion

    }
}
