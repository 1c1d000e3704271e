/*
 * Internal contract of two string codes and a byte array, all settable.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKMapaBO
    {
        string Pk_Co_Mapa { get; set; }
        string Pk_Producto { get; set; }
        byte[] Marca_Tiempo { get; set; }
    }
}
