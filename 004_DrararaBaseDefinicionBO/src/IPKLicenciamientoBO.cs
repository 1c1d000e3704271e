/*
 * Key over IPKBaseBO whose only key part is Pk_Producto.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IPKLicenciamientoBO : IPKBaseBO
    {
        string Pk_Producto { get; set; }
    }
}
