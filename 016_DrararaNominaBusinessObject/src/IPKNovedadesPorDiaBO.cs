/*
 * Internal contract pairing an integer code with a byte array, both settable.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKNovedadesPorDiaBO
    {
        int Pk_Co_Novedad_Dia { get; set; }
        byte[] Marca_Tiempo { get; set; }
    }
}
