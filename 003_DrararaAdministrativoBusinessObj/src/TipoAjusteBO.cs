/*
 * Maps a row of saTipoAjuste with a code key, a description and a one-character transaction type.
 * Each setter compares with the stored value and calls OnPropertyChanged with the property name
 * only on a real change. The key is mapped twice: as Co_Tipo, and as Co_TipoOri with GetObjectOld
 * = true.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using System;
    using System.ComponentModel;
    using Drarara.Base.DefinicionBO;
    using Drarara.Administrativo.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Base.BusinessObjects;

    /// <summary>
    /// Maps to table saTipoAjuste. The "Campo" column is declared with CRUD = ProximoCodigo and is never read
    /// or written.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saTipoAjuste")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.String, 6, CRUD = ProximoCodigo)]
    public class TipoAjusteBO : TablaBO, ITipoAjusteBO, IPKTipoAjusteBO
    {
        #region Atributos

        private string _pk_Co_Tipo;
        private string _des_Tipo;
        private char _tipo_Trans;

        #endregion Atributos

        #region Constructores

        /// <summary>
        /// All three defaults are non-null: empty strings for the code and description, and the
        /// character '0' for Tipo_Trans.
        /// </summary>
        public TipoAjusteBO()
        {
            this._pk_Co_Tipo = string.Empty;
            this._des_Tipo = string.Empty;
            this._tipo_Trans = '0';
        }

        public TipoAjusteBO(IPKTipoAjusteBO objPk_TipoAjuste)
        {

        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// Código del Ajuste
        /// </summary>
        [DatabaseColumnAttribute("Co_TipoOri", ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("Co_Tipo", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Tipo
        {
            get
            {
                return this._pk_Co_Tipo;
            }
            set
            {
                // String != compares contents and tolerates null, so assigning the same code again
                // is silent.
                if (this._pk_Co_Tipo != value)
                {
                    this._pk_Co_Tipo = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tipo"));
                }
            }
        }

        /// <summary>
        /// Descripción del Ajuste
        /// </summary>
        [DatabaseColumnAttribute("Des_Tipo", ColumnDomain.VarChar, Size = 60, IsDescripcion = true, Nullable = true)]
        public string Des_Tipo
        {
            // Mapped as nullable with IsDescripcion = true, yet the default constructor still
            // starts it as an empty string.
            get
            {
                return this._des_Tipo;
            }
            set
            {
                if (this._des_Tipo != value)
                {
                    this._des_Tipo = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Des_Tipo"));
                }
            }
        }

        /// <summary>
        /// Tipo de Transacción
        /// </summary>
        [DatabaseColumnAttribute("Tipo_Trans", ColumnDomain.String, Size = 1)]
        public char Tipo_Trans
        {
            // The field holds a single char, although the column domain is String with Size 1. The
            // default constructor sets '0', the digit character, not the null character.
            get
            {
                return this._tipo_Trans;
            }
            set
            {
                // Char comparison is by code unit, so switching between 'a' and 'A' counts as a
                // change and raises a notification.
                if (this._tipo_Trans != value)
                {
                    this._tipo_Trans = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Trans"));
                }
            }
        }

        #endregion Propiedades
    }
}
