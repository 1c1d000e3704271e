/*
 * Internal interface with two read-write strings, Pk_Co_NotaRev and Pk_Co_Cue, plus byte-array
 * Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKAsociarNotaRevCuentaBO
    {
        string Pk_Co_NotaRev { get; set; }
        string Pk_Co_Cue { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
