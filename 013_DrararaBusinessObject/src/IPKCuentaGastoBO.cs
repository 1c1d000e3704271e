/*
 * Internal interface with a read-write string Pk_Co_Gas and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKCuentaGastoBO
    {
        string Pk_Co_Gas { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
