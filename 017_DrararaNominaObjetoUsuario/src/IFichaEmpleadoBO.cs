/*
 * Declares a record that holds Pk_Co_Ficha and Pk_Co_Empleado alongside its own Pk_Co_FicEm, plus
 * a memo, two numbers, an optional date and eight text slots.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFichaEmpleadoBO
    {
        #region Propiedades

        string Pk_Co_FicEm { get; set; }
        string Pk_Co_Ficha { get; set; }
        string Pk_Co_Empleado { get; set; }

        string Cam_Memo { get; set; }
        /// <summary>
        /// Declared as float rather than decimal, so values are binary approximations and a number
        /// like 0.1 is not stored exactly. Cam_Num2 is the same.
        /// </summary>
        float Cam_Num1 { get; set; }
        float Cam_Num2 { get; set; }
        DateTime? Cam_Fec { get; set; }
        string Campo1 { get; set; }
        string Campo2 { get; set; }
        string Campo3 { get; set; }
        string Campo4 { get; set; }
        string Campo5 { get; set; }
        string Campo6 { get; set; }
        string Campo7 { get; set; }
        string Campo8 { get; set; }

        #endregion

    }
}
