/*
 * Internal interface with a read-write string Pk_Co_Aux and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKAuxiliarBO
    {
        string Pk_Co_Aux { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
