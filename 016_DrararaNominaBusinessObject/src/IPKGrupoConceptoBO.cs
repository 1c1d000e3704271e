/*
 * Internal contract pairing a string code with a byte array, both settable.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKGrupoConceptoBO
    {
        string Pk_Co_Gru { get; set; }
        byte[] Marca_Tiempo { get; set; }
    }
}
