/*
 * Internal interface with a read-write string Pk_Co_NotaRev and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKNotaRevelatoriaBO
    {
        string Pk_Co_NotaRev { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
