/*
 * Public contract exposing a single settable string property named Pk_Producto.
 */
namespace Drarara.Nomina.BusinessObject
{
    public interface IPKLicenciamientoBO
    {
        string Pk_Producto { get; set; }
    }
}
