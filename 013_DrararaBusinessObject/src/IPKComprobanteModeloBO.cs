/*
 * Public interface with one int, Pk_Comp_Num, and byte-array Marca_Tiempo, without Pk_Dia, Pk_Mes
 * or Pk_Anho.
 */
namespace Drarara.BusinessObject
{
    public interface IPKComprobanteModeloBO
    {
        byte[] Marca_Tiempo { get; set; }
        int Pk_Comp_Num { get; set; }
	}
}
