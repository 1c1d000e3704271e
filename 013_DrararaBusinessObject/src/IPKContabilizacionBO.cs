/*
 * Internal interface pairing a read-write int Pk_Inte_Num with byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKContabilizacionBO
    {
        int Pk_Inte_Num { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
