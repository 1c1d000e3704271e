/*
 * Maps a row of table saConISLR to a business object whose properties each declare, through
 * DatabaseColumn attributes, their column, size and the CRUD operations that use them. Every
 * setter raises PropertyChanged only when the new string differs from the stored one. Pk_Co_Islr
 * is mapped twice: Co_Islr for create, search and update, and Co_IslrOri, marked GetObjectOld, for
 * update and delete.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using System;
    using System.ComponentModel;
    using Drarara.Base.DefinicionBO;
    using Drarara.Administrativo.DefinicionBO;
    using Drarara.Base.BusinessObjects;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    [Serializable()]
    [DatabaseTable("saConISLR")]
    [DatabaseColumn("campo", ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
    public class ConceptoIslrBO: TablaBO, IConceptoIslrBO
    {
        #region Atributos

        private string _pk_Co_Islr;
        private string _islr_Des;
        private string _islr_DesLarga;
        private string _numeral;
        private string _literal;

        #endregion

        #region Constructores

        /// <summary>
        /// Starting every field at string.Empty means getters return empty text, not null, until a
        /// setter assigns null.
        /// </summary>
        public ConceptoIslrBO()
        {
            this._pk_Co_Islr = (string.Empty);
            this._islr_Des = (string.Empty);
            this._islr_DesLarga = (string.Empty);
            this._numeral = (string.Empty);
            this._literal = (string.Empty);
        }
        public ConceptoIslrBO(IPKConceptoIslrBO objPKConceptoIslrBO)
        {
        }

        #endregion

        #region Propiedades

        [DatabaseColumn("Co_Islr", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
		[DatabaseColumn("Co_IslrOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Islr
        {
            // String != compares by value, so assigning identical text raises no event; the name
            // passed must match the property name for listeners.
            set { if (this._pk_Co_Islr != value) { this._pk_Co_Islr = value; this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Islr")); } }
            get { return this._pk_Co_Islr; }
        }

        /// <summary>
        /// With no CRUD argument, this column takes whatever operations the attribute defaults to.
        /// </summary>
        [DatabaseColumn("Islr_Des", ColumnDomain.VarChar, Size = 60, IsDescripcion = true)]
        public string Islr_Des
        {
            set { if (this._islr_Des != value) { this._islr_Des = value; this.OnPropertyChanged(new PropertyChangedEventArgs("Islr_Des")); } }
            get { return this._islr_Des; }
        }

        [DatabaseColumn("Islr_DesLarga", ColumnDomain.VarChar, CRUD = Crear | Buscar | Actualizar)]
        public string Islr_DesLarga
        {
            set { if (this._islr_DesLarga != value) { this._islr_DesLarga = value; this.OnPropertyChanged(new PropertyChangedEventArgs("Islr_DesLarga")); } }
            get { return this._islr_DesLarga; }
        }

        /// <summary>
        /// Marked Nullable, so a null value here is allowed for the column.
        /// </summary>
        [DatabaseColumn("Numeral", ColumnDomain.VarChar, Nullable = true)]
        public string Numeral
        {
            set { if (this._numeral != value) { this._numeral = value; this.OnPropertyChanged(new PropertyChangedEventArgs("Numeral")); } }
            get { return this._numeral; }
        }

        [DatabaseColumn("Literal", ColumnDomain.VarChar, Nullable = true)]
        public string Literal
        {
            set { if (this._literal != value) { this._literal = value; this.OnPropertyChanged(new PropertyChangedEventArgs("Literal")); } }
            get { return this._literal; }
        }
        #endregion
    }

}
