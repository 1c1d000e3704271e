/*
 * Internal interface with three strings, Pk_Co_Etiqueta, Pk_Co_Idioma and Pk_Producto, plus
 * byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKEtiquetaBO
    {
        string Pk_Co_Etiqueta { get; set; }
        string Pk_Co_Idioma { get; set; }
        string Pk_Producto { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
