/*
 * Public contract pairing a string code with a byte array, both settable.
 */
namespace Drarara.Nomina.BusinessObject
{
    public interface IPKGrupoCampoBO
    {
        string Pk_Co_Grupadi { get; set; }
        byte[] Marca_Tiempo { get; set; }
    }
}
