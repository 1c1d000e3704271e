/*
 * Internal interface with a string Pk_Co_Plan and byte-array Marca_Tiempo, like the other PFiscal
 * interfaces.
 */
namespace Drarara.BusinessObject
{
    interface IPKPFiscalRAR23
    {
        string Pk_Co_Plan { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
