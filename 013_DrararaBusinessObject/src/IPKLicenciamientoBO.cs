/*
 * Public interface whose only member is the read-write string Pk_Producto.
 */
namespace Drarara.BusinessObject
{
    public interface IPKLicenciamientoBO
    {
        string Pk_Producto { get; set; }
	}
}
