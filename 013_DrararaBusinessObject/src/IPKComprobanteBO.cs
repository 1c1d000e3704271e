/*
 * Public interface made of four read-write ints, Pk_Comp_Num, Pk_Dia, Pk_Mes and Pk_Anho, plus
 * byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    public interface IPKComprobanteBO
    {
        byte[] Marca_Tiempo { get; set; }
        int Pk_Comp_Num { get; set; }
        int Pk_Dia { get; set; }
        int Pk_Mes { get; set; }
        int Pk_Anho { get; set; }
	}
}
