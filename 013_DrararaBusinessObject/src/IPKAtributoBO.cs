/*
 * Public interface pairing the strings Pk_Co_Adi and Pk_Co_Tab with a byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    public interface IPKAtributoBO
    {
        string Pk_Co_Adi { get; set; }
        string Pk_Co_Tab { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
