/*
 * Internal interface with a read-write string Pk_Co_Mapeo and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKMapeoCuentaBO
    {
        string Pk_Co_Mapeo { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
