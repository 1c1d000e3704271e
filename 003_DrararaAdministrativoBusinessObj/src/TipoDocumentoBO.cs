/*
 * Describes a document type stored in table saTipoDocumento: a key code, a description, a movement
 * type, a print-type character and a set of flags split into sales (_venta) and purchase (_compra)
 * variants. Each property carries a DatabaseColumnAttribute naming its column. Each setter stores
 * a new value and raises OnPropertyChanged with the property's own name only when the value
 * differs. The key property carries a second mapping, Co_Tipo_DocOri, used for Actualizar and
 * Eliminar.
 */
using System;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The class-level Campo column, size 10, carries only the ProximoCodigo operation and has no
    /// matching property in this class.
    /// </summary>
    [Serializable()]
    [DatabaseTableAttribute("saTipoDocumento")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.String, Size = 10, CRUD = ProximoCodigo)]
    public class TipoDocumentoBO
        : TablaBO,
        ITipoDocumentoBO
    {

        #region VARIABLES

        /// <summary>
        /// Most flags exist once for sales (_venta) and once for purchases (_compra). A few, such
        /// as _num_fact_fis_venta, _doc_prov_compra and _registro_sistema, have only one side.
        /// </summary>
        private string _pk_co_tipo_doc;
        private string _descripcion;
        private string _tipo_mov;
        private bool _usar_ventas;
        private bool _usar_compras;
        private bool _registro_sistema;
        private bool _num_fact_fis_venta;
        private bool _num_cont_venta;
        private bool _serial_imp_fis_venta;
        private bool _reng_venta;
        private bool _num_iva_venta;
        private bool _doc_prov_compra;
        private bool _reac_Doc_Venta;
        private bool _num_control_compra;
        private bool _reng_compra;
        private bool _num_iva_compra;
        private bool _reac_Doc_Compra;
        private bool _manual_venta;
        private bool _manual_compra;
        private bool _documento_Asoc_Venta;
        private bool _documento_Asoc_Compra;
        private bool _anul_Doc_Venta;
        private bool _anul_Doc_Compra;
        private bool _act_Prog_Pago;
        private bool _aplica_dxpp_venta;
        private bool _aplica_dxpp_compra;
        private bool _aplica_riva_venta;
        private bool _aplica_riva_compra;

        /// <summary>
        /// Single character for the print type; the parameterless constructor sets it to '1'.
        /// </summary>
        private char _tipo_imp;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Sets defaults directly on the fields, so no change notification fires: empty key and
        /// description, Tipo_Mov "CR", Tipo_imp '1' and every listed flag false. The flags not
        /// listed here, the doc_asoc and aplica pairs, are still false because that is the default
        /// for bool.
        /// </summary>
        public TipoDocumentoBO()
            : base()
        {
            _pk_co_tipo_doc = String.Empty;
            _descripcion = String.Empty;
            _tipo_mov = "CR";
            _usar_ventas = false;
            _usar_compras = false;
            _registro_sistema = false;
            _num_fact_fis_venta = false;
            _num_cont_venta = false;
            _serial_imp_fis_venta = false;
            _reng_venta = false;
            _num_iva_venta = false;
            _reac_Doc_Venta = false;
            _doc_prov_compra = false;
            _num_control_compra = false;
            _reng_compra = false;
            _num_iva_compra = false;
            _reac_Doc_Compra = false;
            _manual_compra = false;
            _manual_venta = false;
            _anul_Doc_Venta = false;
            _anul_Doc_Compra = false;
            _act_Prog_Pago = false;
            _tipo_imp = '1';
        }

        /// <summary>
        /// The key argument is never read and no field is assigned, so the object keeps the
        /// language defaults: null for Pk_Co_Tipo_Doc, Descripcion and Tipo_Mov, false for every
        /// flag, and '\0' for Tipo_imp. These differ from the values the parameterless constructor
        /// sets.
        /// </summary>
        public TipoDocumentoBO(IPKTipoDocumentoBO objPK_TipoDocumentoBO) { }

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Two mappings share one value. Co_Tipo_Doc is used for Crear, Buscar and Actualizar, and
        /// Co_Tipo_DocOri, flagged GetObjectOld, is used for Actualizar and Eliminar, so Actualizar
        /// is listed on both column names.
        /// </summary>
        [DatabaseColumnAttribute("Co_Tipo_Doc", ColumnDomain.String, Size = 10, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumnAttribute("Co_Tipo_DocOri", ColumnDomain.String, Size = 10, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Tipo_Doc
        {
            get
            {
                return this._pk_co_tipo_doc;
            }
            set
            {
                // String comparison is by value: setting "A1" over "A1" raises nothing, while "A1"
                // to "B2" stores the new code and notifies "Pk_Co_Tipo_Doc".
                if (this._pk_co_tipo_doc != value)
                {
                    this._pk_co_tipo_doc = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Tipo_Doc"));
                }
            }
        }

        /// <summary>
        /// The column is descrip while the notification name is Descripcion, so anything matching
        /// on names must use the right one of the two.
        /// </summary>
        [DatabaseColumnAttribute("descrip", ColumnDomain.String, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Descripcion
        {
            get
            {
                return this._descripcion;
            }
            set
            {
                // The setter compares before storing, so assigning the text it already holds fires
                // no PropertyChanged.
                if (this._descripcion != value)
                {
                    this._descripcion = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Descripcion"));
                }
            }
        }

        /// <summary>
        /// Column size 2 fits the default "CR" set by the parameterless constructor; longer values
        /// are not checked here.
        /// </summary>
        [DatabaseColumnAttribute("tipo_mov", ColumnDomain.String, Size = 2)]
        public string Tipo_Mov
        {
            get
            {
                return this._tipo_mov;
            }
            set
            {
                if (this._tipo_mov != value)
                {
                    this._tipo_mov = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Mov"));
                }
            }
        }

        /// <summary>
        /// Char column of size 1, declared non-nullable. This setter uses an early return instead
        /// of an if block with the same effect: an equal value leaves the field and listeners
        /// untouched.
        /// </summary>
        [DatabaseColumnAttribute("tipo_imp", ColumnDomain.Char, Size = 1, Nullable = false)]
        public char Tipo_imp
        {
            get { return _tipo_imp; }
            set
            {
                if (_tipo_imp == value)
                    return;
                _tipo_imp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_imp"));
            }
        }

        /// <summary>
        /// Usar_Ventas and Usar_Compras are a sales/purchase pair set independently; nothing here
        /// stops both from being true or both false.
        /// </summary>
        [DatabaseColumnAttribute("usar_ventas", ColumnDomain.Boolean)]
        public bool Usar_Ventas
        {
            get
            {
                return this._usar_ventas;
            }
            set
            {
                if (this._usar_ventas != value)
                {
                    this._usar_ventas = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Usar_Ventas"));
                }
            }
        }

        /// <summary>
        /// The aplica_dxpp and aplica_riva pairs are not assigned in the constructor and so start
        /// false. Each setter notifies with its exact property name, such as "Aplica_dxpp_venta".
        /// </summary>
        [DatabaseColumnAttribute("aplica_dxpp_venta", ColumnDomain.Boolean)]
        public bool Aplica_dxpp_venta
        {
            get { return _aplica_dxpp_venta; }
            set
            {
                if (_aplica_dxpp_venta == value)
                    return;
                _aplica_dxpp_venta = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aplica_dxpp_venta"));
            }
        }

        /// <summary>
        /// Purchase counterpart of Aplica_dxpp_venta; the two are independent and both default to
        /// false.
        /// </summary>
        [DatabaseColumnAttribute("aplica_dxpp_compra", ColumnDomain.Boolean)]
        public bool Aplica_dxpp_compra
        {
            get { return _aplica_dxpp_compra; }
            set
            {
                if (_aplica_dxpp_compra == value)
                    return;
                _aplica_dxpp_compra = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aplica_dxpp_compra"));
            }
        }

        [DatabaseColumnAttribute("aplica_riva_venta", ColumnDomain.Boolean)]
        public bool Aplica_riva_venta
        {
            get { return _aplica_riva_venta; }
            set
            {
                if (_aplica_riva_venta == value)
                    return;
                _aplica_riva_venta = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aplica_riva_venta"));
            }
        }

        /// <summary>
        /// Purchase counterpart of Aplica_riva_venta, stored and notified the same way.
        /// </summary>
        [DatabaseColumnAttribute("aplica_riva_compra", ColumnDomain.Boolean)]
        public bool Aplica_riva_compra
        {
            get { return _aplica_riva_compra; }
            set
            {
                if (_aplica_riva_compra == value)
                    return;
                _aplica_riva_compra = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aplica_riva_compra"));
            }
        }


        [DatabaseColumnAttribute("usar_compras", ColumnDomain.Boolean)]
        public bool Usar_Compras
        {
            get
            {
                return this._usar_compras;
            }
            set
            {
                if (this._usar_compras != value)
                {
                    this._usar_compras = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Usar_Compras"));
                }
            }
        }

        /// <summary>
        /// Registro_Sistema has no sales or purchase variant and, like the others, is only a stored
        /// flag; the class itself attaches no behaviour to it.
        /// </summary>
        [DatabaseColumnAttribute("registro_sistema", ColumnDomain.Boolean)]
        public bool Registro_Sistema
        {
            get
            {
                return this._registro_sistema;
            }
            set
            {
                if (this._registro_sistema != value)
                {
                    this._registro_sistema = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Registro_Sistema"));
                }
            }
        }

        /// <summary>
        /// The sales-only flags Num_Fact_Fis_Venta, Num_Cont_Venta and Serial_Imp_Fis_Venta have no
        /// purchase counterpart in this class.
        /// </summary>
        [DatabaseColumnAttribute("num_fact_fis_venta", ColumnDomain.Boolean)]
        public bool Num_Fact_Fis_Venta
        {
            get
            {
                return this._num_fact_fis_venta;
            }
            set
            {
                if (this._num_fact_fis_venta != value)
                {
                    this._num_fact_fis_venta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Num_Fact_Fis_Venta"));
                }
            }
        }

        [DatabaseColumnAttribute("num_cont_venta", ColumnDomain.Boolean)]
        public bool Num_Cont_Venta
        {
            get
            {
                return this._num_cont_venta;
            }
            set
            {
                if (this._num_cont_venta != value)
                {
                    this._num_cont_venta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Num_Cont_Venta"));
                }
            }
        }

        [DatabaseColumnAttribute("serial_imp_fis_venta", ColumnDomain.Boolean)]
        public bool Serial_Imp_Fis_Venta
        {
            get
            {
                return this._serial_imp_fis_venta;
            }
            set
            {
                if (this._serial_imp_fis_venta != value)
                {
                    this._serial_imp_fis_venta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Serial_Imp_Fis_Venta"));
                }
            }
        }

        /// <summary>
        /// Reng_Venta pairs with Reng_Compra and Num_Iva_Venta with Num_Iva_Compra; their column
        /// names are the lower-case property names.
        /// </summary>
        [DatabaseColumnAttribute("reng_venta", ColumnDomain.Boolean)]
        public bool Reng_Venta
        {
            get
            {
                return this._reng_venta;
            }
            set
            {
                if (this._reng_venta != value)
                {
                    this._reng_venta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reng_Venta"));
                }
            }
        }

        [DatabaseColumnAttribute("num_iva_venta", ColumnDomain.Boolean)]
        public bool Num_Iva_Venta
        {
            get
            {
                return this._num_iva_venta;
            }
            set
            {
                if (this._num_iva_venta != value)
                {
                    this._num_iva_venta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Num_Iva_Venta"));
                }
            }
        }

        /// <summary>
        /// The column name keeps the property's mixed case, Reac_Doc_Venta, unlike most columns in
        /// this class, which are lower case.
        /// </summary>
        [DatabaseColumnAttribute("Reac_Doc_Venta", ColumnDomain.Boolean)]
        public bool Reac_Doc_Venta
        {
            get
            {
                return this._reac_Doc_Venta;
            }
            set
            {
                if (this._reac_Doc_Venta != value)
                {
                    this._reac_Doc_Venta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reac_Doc_Venta"));
                }
            }
        }

        /// <summary>
        /// Doc_Prov_Compra and Num_Control_Compra exist only on the purchase side.
        /// </summary>
        [DatabaseColumnAttribute("doc_prov_compra", ColumnDomain.Boolean)]
        public bool Doc_Prov_Compra
        {
            get
            {
                return this._doc_prov_compra;
            }
            set
            {
                if (this._doc_prov_compra != value)
                {
                    this._doc_prov_compra = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Doc_Prov_Compra"));
                }
            }
        }

        [DatabaseColumnAttribute("num_control_compra", ColumnDomain.Boolean)]
        public bool Num_Control_Compra
        {
            get
            {
                return this._num_control_compra;
            }
            set
            {
                if (this._num_control_compra != value)
                {
                    this._num_control_compra = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Num_Control_Compra"));
                }
            }
        }

        [DatabaseColumnAttribute("reng_compra", ColumnDomain.Boolean)]
        public bool Reng_Compra
        {
            get
            {
                return this._reng_compra;
            }
            set
            {
                if (this._reng_compra != value)
                {
                    this._reng_compra = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reng_Compra"));
                }
            }
        }

        [DatabaseColumnAttribute("num_iva_compra", ColumnDomain.Boolean)]
        public bool Num_Iva_Compra
        {
            get
            {
                return this._num_iva_compra;
            }
            set
            {
                if (this._num_iva_compra != value)
                {
                    this._num_iva_compra = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Num_Iva_Compra"));
                }
            }
        }

        /// <summary>
        /// Purchase counterpart of Reac_Doc_Venta; its column also keeps mixed case,
        /// Reac_Doc_Compra.
        /// </summary>
        [DatabaseColumnAttribute("Reac_Doc_Compra", ColumnDomain.Boolean)]
        public bool Reac_Doc_Compra
        {
            get
            {
                return this._reac_Doc_Compra;
            }
            set
            {
                if (this._reac_Doc_Compra != value)
                {
                    this._reac_Doc_Compra = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reac_Doc_Compra"));
                }
            }
        }

        /// <summary>
        /// Manual_Venta and Manual_Compra use the early-return setter form. The column here is
        /// manual_venta, while its pair maps to manual_Compra.
        /// </summary>
        [DatabaseColumnAttribute("manual_venta", ColumnDomain.Boolean)]
        public bool Manual_Venta
        {
            get { return _manual_venta; }
            set
            {
                if (_manual_venta == value)
                    return;
                _manual_venta = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Manual_Venta"));
            }
        }

        [DatabaseColumnAttribute("manual_Compra", ColumnDomain.Boolean)]
        public bool Manual_Compra
        {
            get { return _manual_compra; }
            set
            {
                if (_manual_compra == value)
                    return;
                _manual_compra = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Manual_Compra"));
            }
        }

        /// <summary>
        /// The property names Documento_Asoc_* differ from the columns doc_asoc_*. The notification
        /// name follows the property, so listeners receive "Documento_Asoc_Compra", not the column
        /// name.
        /// </summary>
        [DatabaseColumnAttribute("doc_asoc_compra", ColumnDomain.Boolean)]
        public bool Documento_Asoc_Compra
        {
            get
            {
                return this._documento_Asoc_Compra;
            }
            set
            {
                if (this._documento_Asoc_Compra != value)
                {
                    this._documento_Asoc_Compra = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Documento_Asoc_Compra"));
                }
            }
        }

        [DatabaseColumnAttribute("doc_asoc_venta", ColumnDomain.Boolean)]
        public bool Documento_Asoc_Venta
        {
            get
            {
                return this._documento_Asoc_Venta;
            }
            set
            {
                if (this._documento_Asoc_Venta != value)
                {
                    this._documento_Asoc_Venta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Documento_Asoc_Venta"));
                }
            }
        }

        /// <summary>
        /// Act_Prog_Pago is a single flag with no sales or purchase variant; the remaining two
        /// properties, Anul_Doc_Compra and Anul_Doc_Venta, form the last pair.
        /// </summary>
        [DatabaseColumnAttribute("Act_Prog_Pago", ColumnDomain.Boolean)]
        public bool Act_Prog_Pago
        {
            get
            {
                return this._act_Prog_Pago;
            }
            set
            {
                if (this._act_Prog_Pago != value)
                {
                    this._act_Prog_Pago = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Act_Prog_Pago"));
                }
            }
        }

        /// <summary>
        /// Both anul flags start false from the constructor and notify only on change.
        /// </summary>
        [DatabaseColumnAttribute("Anul_Doc_Compra", ColumnDomain.Boolean)]
        public bool Anul_Doc_Compra
        {
            get
            {
                return this._anul_Doc_Compra;
            }
            set
            {
                if (this._anul_Doc_Compra != value)
                {
                    this._anul_Doc_Compra = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Anul_Doc_Compra"));
                }
            }
        }

        [DatabaseColumnAttribute("Anul_Doc_Venta", ColumnDomain.Boolean)]
        public bool Anul_Doc_Venta
        {
            get
            {
                return this._anul_Doc_Venta;
            }
            set
            {
                if (this._anul_Doc_Venta != value)
                {
                    this._anul_Doc_Venta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Anul_Doc_Venta"));
                }
            }
        }
        #endregion


    }
}
