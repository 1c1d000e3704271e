/*
 * Declares filter inputs: a FecInic date range under one Aplica_Fecha flag, the strings Empresa
 * and Tipo_Poliza, and an Inactivo bool that has its own Aplica_Inactivo.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroControlPolizaBO

    {

        #region Propiedades

        bool Avanzada { get; set; }

        DateTime FecInic_Desde { get; set; }
        DateTime FecInic_Hasta { get; set; }
        string Empresa { get; set; }
        string Tipo_Poliza { get; set; }
        bool Inactivo { get; set; }

        bool Aplica_Fecha { get; set; }
        bool Aplica_Empresa { get; set; }
        bool Aplica_Tipo_Poliza { get; set; }
        bool Aplica_Inactivo { get; set; }


        #endregion

    }
}
