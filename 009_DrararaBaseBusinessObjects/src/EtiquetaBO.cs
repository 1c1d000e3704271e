/*
 * Describes one row keyed by the Producto, Co_Etiqueta and Co_Idioma columns, holding a text value
 * and its display settings: size, italic, bold and maximum length. DatabaseColumnAttribute on each
 * property maps it to a column with its domain and length and marks the three key columns. Every
 * attribute here except the one on Valor is restricted to CRUD.Select. The same class also serves
 * as its own key object through IPKEtiquetaBO, so the key properties sit beside the data. Each
 * setter stores the value and does nothing else.
 */
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.ServiceModel;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public sealed class EtiquetaBO : BaseBO, IEtiquetaBO, IPKEtiquetaBO
    {
        /// <summary>
        /// All fields start at their defaults: null strings, 0 for Size and Maxlength, and false
        /// for the flags.
        /// </summary>
        private string _pkProducto;
        private string _pkCoEtiqueta;
        private string _pkCoIdioma;
        private string _valor;
        private int _size;
        private bool _italic;
        private bool _bold;
        private int _maxlength;

        /// <summary>
        /// Declared as VarChar of up to 60 characters and nullable. Marked as the descriptive
        /// column of the row.
        /// </summary>
        [DatabaseColumnAttribute("valor",
            ColumnDomain.VarChar,
            Size = 60,
            Nullable = true,
            IsDescripcion = true)]
        public string Valor
        {
            get
            {
                return _valor;
            }

            set
            {
                if (this._valor != value)
                {
                    this._valor = value;
                }
            }
        }

        /// <summary>
        /// Flagged with CRUD.Select alone, like the other non-key columns here except Valor. This
        /// Size property is a stored integer column and is separate from the Size named argument
        /// that other attributes in this class use for column length.
        /// </summary>
        [DatabaseColumnAttribute("size",
            ColumnDomain.Integer,
            CRUD = ((int)CRUD.Select))]
        public int Size
        {
            get
            {
                return _size;
            }

            set
            {
                if (this._size != value)
                {
                    this._size = value;
                }
            }
        }

        /// <summary>
        /// Italic and Bold are Boolean columns carrying the same CRUD.Select flag.
        /// </summary>
        [DatabaseColumnAttribute("italic",
            ColumnDomain.Boolean,
            CRUD = ((int)CRUD.Select))]
        public bool Italic
        {
            get
            {
                return _italic;
            }

            set
            {
                if (this._italic != value)
                {
                    this._italic = value;
                }
            }
        }

        [DatabaseColumnAttribute("bold",
            ColumnDomain.Boolean,
            CRUD = ((int)CRUD.Select))]
        public bool Bold
        {
            get
            {
                return _bold;
            }

            set
            {
                if (this._bold != value)
                {
                    this._bold = value;
                }
            }
        }

        /// <summary>
        /// Maxlength is only stored here; nothing in this class limits Valor to it.
        /// </summary>
        [DatabaseColumnAttribute("maxlength",
            ColumnDomain.Integer,
            CRUD = ((int)CRUD.Select))]
        public int Maxlength
        {
            get
            {
                return _maxlength;
            }

            set
            {
                if (this._maxlength != value)
                {
                    this._maxlength = value;
                }
            }
        }

        #region IPKEtiquetaBO Members

        /// <summary>
        /// Propiedad Pk_Producto.
        /// 
        /// Nombre de Columna en BD: Producto
        /// Tipo de dato: VarChar(6)
        /// Atributos: PK 
        /// </summary>
        [DatabaseColumnAttribute("Producto",
            ColumnDomain.VarChar,
            Size = 6,
            IsPk = true,
            CRUD = ((int)CRUD.Select))]
        public string Pk_Producto
        {
            get
            {
                return this._pkProducto;
            }
            set
            {
                // Key setters accept any value; the declared sizes of 6 and 12 characters are not
                // enforced here.
                if (this._pkProducto != value)
                {
                    this._pkProducto = value;
                }
            }
        }

        /// <summary>
        /// Propiedad Pk_Co_Etiqueta.
        /// 
        /// Nombre de Columna en BD: Co_Etiqueta
        /// Tipo de dato: VarChar(12)
        /// Atributos: PK 
        /// </summary>
        [DatabaseColumnAttribute("Co_Etiqueta",
            ColumnDomain.VarChar,
            Size = 12,
            IsPk = true,
            CRUD = ((int)CRUD.Select))]
        public string Pk_Co_Etiqueta
        {
            get
            {
                return this._pkCoEtiqueta;
            }
            set
            {
                if (this._pkCoEtiqueta != value)
                {
                    this._pkCoEtiqueta = value;
                }
            }
        }

        /// <summary>
        /// Propiedad Pk_Co_Idioma.
        /// 
        /// Nombre de Columna en BD: Co_Idioma
        /// Tipo de dato: VarChar(6)
        /// Atributos: PK 
        /// </summary>
        [DatabaseColumnAttribute("Co_Idioma",
            ColumnDomain.VarChar,
            Size = 6,
            IsPk = true,
            CRUD = ((int)CRUD.Select))]
        public string Pk_Co_Idioma
        {
            get
            {
                return this._pkCoIdioma;
            }
            set
            {
                if (this._pkCoIdioma != value)
                {
                    this._pkCoIdioma = value;
                }
            }
        }
        #endregion


    }
}
