/*
 * Three string keys and a byte-array Marca_Tiempo. Pk_Producto has only a getter, so callers
 * cannot assign it through this interface and each implementer supplies its value.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKEtiquetaBO
    {
        #region LLaves Primarias

        string Pk_Co_Etiqueta
        {
            get;
            set;
        }

        string Pk_Co_Idioma
        {
            get;
            set;
        }

        string Pk_Producto
        {
            get;
        }

        Byte[] Marca_Tiempo
        {
            get;
            set;
        }

        #endregion
    }
}
