/*
 * Public interface combining the strings Pk_Co_Campadi and Pk_Co_Grupadi with a byte-array
 * Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    public interface IPKCampoAdicionalBO
    {
        string Pk_Co_Campadi { get; set; }
        string Pk_Co_Grupadi { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
