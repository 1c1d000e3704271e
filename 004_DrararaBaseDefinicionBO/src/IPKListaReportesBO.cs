/*
 * Persistent key extended with a single product string, Pk_Producto.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IPKListaReportesBO : IPKPersistenteBO
    {
        string Pk_Producto { get; set; }
    }
}
