/*
 * Internal interface pairing a read-write int Pk_Numero with byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKCuentaIntegracionBO
    {
        int Pk_Numero { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
