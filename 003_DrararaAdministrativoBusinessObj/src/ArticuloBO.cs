/*
 * Holds one article row of the saArticulo table as a serializable object, with its database
 * mapping declared in DatabaseColumn attributes on the class and its properties. Each mapped
 * property wraps a private field. Its setter compares the new value with the stored one and, only
 * when they differ, stores it and passes a PropertyChangedEventArgs naming the property to the
 * inherited OnPropertyChanged. Prec_Om also copies its previous value into Prec_Om_Ant, and Co_Lin
 * announces Co_Subl as well. The parameterless constructor fills defaults, some through the
 * setters and some straight into fields; the other constructor only hands a key object to the base
 * class.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Besides the table name, the class carries a DatabaseColumn entry of its own, a 30-character
    /// Char column named Campo with CRUD 16, that is tied to no property.
    /// </summary>
    [Serializable]
    [DatabaseTable("saArticulo")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 30, CRUD = 16)]
    public class ArticuloBO : TablaBO, IArticuloBO
    {
        #region Campos

        /// <summary>
        /// Backing field for FecCom; like _numCom it has no column attribute, and its property
        /// writes it with no change check and no notification.
        /// </summary>
        private DateTime _fecCom;
        private int _numCom;
        private string _pkCoArt;
        private string _tipo;
        private bool _manejaSerial;
        private DateTime _fechaReg;
        private string _artDes;
        private string _modelo;
        private string _ref;
        private bool _anulado;
        private string _coLin;
        private string _coCat;
        private string _coSubl;
        private string _item;
        private string _garantia;
        private string _coColor;
        private decimal _peso;
        private char _tipoImp;
        private decimal _stockMin;
        private decimal _stockMax;
        private decimal _puntCli;
        private bool _lote;
        /// <summary>
        /// Nullable, so an article without an inactivation date holds null rather than a
        /// placeholder DateTime.
        /// </summary>
        private DateTime? _fechaInac;
        private string _coUbicacion;
        private bool _generico;
        private bool _manejaLoteVenc;
        private decimal _margenMin;
        private decimal _margenMax;
        private string _coReten;
        private decimal _volumen;
        private decimal _stockPedido;
        private int _relacUnidad;
        private decimal _puntVen;
        private decimal _licMonIlc;
        private decimal _licCapacidad;
        private decimal _licGradoAl;
        private char _licTipo;
        private bool _precOm;
        private string _comentario;
        private string _tipoCos;
        private decimal _montComi;
        private decimal _porcArancel;
        private string _disCen;
        private decimal _porcMargenMinimo;
        private string _co_proc;
        private string _co_alma;
        /// <summary>
        /// Holds the Prec_Om value from before its latest change; in this class only the Prec_Om
        /// setter and the Prec_Om_Ant property write it.
        /// </summary>
        private bool _precOm_Ant;
        private char _tipoImp3;
        private char _tipoImp2;
        private string _reten_Iva_Tercero;

        #endregion

        #region Propiedades

        /// <summary>
        /// The key is declared under two column names, both 30-character Char and flagged IsPk:
        /// Co_Art with CRUD 7, and Co_ArtOri with CRUD 12 and GetObjectOld set.
        /// </summary>
        [DatabaseColumn("Co_Art", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_ArtOri", ColumnDomain.Char, Size = 30, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Co_Art
        {
            get { return _pkCoArt; }
            set
            {
                // String != is an ordinal, case-sensitive comparison, so "A1" to "a1" counts as a
                // change and notifies, and so does null to "". Assigning the same text again
                // raises nothing.
                if (_pkCoArt != value)
                {
                    _pkCoArt = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Art"));
                }
            }
        }

        /// <summary>
        /// The column marked IsDescripcion is a non-nullable VarChar of at most 120 characters. The
        /// setter checks neither null nor length, so a null or longer value is kept as given.
        /// </summary>
        [DatabaseColumn("Art_Des", ColumnDomain.VarChar, Size = 120, Nullable = false, IsDescripcion = true)]
        public string Art_Des
        {
            get { return _artDes; }
            set
            {
                if (_artDes != value)
                {
                    _artDes = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Art_Des"));
                }
            }
        }

        /// <summary>
        /// Tipo is a non-nullable Char of size 4, but the constructor gives it no default, so it
        /// stays null on a new object until assigned.
        /// </summary>
        [DatabaseColumn("Tipo", ColumnDomain.Char, Size = 4, Nullable = false)]
        public string Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo"));
                }
            }
        }

        /// <summary>
        /// Maps to the lower-case column reten_iva_tercero. Like Tipo it gets no constructor
        /// default and starts as null.
        /// </summary>
        [DatabaseColumn("reten_iva_tercero", ColumnDomain.Char, Size = 16, Nullable = true)]
        public string Reten_Iva_Tercero
        {
            get { return _reten_Iva_Tercero; }
            set
            {
                if (_reten_Iva_Tercero != value)
                {
                    _reten_Iva_Tercero = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Reten_Iva_Tercero"));
                }
            }
        }

        [DatabaseColumn("Maneja_Serial", ColumnDomain.Boolean, Nullable = false)]
        public bool Maneja_Serial
        {
            get { return _manejaSerial; }
            set
            {
                if (_manejaSerial != value)
                {
                    _manejaSerial = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Serial"));
                }
            }
        }

        /// <summary>
        /// The property is Co_Proc, but the column is Cod_Proc, a non-nullable 6-character Char.
        /// The constructor writes its field directly, so setting the default raises no Co_Proc
        /// notification.
        /// </summary>
        [DatabaseColumn("Cod_Proc", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Proc
        {
            get { return _co_proc; }
            set
            {
                if (_co_proc != value)
                {
                    _co_proc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Proc"));
                }
            }
        }

        /// <summary>
        /// A new object gets DateTime.Today through this setter, which is the current local date
        /// with the time at midnight.
        /// </summary>
        [DatabaseColumn("fecha_reg", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha_Reg
        {
            get { return _fechaReg; }
            set
            {
                if (_fechaReg != value)
                {
                    _fechaReg = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Reg"));
                }
            }
        }

        /// <summary>
        /// Modelo is a 20-character Char that defaults to empty. Ref below has the same size but no
        /// default, so Ref starts as null.
        /// </summary>
        [DatabaseColumn("Modelo", ColumnDomain.Char, Size = 20)]
        public string Modelo
        {
            get { return _modelo; }
            set
            {
                if (_modelo != value)
                {
                    _modelo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Modelo"));
                }
            }
        }

        [DatabaseColumn("ref", ColumnDomain.Char, Size = 20)]
        public string Ref
        {
            get { return _ref; }
            set
            {
                if (_ref != value)
                {
                    _ref = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ref"));
                }
            }
        }

        /// <summary>
        /// The constructor assigns false here, which equals the field's default, so the change
        /// check stops any notification.
        /// </summary>
        [DatabaseColumn("Anulado", ColumnDomain.Boolean, Nullable = false)]
        public bool Anulado
        {
            get { return _anulado; }
            set
            {
                if (_anulado != value)
                {
                    _anulado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Anulado"));
                }
            }
        }

        /// <summary>
        /// Co_Cat, Co_Lin and Co_Subl are each non-nullable 6-character Char columns that have no
        /// constructor default, so all three start as null.
        /// </summary>
        [DatabaseColumn("co_cat", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Cat
        {
            get { return _coCat; }
            set
            {
                if (_coCat != value)
                {
                    _coCat = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cat"));
                }
            }
        }

        /// <summary>
        /// Changing this property raises two notifications, one for Co_Lin and one for Co_Subl.
        /// </summary>
        [DatabaseColumn("co_lin", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Lin
        {
            get { return _coLin; }
            set
            {
                if (_coLin != value)
                {
                    _coLin = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Lin"));
                    // Raising Co_Subl here makes anything watching Co_Subl re-read it. _coSubl
                    // itself is neither cleared nor changed, so its old value remains until
                    // Co_Subl is set.
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Subl"));
                }
            }
        }

        [DatabaseColumn("co_subl", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Subl
        {
            get { return _coSubl; }
            set
            {
                // Co_Subl can therefore be announced twice in a row: once from a Co_Lin change,
                // and once when its own value changes.
                if (_coSubl != value)
                {
                    _coSubl = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Subl"));
                }
            }
        }

        [DatabaseColumn("item", ColumnDomain.Char, Size = 10, Nullable = false)]
        public string Item
        {
            get { return _item; }
            set
            {
                if (_item != value)
                {
                    _item = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Item"));
                }
            }
        }

        /// <summary>
        /// The default "n/a" is written straight into _garantia by the constructor, bypassing this
        /// setter.
        /// </summary>
        [DatabaseColumn("garantia", ColumnDomain.Char, Size = 30, Nullable = false)]
        public string Garantia
        {
            get { return _garantia; }
            set
            {
                if (_garantia != value)
                {
                    _garantia = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Garantia"));
                }
            }
        }

        [DatabaseColumn("co_color", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Color
        {
            get { return _coColor; }
            set
            {
                if (_coColor != value)
                {
                    _coColor = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Color"));
                }
            }
        }

        /// <summary>
        /// Decimal != ignores scale. With 1.0M stored, assigning 1.00M compares equal, so the field
        /// keeps 1.0M and nothing is raised.
        /// </summary>
        [DatabaseColumn("peso", ColumnDomain.Decimal, Nullable = false)]
        public decimal Peso
        {
            get { return _peso; }
            set
            {
                if (_peso != value)
                {
                    _peso = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Peso"));
                }
            }
        }

        /// <summary>
        /// Tipo_Imp is a single char, set to '1' by the constructor through this setter, so that
        /// assignment notifies.
        /// </summary>
        [DatabaseColumn("tipo_imp", ColumnDomain.Char, Size = 1)]
        public char Tipo_Imp
        {
            get { return _tipoImp; }
            set
            {
                if (_tipoImp != value)
                {
                    _tipoImp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp"));
                }
            }
        }

        /// <summary>
        /// Tipo_Imp2 and Tipo_Imp3 are declared Nullable, but the property type is char, so an
        /// unset value is '\0', not null.
        /// </summary>
        [DatabaseColumn("tipo_imp2", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Tipo_Imp2
        {
            get { return _tipoImp2; }
            set
            {
                if (_tipoImp2 != value)
                {
                    _tipoImp2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp2"));
                }
            }
        }

        [DatabaseColumn("tipo_imp3", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Tipo_Imp3
        {
            get { return _tipoImp3; }
            set
            {
                if (_tipoImp3 != value)
                {
                    _tipoImp3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp3"));
                }
            }
        }

        /// <summary>
        /// No setter relates Stock_Min to Stock_Max. For example, Stock_Min 10 with Stock_Max 5 is
        /// accepted as set.
        /// </summary>
        [DatabaseColumn("stock_min", ColumnDomain.Decimal, Nullable = false)]
        public decimal Stock_Min
        {
            get { return _stockMin; }
            set
            {
                if (_stockMin != value)
                {
                    _stockMin = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Stock_Min"));
                }
            }
        }

        [DatabaseColumn("Stock_Max", ColumnDomain.Decimal, Nullable = false)]
        public decimal Stock_Max
        {
            get { return _stockMax; }
            set
            {
                if (_stockMax != value)
                {
                    _stockMax = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Stock_Max"));
                }
            }
        }

        [DatabaseColumn("punt_cli", ColumnDomain.Decimal)]
        public decimal Punt_Cli
        {
            get { return _puntCli; }
            set
            {
                if (_puntCli != value)
                {
                    _puntCli = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Punt_Cli"));
                }
            }
        }

        /// <summary>
        /// Generico and Maneja_Lote are declared Nullable, but they are bool, so they read false
        /// when unset. The constructor writes _generico directly, without notification.
        /// </summary>
        [DatabaseColumn("Generico", ColumnDomain.Boolean, Nullable = true)]
        public bool Generico
        {
            get { return _generico; }
            set
            {
                if (_generico != value)
                {
                    _generico = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Generico"));
                }
            }
        }

        /// <summary>
        /// Maneja_Lote is backed by the field _lote.
        /// </summary>
        [DatabaseColumn("Maneja_Lote", ColumnDomain.Boolean, Nullable = true)]
        public bool Maneja_Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Lote"));
                }
            }
        }

        /// <summary>
        /// Nullable comparison: null against null is equal, so setting null on an unset object (as
        /// the constructor does) raises nothing, while null against any date counts as a change.
        /// </summary>
        [DatabaseColumn("Fecha_Inac", ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Fecha_Inac
        {
            get { return _fechaInac; }
            set
            {
                if (_fechaInac != value)
                {
                    _fechaInac = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Inac"));
                }
            }
        }

        [DatabaseColumn("Co_Ubicacion", ColumnDomain.Char, Size = 6)]
        public string Co_Ubicacion
        {
            get { return _coUbicacion; }
            set
            {
                if (_coUbicacion != value)
                {
                    _coUbicacion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ubicacion"));
                }
            }
        }

        [DatabaseColumn("Maneja_Lote_Venc", ColumnDomain.Boolean)]
        public bool Maneja_Lote_Venc
        {
            get { return _manejaLoteVenc; }
            set
            {
                if (_manejaLoteVenc != value)
                {
                    _manejaLoteVenc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Lote_Venc"));
                }
            }
        }

        /// <summary>
        /// No setter enforces an order between Margen_Min and Margen_Max, or a range on either.
        /// </summary>
        [DatabaseColumn("Margen_Min", ColumnDomain.Decimal)]
        public decimal Margen_Min
        {
            get { return _margenMin; }
            set
            {
                if (_margenMin != value)
                {
                    _margenMin = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Margen_Min"));
                }
            }
        }

        [DatabaseColumn("Margen_Max", ColumnDomain.Decimal)]
        public decimal Margen_Max
        {
            get { return _margenMax; }
            set
            {
                if (_margenMax != value)
                {
                    _margenMax = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Margen_Max"));
                }
            }
        }

        /// <summary>
        /// The constructor sets _coReten to an empty string directly, bypassing this setter.
        /// </summary>
        [DatabaseColumn("Co_Reten", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Reten
        {
            get { return _coReten; }
            set
            {
                if (_coReten != value)
                {
                    _coReten = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Reten"));
                }
            }
        }

        [DatabaseColumn("Volumen", ColumnDomain.Decimal)]
        public decimal Volumen
        {
            get { return _volumen; }
            set
            {
                if (_volumen != value)
                {
                    _volumen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Volumen"));
                }
            }
        }

        [DatabaseColumn("Stock_Pedido", ColumnDomain.Decimal)]
        public decimal Stock_Pedido
        {
            get { return _stockPedido; }
            set
            {
                if (_stockPedido != value)
                {
                    _stockPedido = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Stock_Pedido"));
                }
            }
        }

        /// <summary>
        /// The only Integer column in the class. The setter applies no range check, so zero or
        /// negative values are stored as given.
        /// </summary>
        [DatabaseColumn("Relac_Unidad", ColumnDomain.Integer)]
        public int Relac_Unidad
        {
            get { return _relacUnidad; }
            set
            {
                if (_relacUnidad != value)
                {
                    _relacUnidad = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Relac_Unidad"));
                }
            }
        }

        [DatabaseColumn("Punt_Ven", ColumnDomain.Decimal)]
        public decimal Punt_Ven
        {
            get { return _puntVen; }
            set
            {
                if (_puntVen != value)
                {
                    _puntVen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Punt_Ven"));
                }
            }
        }

        /// <summary>
        /// The Lic_ decimal properties carry no Nullable setting in their attributes and default to
        /// 0 in memory.
        /// </summary>
        [DatabaseColumn("Lic_Mon_Ilc", ColumnDomain.Decimal)]
        public decimal Lic_Mon_Ilc
        {
            get { return _licMonIlc; }
            set
            {
                if (_licMonIlc != value)
                {
                    _licMonIlc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Lic_Mon_Ilc"));
                }
            }
        }

        [DatabaseColumn("Lic_Capacidad", ColumnDomain.Decimal)]
        public decimal Lic_Capacidad
        {
            get { return _licCapacidad; }
            set
            {
                if (_licCapacidad != value)
                {
                    _licCapacidad = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Lic_Capacidad"));
                }
            }
        }

        [DatabaseColumn("Lic_Grado_Al", ColumnDomain.Decimal)]
        public decimal Lic_Grado_Al
        {
            get { return _licGradoAl; }
            set
            {
                if (_licGradoAl != value)
                {
                    _licGradoAl = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Lic_Grado_Al"));
                }
            }
        }


        /// <summary>
        /// Lic_Tipo is declared Nullable but typed char, so it reads '\0' until set.
        /// </summary>
        [DatabaseColumn("Lic_Tipo", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Lic_Tipo
        {
            get { return _licTipo; }
            set
            {
                if (_licTipo != value)
                {
                    _licTipo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Lic_Tipo"));
                }
            }
        }

        [DatabaseColumn("Prec_Om", ColumnDomain.Boolean)]
        public bool Prec_Om
        {
            get { return _precOm; }
            set
            {
                if (_precOm != value)
                {
                    // Prec_Om_Ant is assigned before _precOm is overwritten, so it captures the
                    // old value. For example, false→true leaves Prec_Om_Ant false, then true→false
                    // leaves it true. Assigning true while already true skips this block and
                    // leaves Prec_Om_Ant as it was.
                    Prec_Om_Ant = _precOm;
                    _precOm = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Prec_Om"));
                }
            }
        }
        /// <summary>
        /// Has no column attribute, and its setter stores the value with no check and no
        /// notification. Writing it directly replaces whatever Prec_Om last recorded.
        /// </summary>
        public bool Prec_Om_Ant
        {
            get { return _precOm_Ant; }
            set
            {
                _precOm_Ant = value;
            }
        }

        /// <summary>
        /// Comentario is a VarChar column with no Size, so the setter puts no length limit on it.
        /// </summary>
        [DatabaseColumn("Comentario", ColumnDomain.VarChar, Nullable = true)]
        public string Comentario
        {
            get { return _comentario; }
            set
            {
                if (_comentario != value)
                {
                    _comentario = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        /// <summary>
        /// Tipo_Cos is a 4-character Char that the constructor sets to "1" through this setter.
        /// </summary>
        [DatabaseColumn("Tipo_Cos", ColumnDomain.Char, Size = 4, Nullable = true)]
        public string Tipo_Cos
        {
            get { return _tipoCos; }
            set
            {
                if (_tipoCos != value)
                {
                    _tipoCos = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Cos"));
                }
            }
        }

        /// <summary>
        /// Mont_Comi, Porc_Margen_Minimo and Porc_Arancel are declared Nullable but typed decimal,
        /// so they read 0 when unset.
        /// </summary>
        [DatabaseColumn("Mont_Comi", ColumnDomain.Decimal, Nullable = true)]
        public decimal Mont_Comi
        {
            get { return _montComi; }
            set
            {
                if (_montComi != value)
                {
                    _montComi = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Mont_Comi"));
                }
            }
        }

        [DatabaseColumn("Porc_Margen_Minimo", ColumnDomain.Decimal, Nullable = true)]
        public decimal Porc_Margen_Minimo
        {
            get { return _porcMargenMinimo; }
            set
            {
                if (_porcMargenMinimo != value)
                {
                    _porcMargenMinimo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Margen_Minimo"));
                }
            }
        }

        [DatabaseColumn("Porc_Arancel", ColumnDomain.Decimal, Nullable = true)]
        public decimal Porc_Arancel
        {
            get { return _porcArancel; }
            set
            {
                if (_porcArancel != value)
                {
                    _porcArancel = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Arancel"));
                }
            }
        }

        /// <summary>
        /// Dis_Cen is a VarChar with no Size and defaults to an empty string through this setter.
        /// </summary>
        [DatabaseColumn("Dis_Cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _disCen; }
            set
            {
                if (_disCen != value)
                {
                    _disCen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// FecCom and NumCom have no column attribute, and their setters store unconditionally with
        /// no notification, so listeners are never told they changed.
        /// </summary>
        public DateTime FecCom
        {
            get
            {
                return _fecCom;
            }
            set
            {
                _fecCom = value;
            }
        }

        public Int32 NumCom
        {
            get
            {
                return _numCom;
            }
            set
            {
                _numCom = value;
            }
        }


        /// <summary>
        /// Co_Alma raises change notifications like the mapped properties, but it carries no
        /// DatabaseColumn attribute.
        /// </summary>
        public string Co_Alma
        {
            get { return _co_alma; }
            set
            {
                if (_co_alma != value)
                {
                    _co_alma = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
                }
            }
        }
        #endregion

        #region Constructores

        public ArticuloBO()
        {
            // Setters compare against the field defaults. Values that differ, such as "" over a
            // null string, raise a notification during construction, while 0M over 0M or false
            // over false raise none.
            Pk_Co_Art = string.Empty;
            Fecha_Reg = DateTime.Today;
            Modelo = string.Empty;
            Anulado = false;
            Co_Alma = string.Empty;
            // _garantia, _generico, _coReten and _co_proc are written directly as fields, so these
            // four defaults never pass through a setter.
            _garantia = "n/a";
            Peso = 0M;
            Stock_Min = 0M;
            Stock_Max = 0M;
            Punt_Cli = 0M;
            _generico = false;
            Fecha_Inac = null;
            _coReten = string.Empty;
            Tipo_Imp = '1';
            Tipo_Cos = "1";
            _co_proc = string.Empty;
            Dis_Cen = string.Empty;
        }

        /// <summary>
        /// Only the base call runs here, and none of the defaults above are applied. Unless that
        /// call sets them, strings stay null, numbers 0, bools false, chars '\0' and Fecha_Reg
        /// DateTime.MinValue.
        /// </summary>
        public ArticuloBO(IPKArticuloBO objPkArticuloBO)
        {
            base.ActualizarObjetoBaseDesdeObjeto(objPkArticuloBO);
        }

        #endregion
    }
}
