/*
 * Internal contract pairing an integer code with a byte array, both settable.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKGenBeneficioSocialBO
    {
        int Pk_Co_GenBenSocial { get; set; }
        byte[] Marca_Tiempo { get; set; }
    }
}
