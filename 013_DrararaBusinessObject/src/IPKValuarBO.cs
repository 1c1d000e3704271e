/*
 * Internal interface pairing a read-write int Pk_Depr_Num with byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKValuarBO
    {
        int Pk_Depr_Num { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
