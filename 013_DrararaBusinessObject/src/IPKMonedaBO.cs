/*
 * Internal interface with a read-write string Pk_Co_Mone and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKMonedaBO
    {
        string Pk_Co_Mone { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
