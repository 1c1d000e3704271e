/*
 * Internal contract of two integer properties, both readable and writable by callers.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKGenBeneficioSocialRenglonesBO
    {
        int Pk_Co_GenBenSocial { get; set; }
        int Pk_Reng_Num { get; set; }
    }
}
