/*
 * Internal contract with one settable string, Pk_Producto, matching public IPKLicenciamientoBO's
 * member.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKListaReportesBO
    {
        string Pk_Producto { get; set; }
    }
}
