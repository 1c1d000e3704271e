/*
 * Internal interface with the same members as IPKPFiscalDPJ26BO: string Pk_Co_Plan and byte-array
 * Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKPFiscalEPJ28BO
    {
        string Pk_Co_Plan { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
