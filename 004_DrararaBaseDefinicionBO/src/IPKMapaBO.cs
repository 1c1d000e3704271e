/*
 * Persistent map key: a map code together with a product.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IPKMapaBO : IPKPersistenteBO
    {
        string Pk_Co_Mapa { get; set; }
        string Pk_Producto { get; set; }
    }
}
