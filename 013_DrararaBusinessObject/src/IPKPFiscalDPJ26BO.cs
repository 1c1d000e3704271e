/*
 * Public interface with a read-write string Pk_Co_Plan and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    public interface IPKPFiscalDPJ26BO
    {
        string Pk_Co_Plan { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
