/*
 * Internal interface with the same five int members as IPKComprobantePresuRenglonBO and no
 * Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKComprobanteRenglonBO
    {
        int Pk_Reng_Num { get; set; }
        int Pk_Comp_Num { get; set; }
        int Pk_Dia { get; set; }
        int Pk_Mes { get; set; }
        int Pk_Anho { get; set; }
	}
}
