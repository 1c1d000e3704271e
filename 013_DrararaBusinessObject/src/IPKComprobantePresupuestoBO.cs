/*
 * Public interface with the same members as IPKComprobanteBO: four ints and a byte-array
 * Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    public interface IPKComprobantePresupuestoBO
    {
        byte[] Marca_Tiempo { get; set; }
        int Pk_Comp_Num { get; set; }
        int Pk_Dia { get; set; }
        int Pk_Mes { get; set; }
        int Pk_Anho { get; set; }
	}
}
