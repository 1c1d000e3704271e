/*
 * Models one reconciliation parameter row in saParametroConc, keyed by configuration code and bank
 * code. Each property wraps a private field; its setter stores a different value and raises
 * OnPropertyChanged with the property name, so listeners see only real changes. Both key
 * properties carry two column mappings: the plain column with CRUD 7, and an "Ori" column flagged
 * GetObjectOld with CRUD 12. The class-level Campo1 attribute declares a column that no property
 * in this class maps.
 */
using System;
using System.ComponentModel;

using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saParametroConc")]
    [DatabaseColumn("Campo1", ColumnDomain.VarChar, Size = 6, CRUD = 16)]
    public class ParametroConcBO : Drarara.Base.BusinessObjects.TablaBO, IParametroConcBO
    {
        #region Declaracion de variables locales
        /// <summary>
        /// With _coBan, forms the row key.
        /// </summary>
        private string _coConf;
        private string _desConf;
        private string _coBan;
        private bool _opcDoc;
        /// <summary>
        /// The integer and boolean fields are not set in the constructor, so they start at 0 and
        /// false.
        /// </summary>
        private int _concParcial;
        private int _cantidadDig;
        private bool _opcFec;
        private int _margenInf;
        private int _margenSup;
        #endregion
        #region Constructores y destructores

        /// <summary>
        /// Only the string fields get explicit values, so a new object never holds null strings;
        /// numeric options start at zero and flags at false.
        /// </summary>
        public ParametroConcBO()
            : base()
        {
            _coConf = String.Empty;
            _desConf = String.Empty;
            _coBan = String.Empty;
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Same property, two mappings: the "Ori" column is marked GetObjectOld and used under CRUD
        /// 12, while co_conf applies under CRUD 7.
        /// </summary>
        [DatabaseColumn("co_confOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumn("co_conf", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 7)]
        public string CoConf
        {
            get
            {
                return _coConf;
            }
            set
            {
                // String comparison is ordinal and case-sensitive, so "ab" to "AB" counts as a
                // change and raises the event; assigning the current value raises nothing.
                if (_coConf != value)
                {
                    _coConf = value;
                    // The event string must match the property name exactly, because listeners
                    // identify the changed property by it.
                    OnPropertyChanged(new PropertyChangedEventArgs("CoConf"));
                }
            }
        }
           
        /// <summary>
        /// Mirrors CoConf: a second key column, with its own "Ori" mapping.
        /// </summary>
        [DatabaseColumn("co_banOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumn("co_ban", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 7)]
        public string CoBan
        {
            get
            {
                return _coBan;
            }
            set
            {
                if (_coBan != value)
                {
                    _coBan = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CoBan"));
                }
            }
        }
        /// <summary>
        /// Not part of the key; Size 60 is not enforced by the setter.
        /// </summary>
        [DatabaseColumn("des_conf", ColumnDomain.VarChar, Size = 60)]
        public string DesConf
        {
            get
            {
                return _desConf;
            }
            set
            {
                if (_desConf != value)
                {
                    _desConf = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("DesConf"));
                }
            }
        }
        [DatabaseColumn("opc_doc", ColumnDomain.Boolean)]
        public bool OpcDoc
        {
            get
            {
                return _opcDoc;
            }
            set
            {
                if (_opcDoc != value)
                {
                    _opcDoc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("OpcDoc"));
                }
            }
        }
        /// <summary>
        /// Stored as a plain integer; the setter accepts any value, including negatives.
        /// </summary>
        [DatabaseColumn("conc_parcial", ColumnDomain.Integer)]
        public int ConcParcial
        {
            get
            {
                return _concParcial;
            }
            set
            {
                if (_concParcial != value)
                {
                    _concParcial = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConcParcial"));
                }
            }
        }
        /// <summary>
        /// No range check; any int is stored and reported as changed.
        /// </summary>
        [DatabaseColumn("cantidadDig", ColumnDomain.Integer)]
        public int CantidadDig
        {
            get
            {
                return _cantidadDig;
            }
            set
            {
                if (_cantidadDig != value)
                {
                    _cantidadDig = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CantidadDig"));
                }
            }
        }
        [DatabaseColumn("opc_fec", ColumnDomain.Boolean)]
        public bool OpcFec
        {
            get
            {
                return _opcFec;
            }
            set
            {
                if (_opcFec != value)
                {
                    _opcFec = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("OpcFec"));
                }
            }
        }
        /// <summary>
        /// MargenInf and MargenSup are set independently; nothing here keeps the lower margin at or
        /// below the upper one.
        /// </summary>
        [DatabaseColumn("margenInf", ColumnDomain.Integer)]
        public int MargenInf
        {
            get
            {
                return _margenInf;
            }
            set
            {
                if (_margenInf != value)
                {
                    _margenInf = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MargenInf"));
                }
            }
        }
        /// <summary>
        /// Like MargenInf, accepts any integer, and raises the event only when the value differs.
        /// </summary>
        [DatabaseColumn("margenSup", ColumnDomain.Integer)]
        public int MargenSup
        {
            get
            {
                return _margenSup;
            }
            set
            {
                if (_margenSup != value)
                {
                    _margenSup = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MargenSup"));
                }
            }
        }
        #endregion
    }
}
