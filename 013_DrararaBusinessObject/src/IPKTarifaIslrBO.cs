/*
 * Internal interface with a read-write string Pk_Co_Tar and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKTarifaIslrBO
    {
        string Pk_Co_Tar { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
