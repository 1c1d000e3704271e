using Drarara.Base.ExcepcionWCF;
using Drarara.Base.DefinicionBO;
using Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.ServiceModel;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Translated screen label. Product, label code and language together form the key, and Valor
    /// holds the text. The formatting columns size, italic, bold and maxlength are marked
    /// read-only, so they are not written back.
    /// </summary>
    [Serializable]
    public sealed class EtiquetaBO : BaseBO, IEtiquetaBO, IPKEtiquetaBO
    {
        private string _pkProducto;
        private string _pkCoEtiqueta;
        private string _pkCoIdioma;
        private string _valor;
        private int _size;
        private bool _italic;
        private bool _bold;
        private int _maxlength;

        /// <summary>
        /// Declared as NVarChar of up to 60 characters and nullable. Marked as the descriptive
        /// column of the row.
        /// </summary>
        [DatabaseColumnAttribute("valor",
            AuxiliarDefinicionBOBase.ColumnDomain.NVarChar,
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
        /// This property holds the label's stored size value. The attribute's own Size argument,
        /// which is not given here, declares a column length and is a different thing.
        /// </summary>
        [DatabaseColumnAttribute("size",
            AuxiliarDefinicionBOBase.ColumnDomain.Int,
            CRUD = (AuxiliarDefinicionBOBase.DetailCRUD.READ))]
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

        [DatabaseColumnAttribute("italic",
            AuxiliarDefinicionBOBase.ColumnDomain.Bit,
            CRUD = (AuxiliarDefinicionBOBase.DetailCRUD.READ))]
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
            AuxiliarDefinicionBOBase.ColumnDomain.Bit,
            CRUD = (AuxiliarDefinicionBOBase.DetailCRUD.READ))]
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
        /// Read-only column. Nothing in this class limits the length of Valor to this value.
        /// </summary>
        [DatabaseColumnAttribute("maxlength",
            AuxiliarDefinicionBOBase.ColumnDomain.Int,
            CRUD = (AuxiliarDefinicionBOBase.DetailCRUD.READ))]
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
            AuxiliarDefinicionBOBase.ColumnDomain.VarChar,
            Size = 6,
            IsPk = AuxiliarDefinicionBOBase.IsPk,
            CRUD = (AuxiliarDefinicionBOBase.DetailCRUD.READ))]
        public string Pk_Producto
        {
            get
            {
                return this._pkProducto;
            }
            set
            {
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
            AuxiliarDefinicionBOBase.ColumnDomain.VarChar,
            Size = 12,
            IsPk = AuxiliarDefinicionBOBase.IsPk,
            CRUD = (AuxiliarDefinicionBOBase.DetailCRUD.READ))]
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
            AuxiliarDefinicionBOBase.ColumnDomain.VarChar,
            Size = 6,
            IsPk = AuxiliarDefinicionBOBase.IsPk,
            CRUD = (AuxiliarDefinicionBOBase.DetailCRUD.EXECUTE))]
        public string Pk_Co_Idioma
        {
            // The language key is marked EXECUTE only, while Producto and Co_Etiqueta are marked
            // READ.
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
