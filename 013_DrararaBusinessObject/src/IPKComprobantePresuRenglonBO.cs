/*
 * Internal interface of five read-write ints, Pk_Reng_Num, Pk_Comp_Num, Pk_Dia, Pk_Mes and
 * Pk_Anho, with no Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKComprobantePresuRenglonBO
    {
        int Pk_Reng_Num { get; set; }
        int Pk_Comp_Num { get; set; }
        int Pk_Dia { get; set; }
        int Pk_Mes { get; set; }
        int Pk_Anho { get; set; }
	}
}
