/*
 * Internal contract of two string codes and a byte array, all settable.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKGrupoFamiliarBO
    {
        string Pk_Co_Gru_Fa { get; set; }
        string Pk_Cod_Emp { get; set; }
        byte[] Marca_Tiempo { get; set; }
    }
}
