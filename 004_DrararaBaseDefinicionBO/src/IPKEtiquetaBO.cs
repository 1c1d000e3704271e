/*
 * Three-part string key over IPKBaseBO: Etiqueta code, Idioma code, Producto.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IPKEtiquetaBO : IPKBaseBO
    {
        string Pk_Co_Etiqueta { get; set; }

        string Pk_Co_Idioma { get; set; }

        string Pk_Producto { get; set; }
    }
}
