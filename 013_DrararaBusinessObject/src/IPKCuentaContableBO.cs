/*
 * Internal interface with a read-write string Pk_Co_Cue and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKCuentaContableBO
    {
        string Pk_Co_Cue { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
