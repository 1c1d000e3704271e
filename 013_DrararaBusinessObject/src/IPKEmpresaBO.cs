/*
 * Internal interface with a read-write string Pk_Cod_Emp and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKEmpresaBO
    {
        string Pk_Cod_Emp { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
