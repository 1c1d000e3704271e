/*
 * Internal interface with a read-write string Pk_Co_TipDo and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKTipoDocumentoBO
    {
        string Pk_Co_TipDo { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
