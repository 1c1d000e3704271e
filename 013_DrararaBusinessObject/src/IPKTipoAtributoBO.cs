/*
 * Public interface with a read-write string Pk_Co_Tab and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    public interface IPKTipoAtributoBO
    {
        string Pk_Co_Tab { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
