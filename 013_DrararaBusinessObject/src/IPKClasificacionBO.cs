/*
 * Internal interface exposing a read-write string Pk_Co_Clasif and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKClasificacionBO
    {
        string Pk_Co_Clasif { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
