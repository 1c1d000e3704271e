/*
 * Maps one row of the saAdiCampo table to an object whose properties raise change notifications.
 * Each property's DatabaseColumn attribute names its column, domain, size, nullability and the
 * CRUD operations that carry it. Each setter stores a new value and calls OnPropertyChanged with
 * the property's name only when that value differs from the stored one. The key Pk_Co_AdiCampo is
 * the single value behind three column mappings. Besides code, group, description, note and the
 * fixed flag, a row holds a Tipo and one slot per value kind: text, date, decimal and integer.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.Serialization;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Class-level attributes bind the type to table saAdiCampo, declare an 8-character Campo
    /// column that no CRUD operation carries, and register navigation on co_adicampo through
    /// Columna1.
    /// </summary>
    [Serializable]
    [DatabaseTable("saAdiCampo")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 8, CRUD = (int)CRUD.Nothing)]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_adicampo")]
    public sealed class CampoAdicionalBO : TablaBO, ICampoAdicionalBO
    {
        #region Variables
        /// <summary>
        /// Backing fields for the properties below; the constructor assigns them directly, so apart
        /// from Tipo it raises no change notification.
        /// </summary>
        private string _descAdiCampo;
        private bool _fijo;
        private string _observacion;
        private string _pkCodAdiCampo;
        private string _CodAdiGrupo;
        private int _tipo;
        private string _valStr;
        private decimal _valDecimal;
        private DateTime _valFecha;
        private int _valEntero;
        #endregion Variables

        #region Constructores

        public CampoAdicionalBO()
        {
            _pkCodAdiCampo = string.Empty;
            _CodAdiGrupo = string.Empty;
            // Tipo is set through its property rather than its field: _tipo starts at 0, so the
            // setter sees a change to 1 and calls OnPropertyChanged during construction, unlike
            // every other member.
            Tipo = 1;
            _descAdiCampo = string.Empty;
            _fijo = false;
            _observacion = string.Empty;
            _valStr = string.Empty;
            _valDecimal = 0;
            // DateTime.Today is the current date at midnight, so a new instance's ValFecha is
            // never DateTime.MinValue.
            _valFecha = DateTime.Today;
            _valEntero = 0;
        }

        #endregion Constructores

        #region Propiedades Primarias

        /// <summary>
        /// The second mapping carries the previous key (GetObjectOld), which is used only on edit
        /// and delete, so that a record can be found by its old code after the key is changed. The
        /// third is the key that navigation sends for the column Columna1 names.
        /// </summary>
        [DatabaseColumn("Co_AdiCampo", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_AdiCampoOri", ColumnDomain.VarChar, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Navegar)]
        public string Pk_Co_AdiCampo
        {
            get { return _pkCodAdiCampo; }
            set
            {
                // String == compares content, so assigning an equal string, even a different
                // instance, returns here without notifying; the same early return guards every
                // setter below. Size = 8 lives only in the attribute and the setter accepts any
                // length.
                if (_pkCodAdiCampo == value) return;
                _pkCodAdiCampo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_AdiCampo"));
            }
        }

        #endregion Propiedades Primarias

        #region Propiedades 3

        [DatabaseColumn("Co_AdiGrupo", ColumnDomain.VarChar, Size = 8)]
        public string Co_AdiGrupo
        {
            get { return _CodAdiGrupo; }
            set
            {
                if (_CodAdiGrupo == value) return;
                _CodAdiGrupo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_AdiGrupo"));
            }
        }

        /// <summary>
        /// IsDescripcion is set on this column alone among the shown properties; it holds up to 60
        /// characters and is nullable.
        /// </summary>
        [DatabaseColumn("des_adicampo", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string DesAdiCampo
        {
            get { return _descAdiCampo; }
            set
            {
                if (_descAdiCampo == value) return;
                _descAdiCampo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DesAdiCampo"));
            }
        }

        [DatabaseColumn("observacion", ColumnDomain.VarChar, Size = 200, Nullable = true)]
        public string Observacion
        {
            get { return _observacion; }
            set
            {
                if (_observacion == value) return;
                _observacion = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Observacion"));
            }
        }

        //Propiedades del campo adicional

        [DatabaseColumn("tipo", ColumnDomain.Integer)]
        public int Tipo
        {
            // Starts at 1 in the constructor; the setter checks no range.
            get { return _tipo; }
            set
            {
                if (_tipo == value) return;
                _tipo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo"));
            }
        }

        [DatabaseColumn("val_str", ColumnDomain.VarChar, Size = 254, Nullable = true)]
        public string ValStr
        {
            get { return _valStr; }
            set
            {
                if (_valStr == value) return;
                _valStr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ValStr"));
            }
        }

        [DatabaseColumn("val_fecha", ColumnDomain.DateTime, Nullable = true)]
        public DateTime ValFecha
        {
            get { return _valFecha; }
            set
            {
                if (_valFecha == value) return;
                _valFecha = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ValFecha"));
            }
        }

        /// <summary>
        /// ValDecimal is the one value slot declared Nullable = false; new instances start it at 0.
        /// </summary>
        [DatabaseColumn("val_decimal", ColumnDomain.Decimal, Nullable = false)]
        public decimal ValDecimal
        {
            get { return _valDecimal; }
            set
            {
                if (_valDecimal == value) return;
                _valDecimal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ValDecimal"));
            }
        }

        [DatabaseColumn("val_entero", ColumnDomain.Integer, Nullable = true)]
        public int ValEntero
        {
            get { return _valEntero; }
            set
            {
                if (_valEntero == value) return;
                _valEntero = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ValEntero"));
            }
        }

        [DatabaseColumn("fijo", ColumnDomain.Boolean)]
        public bool Fijo
        {
            get { return _fijo; }
            set
            {
                if (_fijo == value) return;
                _fijo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fijo"));
            }
        }
        #endregion Propiedades 3
    }
}
