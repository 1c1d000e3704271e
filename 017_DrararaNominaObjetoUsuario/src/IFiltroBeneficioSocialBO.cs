/*
 * Declares filter inputs: a FecInic date range, four string criteria and an Inactivo bool. The
 * date range, each string and Inactivo each have their own Aplica_ flag.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroBeneficioSocialBO
    {

        #region Propiedades

        bool Avanzada { get; set; }

        DateTime FecInic_Desde { get; set; }
        DateTime FecInic_Hasta { get; set; }
        string Tipo { get; set; }
        string Trabajador { get; set; }
        string Grupo { get; set; }
        string Empresa { get; set; }
        bool Inactivo { get; set; }

        /// <summary>
        /// One flag covers both FecInic_Desde and FecInic_Hasta, unlike filters that declare a flag
        /// for each bound.
        /// </summary>
        bool Aplica_Fecha { get; set; }
        bool Aplica_Tipo { get; set; }
        bool Aplica_Trabajador { get; set; }
        bool Aplica_Grupo { get; set; }
        bool Aplica_Empresa { get; set; }
        bool Aplica_Inactivo { get; set; }


        #endregion


    }
}
