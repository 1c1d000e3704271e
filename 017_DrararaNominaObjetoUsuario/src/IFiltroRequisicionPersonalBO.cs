/*
 * Declares filter inputs: two date ranges, Fecha_Reg and Fecha_Des, each with _D and _H bounds,
 * plus seven string criteria from Co_Solic to Estatus_Tipo, each with its own Aplica_ bool.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroRequisicionPersonalBO

    {
        #region Propiedades


        bool Avanzada { get; set; }


        DateTime Fecha_Reg_D { get; set; }
        DateTime Fecha_Reg_H { get; set; }
        string Co_Solic { get; set; }
        string Motivo_Solic { get; set; }
        string Tipo_Cont { get; set; }
        string Co_Cargo { get; set; }
        string Co_Depart { get; set; }
        string Co_Ubicacion { get; set; }
        DateTime Fecha_Des_D { get; set; }
        DateTime Fecha_Des_H { get; set; }
        string Estatus_Tipo { get; set; }

        /// <summary>
        /// One flag for both Fecha_Reg_D and Fecha_Reg_H. Aplica_Fecha_Des likewise covers both
        /// Fecha_Des bounds.
        /// </summary>
        bool Aplica_Fecha_Reg { get; set; }
        bool Aplica_Co_Solic { get; set; }
        bool Aplica_Motivo_Solic { get; set; }
        bool Aplica_Tipo_Cont { get; set; }
        bool Aplica_Co_Cargo { get; set; }
        bool Aplica_Co_Depart { get; set; }
        bool Aplica_Co_Ubicacion { get; set; }
        bool Aplica_Fecha_Des { get; set; }
        bool Aplica_Estatus_Tipo { get; set; }


        #endregion

    }
}
