using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    /// <summary>
    /// Vacation of one worker (or collective), from Desde to Hasta, with its count of Dias.
    /// </summary>
    public interface IVacacionBO
    {
        #region Propiedades

        int Pk_Co_vacaci { get; set; }
        string Co_Calen { get; set; }
        bool Dia_Laborable { get; set; }
        string Motivo { get; set; }
        DateTime Fecha { get; set; }
        DateTime Desde { get; set; }
        DateTime Hasta { get; set; }
        bool Colectiva { get; set; }
        string Cod_Emp { get; set; }
        int Dias { get; set; }
        string Autorizado_Por { get; set; }
        string Co_Cont { get; set; }
        string Co_Depart_Desde { get; set; }
        string Co_Depart_Hasta { get; set; }
        string Trabajadores { get; set; }

        #endregion
    }
}
