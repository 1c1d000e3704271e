/*
 * Public contract pairing an integer code with a byte array, both settable.
 */
namespace Drarara.Nomina.BusinessObject
{
    public interface IPKGenerarNominaBO
    {
        int Pk_Co_GenNomi { get; set; }
        byte[] Marca_Tiempo { get; set; }
    }
}
