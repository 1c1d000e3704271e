/*
 * Declares get/set properties, with no region, for a record with an integer Pk_Reng_Num, the
 * string keys Pk_Cod_Emp and Pk_Co_Gru_Fa, personal data and three named bool flags. It also has
 * generic slots Campo1 to Campo3, Numerico1 to Numerico3 and Logico1 to Logico4.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IPersonaBO
    {
        int Pk_Reng_Num { get; set; }
        string Pk_Cod_Emp { get; set; }
        string Pk_Co_Gru_Fa { get; set; }
        string Nombre { get; set; }
        string CI { get; set; }
        /// <summary>
        /// Non-nullable, so unlike the optional dates on other interfaces it cannot be null.
        /// </summary>
        DateTime Fecha_Nac { get; set; }
        string Tip_Gru_Fa { get; set; }
        string Sexo { get; set; }
        /// <summary>
        /// Peso and Estatura are decimals, and the interface fixes no unit for them.
        /// </summary>
        decimal Peso { get; set; }
        decimal Estatura { get; set; }
        string Ocupacion { get; set; }
        bool Guarderia { get; set; }
        bool SSO { get; set; }
        bool Impuesto { get; set; }
        string Campo1 { get; set; }
        string Campo2 { get; set; }
        string Campo3 { get; set; }
        decimal Numerico1 { get; set; }
        decimal Numerico2 { get; set; }
        decimal Numerico3 { get; set; }
        bool Logico1 { get; set; }
        bool Logico2 { get; set; }
        bool Logico3 { get; set; }
        bool Logico4 { get; set; }
    }
}
