/*
 * Declares the read-write members Pk_Co_doc_dig, Pk_Cod_emp and Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    internal interface IPKDocumentoDigitalBO
    {
        string Pk_Co_doc_dig { get; set; }
        string Pk_Cod_emp { get; set; }
        byte[] Marca_Tiempo { get; set; }
    }
}
