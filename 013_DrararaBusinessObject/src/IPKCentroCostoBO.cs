/*
 * Internal interface with a string Pk_Co_Cen and byte-array Marca_Tiempo, each with getter and
 * setter.
 */
namespace Drarara.BusinessObject
{
    interface IPKCentroCostoBO
    {
        string Pk_Co_Cen { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
