/*
 * Internal interface with the strings Pk_Co_Mapa and Pk_Producto plus byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKMapaBO
    {
        string Pk_Co_Mapa { get; set; }
        string Pk_Producto { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
