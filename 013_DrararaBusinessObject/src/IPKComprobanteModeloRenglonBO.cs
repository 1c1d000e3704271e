/*
 * Internal interface of two read-write ints, Pk_Reng_Num and Pk_Comp_Num, with no Marca_Tiempo
 * member.
 */
namespace Drarara.BusinessObject
{
    interface IPKComprobanteModeloRenglonBO
    {
        int Pk_Reng_Num { get; set; }
        int Pk_Comp_Num { get; set; }
	}
}
