/*
 * Internal interface pairing a read-write int Pk_Year with byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKIPCBO
    {
        int Pk_Year { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
