/*
 * Internal interface with a read-write string Pk_Co_Cat and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKCategoriaBO
    {
        string Pk_Co_Cat { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
