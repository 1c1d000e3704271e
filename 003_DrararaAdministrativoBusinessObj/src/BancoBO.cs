/*
 * Holds one row of the saBanco table as a business object whose properties are tied to columns
 * through DatabaseColumn attributes, with an extra class-level "Campo" column. Every property
 * setter stores the new value and raises PropertyChanged only when it differs from the stored one,
 * so listeners see real changes and never repeated assignments. The parameterless constructor
 * fills in the starting values through those same setters.
 */
#region Using

using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que permite guardar los datos de la tabla saBanco
    /// </summary>
    [DatabaseTable("saBanco")]
    [DatabaseColumn("Campo", ColumnDomain.Char, 6, CRUD = 16)]
    [Serializable]
    public class BancoBO : TablaBO, IBancoBO
    {
        #region Declaraciones

        /// <summary>
        /// Backing fields for the properties below; the parameterless constructor writes them
        /// through the setters, so listeners are told about each value that changes.
        /// </summary>
        private string _pk_Co_Ban;
        private string _des_Ban;
        private string _telefonos;
        /// <summary>
        /// The four Plazo values map to non-nullable integer columns and start at 0.
        /// </summary>
        private Int32 _plazo1;
        private Int32 _plazo2;
        private Int32 _plazo3;
        private Int32 _plazo4;
        #endregion

        #region Constructores

        /// <summary>
        /// Constructor, inicializando los valores de la clase
        /// </summary>
        public BancoBO()
        {
            // Assignments go through the setters, not the fields. The three strings move from null
            // to string.Empty and each raises PropertyChanged. The four Plazo values are already
            // 0, so setting them to 0 raises nothing.
            Pk_Co_Ban = string.Empty;
            Des_Ban = string.Empty;
            Telefonos = string.Empty;
            Plazo1 = 0;
            Plazo2 = 0;
            Plazo3 = 0;
            Plazo4 = 0;
        }


        public BancoBO(PKBancoBO objPk_BancoBO)
        {

        }

        #endregion

        #region Propiedades

        /// <summary>
        /// The key is mapped twice with the same 6-character width: as Co_Ban with CRUD mask 7, and
        /// as Co_BanOri, marked GetObjectOld, with CRUD mask 12.
        /// </summary>
        [DatabaseColumn("Co_Ban"
        , ColumnDomain.Char, 6, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_BanOri"
        , ColumnDomain.Char, 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Co_Ban
        {
            get
            {
                return _pk_Co_Ban;
            }
            set
            {
                // Strings compare by value here, so assigning "001" twice in a row raises
                // PropertyChanged only once.
                if (_pk_Co_Ban != value)
                {
                    _pk_Co_Ban = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Ban"));
                }
            }
        }

        /// <summary>
        /// Marked as the description column and not nullable, up to 60 characters.
        /// </summary>
        [DatabaseColumn("Des_Ban", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Ban
        {
            get
            {
                return _des_Ban;
            }
            set
            {
                if (_des_Ban != value)
                {
                    _des_Ban = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Ban"));
                }
            }
        }

        [DatabaseColumn("Telefonos", ColumnDomain.VarChar, Size = 60)]
        public string Telefonos
        {
            get
            {
                return _telefonos;
            }
            set
            {
                if (_telefonos != value)
                {
                    _telefonos = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Telefonos"));
                }
            }
        }

        [DatabaseColumn("Plazo1", ColumnDomain.Integer, Nullable = false)]
        public Int32 Plazo1
        {
            get { return _plazo1; }
            set
            {
                if (_plazo1 != value)
                {
                    _plazo1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Plazo1"));
                }
            }
        }
        [DatabaseColumn("Plazo2", ColumnDomain.Integer, Nullable = false)]
        public Int32 Plazo2
        {
            get { return _plazo2; }
            set
            {
                if (_plazo2 != value)
                {
                    _plazo2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Plazo2"));
                }
            }
        }
        [DatabaseColumn("Plazo3", ColumnDomain.Integer, Nullable = false)]
        public Int32 Plazo3
        {
            get { return _plazo3; }
            set
            {
                if (_plazo3 != value)
                {
                    _plazo3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Plazo3"));
                }
            }
        }
        [DatabaseColumn("Plazo4", ColumnDomain.Integer, Nullable = false)]
        public Int32 Plazo4
        {
            get { return _plazo4; }
            set
            {
                if (_plazo4 != value)
                {
                    _plazo4 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Plazo4"));
                }
            }
        }
        #endregion

    }
}
