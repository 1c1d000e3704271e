/*
 * Internal interface with a read-write string Pk_Co_Ubic and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKUbicacionActivoFijoBO
    {
        string Pk_Co_Ubic { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
