/*
 * Internal interface with a read-write string Pk_Co_Int_Ti and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKReglaIntegracionBO
    {
        string Pk_Co_Int_Ti { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
