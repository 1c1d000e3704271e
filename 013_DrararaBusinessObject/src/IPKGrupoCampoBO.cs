/*
 * Public interface with a read-write string Pk_Co_Grupadi and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    public interface IPKGrupoCampoBO
    {
        string Pk_Co_Grupadi { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
