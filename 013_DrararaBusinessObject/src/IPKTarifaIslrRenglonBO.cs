/*
 * Internal interface with a string Pk_Co_Tar and an int Pk_Reng_Num, and no Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKTarifaIslrRenglonBO
    {
        string Pk_Co_Tar { get; set; }
        int Pk_Reng_Num { get; set; }
	}
}
