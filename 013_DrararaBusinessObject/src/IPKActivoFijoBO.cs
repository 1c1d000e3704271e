/*
 * Internal interface, visible only inside its assembly, with a read-write string Pk_Co_Acti and
 * byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKActivoFijoBO
    {
        string Pk_Co_Acti { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
