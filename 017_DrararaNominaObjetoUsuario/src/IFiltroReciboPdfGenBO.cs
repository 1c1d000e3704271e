/*
 * Declares filter inputs: a Fecha date range under one Aplica_Fecha flag, plus Co_Reporte and
 * Estatus strings, each with its own Aplica_ bool.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroReciboPdfGenBO

         {

        #region Propiedades


        bool Avanzada { get; set; }


        DateTime Fecha_Desde { get; set; }
        DateTime Fecha_Hasta { get; set; }
        string Co_Reporte { get; set; }
        string Estatus { get; set; }

        bool Aplica_Fecha { get; set; }
        bool Aplica_Co_Reporte { get; set; }
        bool Aplica_Estatus { get; set; }


        #endregion
    }
}
