using System;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de las etiquetas: código, idioma y el producto al que pertenecen.
    /// </summary>
    interface IPKEtiquetaBO
    {
        string Pk_Co_Etiqueta { get; set; }

        string Pk_Co_Idioma { get; set; }

        string Pk_Producto { get; }
    }
}
