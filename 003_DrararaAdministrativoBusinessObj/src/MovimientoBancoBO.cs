/*
 * Holds one row of table saMovimientoBanco: the key Pk_Mov_Num and the movement data, each mapped
 * to a column through DatabaseColumnAttribute, alongside unmapped properties such as Banc_Tarj,
 * Moneda, Monto_H, Monto_D and SaldoCuenta. The parameterless constructor fills in defaults for a
 * new entry, while the key constructor hands an IPKMovimientoBancoBO to
 * ActualizarObjetoBaseDesdeObjeto instead. Setters, other than MarcaTiempoAdi and the
 * auto-properties, store a value and raise PropertyChanged only when it differs. The one
 * cross-property rule is in Fecha, which copies the new date into Fecha_Che unless Origen is
 * "PAG".
 */
using System.ComponentModel;
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The class-level column "Campo", char(20), is tagged only for the ProximoCodigo operation,
    /// unlike the property-level entries.
    /// </summary>
    [Serializable]
    [DatabaseTable("saMovimientoBanco")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 20, CRUD = ProximoCodigo)]
    public class MovimientoBancoBO : TablaBO, IMovimientoBancoBO
    {
        #region Variables

        /// <summary>
        /// _pk_Mov_Num and _cta_Egre get no value in the parameterless constructor, so they start
        /// null.
        /// </summary>
        private string _pk_Mov_Num;         // char(20)
        private string _descrip;            // char(60)
        private string _codigo;             // char(6)
        private DateTime _fecha;            // Smalldatetime
        private string _banc_Tarj;          // char(6)
        private string _moneda;				// char(4)
        private decimal _tasa;				// decimal(10,6) 
        private string _tipoMov;			// char(2)
        private string _doc_Num;			// char(20)
        private decimal _monto;				// decimal(19,2)
        private string _cta_Egre;			// char(20)
        private string _origen;				// char(3)
        private string _cob_Pag;			// char(20)
        private decimal _IDB;				// decimal(19,2)
        private string _dep_Num;			// char(20)
        private bool _anulado;				// bit
        private bool _ori_Dep;				// bit
        private int _dep_Con;				// int
        /// <summary>
        /// Nullable, so a movement can have no Fec_Con; the parameterless constructor starts it at
        /// null.
        /// </summary>
        private DateTime? _fec_Con;			// Smalldatetime
        private string _cod_IngBen;			// char(6)
        private DateTime _fecha_Che;		// Smalldatetime
        private DateTime _fecCom;			//Datetime
        private int _numCom;				// int
        private string _dis_Cen;			//char(6)
        private bool _conciliado;			//bit
        private bool _saldo_Ini;			//bit
        /// <summary>
        /// Byte array for the timestamp column; its property stores the reference as given, without
        /// any comparison.
        /// </summary>
        private byte[] _marcaTiempoAdi;		//timestamp		//Campo Adicional
       
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor nulo
        /// </summary>		
        public MovimientoBancoBO()
        {
            // Most fields are assigned directly, so building the object raises no PropertyChanged
            // and bypasses the Fecha-to-Fecha_Che rule; both dates are set to today separately.
            _descrip = string.Empty;
            _codigo = string.Empty;
            _fecha = DateTime.Today;
            // Defaults for a new movement: exchange rate 1, operation type "DP", origin "BAN".
            _tasa = 1;
            _tipoMov = "DP";
            _doc_Num = string.Empty;
            // Monto_H is set through its auto-property; Monto_D is never set here and stays 0.
            _monto = 0; Monto_H = 0;
            _origen = "BAN";
            _cob_Pag = string.Empty;
            _IDB = 0;
            _dep_Num = string.Empty;
            _anulado = false;
            _ori_Dep = false;
            _dep_Con = 0;
            _fec_Con = null;
            _cod_IngBen = string.Empty;
            _fecha_Che = DateTime.Today;
            _dis_Cen = string.Empty;
            // Tipo "TF" and the IdPantalla value CuentasPorCobrarPagarV2 are the defaults of these
            // two unmapped properties.
            Tipo = "TF";
            NombrePantalla = AuxiliarDefinicionBO.IdPantalla.CuentasPorCobrarPagarV2;
            _conciliado = false;
            _saldo_Ini = false;
            _banc_Tarj = string.Empty;
            _moneda = string.Empty;
            // _dis_Cen is already empty at this point, so this setter call sees no change and
            // raises nothing.
            Dis_Cen = string.Empty;
            NoAfectarSaldo = false;
        }

        /// <summary>
        /// Constructor que actualiza los valores de la Clave
        /// a partir de una instancia de la clase de PK correspondiente
        /// </summary>
        public MovimientoBancoBO(IPKMovimientoBancoBO objPKMovimientoBancoBO)
        {
            // Does not chain to the parameterless constructor, so none of its defaults (today's
            // dates, Tasa 1, "DP", "BAN", "TF") are applied here; which fields get filled is up to
            // the inherited ActualizarObjetoBaseDesdeObjeto.
            ActualizarObjetoBaseDesdeObjeto(objPKMovimientoBancoBO);
        }

        #endregion
        #region Propiedades
        /// <summary>
        /// Propiedad de Clase PK de tipo char(20)
        /// </summary>
        [DatabaseColumnAttribute("Mov_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("Mov_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Mov_Num  
        {
            // Two column entries share the key: Mov_Num for create, search and update, and
            // Mov_NumOri, flagged GetObjectOld, for update and delete.
            get { return _pk_Mov_Num; }
            // As in every setter written this way, an equal value returns without a notification,
            // and null assigned over null counts as equal.
            set { if (_pk_Mov_Num != value) { _pk_Mov_Num = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Mov_Num")); } }
        }

        /// <summary>
        /// Propiedad de Clase Mixta de tipo char(60)
        /// </summary>
        [DatabaseColumnAttribute("Descrip", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Descrip
        {
            get { return _descrip; }
            set { if (_descrip != value) { _descrip = value; OnPropertyChanged(new PropertyChangedEventArgs("Descrip")); } }
        }

        /// <summary>
        /// Propiedad de Clase Mixta de tipo char(6)
        /// </summary>
        [DatabaseColumnAttribute("Cod_Cta", ColumnDomain.Char, Size = 6)]
        public string Codigo
        {
            get { return _codigo; }
            set { if (_codigo != value) { _codigo = value; OnPropertyChanged(new PropertyChangedEventArgs("Codigo")); } }
        }


        /// <summary>
        /// Propiedad de Clase Mixta de tipo smalldatetime(4)
        /// </summary>
        [DatabaseColumnAttribute("Fecha", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // An equal date returns early, so reassigning the same Fecha neither copies it
                // into Fecha_Che nor raises events. When the date is copied, Fecha_Che's
                // notification fires before Fecha's. Example: with Origen "BAN", setting Fecha to
                // a new day moves Fecha_Che to that day as well.
                if (_fecha != value)
                {
                    // Unless the origin is "PAG", the cheque date follows the movement date. For
                    // origin "PAG", Fecha_Che keeps its own value. A null Origen counts as not
                    // "PAG".
                    _fecha = value; if (!string.Equals(Origen, "PAG")) Fecha_Che = value; OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }

        /// <summary>
        /// Banc_Tarj and Moneda carry no DatabaseColumnAttribute, so, unlike their neighbours, they
        /// have no column entry of their own.
        /// </summary>
        public string Banc_Tarj
        {
            get { return _banc_Tarj; }
            set { if (_banc_Tarj != value) { _banc_Tarj = value; OnPropertyChanged(new PropertyChangedEventArgs("Banc_Tarj")); } }
        }

        public string Moneda
        {
            get { return _moneda; }
            set { if (_moneda != value) { _moneda = value; OnPropertyChanged(new PropertyChangedEventArgs("Moneda")); } }
        }

        [DatabaseColumnAttribute("Tasa", ColumnDomain.Decimal)]
        public decimal Tasa
        {
            get { return _tasa; }
            set { if (_tasa != value) { _tasa = value; OnPropertyChanged(new PropertyChangedEventArgs("Tasa")); } }
        }

        [DatabaseColumnAttribute("Tipo_Op", ColumnDomain.Char, Size = 2)]
        public string TipoMov
        {
            get { return _tipoMov; }
            set { if (_tipoMov != value) { _tipoMov = value; OnPropertyChanged(new PropertyChangedEventArgs("TipoMov")); } }
        }

        [DatabaseColumnAttribute("Doc_Num", ColumnDomain.Char, Size = 20)]
        public string Doc_Num
        {
            get { return _doc_Num; }
            set { if (_doc_Num != value) { _doc_Num = value; OnPropertyChanged(new PropertyChangedEventArgs("Doc_Num")); } }
        }

        /// <summary>
        /// The search-match list names Monto_D and Monto_H, the two unmapped auto-properties
        /// declared at the end of the class.
        /// </summary>
        [DatabaseColumnAttribute("Monto", ColumnDomain.Decimal, matchBusqueda = new[] { "Monto_D", "Monto_H" })]
        public decimal Monto
        {
            get { return _monto; }
            set { if (_monto != value) { _monto = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto")); } }
        }

        [DatabaseColumnAttribute("co_cta_ingr_egr", ColumnDomain.Char, Size = 20, Nullable = false)]
        public string Cta_Egre
        {
            get { return _cta_Egre; }
            set
            {
                if (_cta_Egre != value)
                { _cta_Egre = value; OnPropertyChanged(new PropertyChangedEventArgs("Cta_Egre")); }
            }
        }

        /// <summary>
        /// Also read by the Fecha setter, where the value "PAG" stops Fecha from being copied into
        /// Fecha_Che; changing Origen later does not resync the two dates.
        /// </summary>
        [DatabaseColumnAttribute("Origen", ColumnDomain.Char, Size = 3, Nullable = false)]
        public string Origen
        {
            get { return _origen; }
            set { if (_origen != value) { _origen = value; OnPropertyChanged(new PropertyChangedEventArgs("Origen")); } }
        }

        [DatabaseColumnAttribute("Cob_Pag", ColumnDomain.Char, Size = 20, Nullable = false)]
        public string Cob_Pag
        {
            get { return _cob_Pag; }
            set { if (_cob_Pag != value) { _cob_Pag = value; OnPropertyChanged(new PropertyChangedEventArgs("Cob_Pag")); } }
        }

        [DatabaseColumnAttribute("IDB", ColumnDomain.Decimal, Nullable = false)]
        public decimal IDB
        {
            get { return _IDB; }
            set { if (_IDB != value) { _IDB = value; OnPropertyChanged(new PropertyChangedEventArgs("IDB")); } }
        }

        [DatabaseColumnAttribute("Dep_Num", ColumnDomain.VarChar, Nullable = false)]
        public string Dep_Num
        {
            get { return _dep_Num; }
            set { if (_dep_Num != value) { _dep_Num = value; OnPropertyChanged(new PropertyChangedEventArgs("Dep_Num")); } }
        }

        [DatabaseColumnAttribute("Anulado", ColumnDomain.Boolean, Nullable = false)]
        public bool Anulado
        {
            get { return _anulado; }
            set { if (_anulado != value) { _anulado = value; OnPropertyChanged(new PropertyChangedEventArgs("Anulado")); } }
        }

        [DatabaseColumnAttribute("Conciliado", ColumnDomain.Boolean, Nullable = false)]
        public bool Conciliado
        {
            get { return _conciliado; }
            set { if (_conciliado != value) { _conciliado = value; OnPropertyChanged(new PropertyChangedEventArgs("Conciliado")); } }
        }

        [DatabaseColumnAttribute("Saldo_Ini", ColumnDomain.Boolean, Nullable = false)]
        public bool SaldoIni
        {
            get { return _saldo_Ini; }
            set { if (_saldo_Ini != value) { _saldo_Ini = value; OnPropertyChanged(new PropertyChangedEventArgs("SaldoIni")); } }
        }

        [DatabaseColumnAttribute("Ori_Dep", ColumnDomain.Boolean, Nullable = false)]
        public bool Ori_Dep
        {
            get { return _ori_Dep; }
            set { if (_ori_Dep != value) { _ori_Dep = value; OnPropertyChanged(new PropertyChangedEventArgs("Ori_Dep")); } }
        }

        [DatabaseColumnAttribute("Dep_Con", ColumnDomain.Integer, Nullable = false)]
        public int Dep_Con
        {
            get { return _dep_Con; }
            set { if (_dep_Con != value) { _dep_Con = value; OnPropertyChanged(new PropertyChangedEventArgs("Dep_Con")); } }
        }

        /// <summary>
        /// The != on DateTime? treats null against a date as a change and null against null as
        /// equal, so clearing an already empty Fec_Con raises nothing.
        /// </summary>
        [DatabaseColumnAttribute("Fec_Con", ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Fec_Con
        {
            get { return _fec_Con; }
            set { if (_fec_Con != value) { _fec_Con = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_Con")); } }
        }

        [DatabaseColumnAttribute("Cod_IngBen", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Cod_IngBen
        {
            get { return _cod_IngBen; }
            set { if (_cod_IngBen != value) { _cod_IngBen = value; OnPropertyChanged(new PropertyChangedEventArgs("Cod_IngBen")); } }
        }

        [DatabaseColumnAttribute("Fecha_Che", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha_Che
        {
            get { return _fecha_Che; }
            set { if (_fecha_Che != value) { _fecha_Che = value; OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Che")); } }
        }

        /// <summary>
        /// FecCom and NumCom are mapped for Buscar only; the parameterless constructor leaves
        /// FecCom at DateTime.MinValue and NumCom at 0.
        /// </summary>
        [DatabaseColumnAttribute("FecCom", ColumnDomain.DateTime, Nullable = false, CRUD = Buscar)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set { if (_fecCom != value) { _fecCom = value; OnPropertyChanged(new PropertyChangedEventArgs("FecCom")); } }
        }

        [DatabaseColumnAttribute("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = Buscar)]
        public int NumCom
        {
            get { return _numCom; }
            set { if (_numCom != value) { _numCom = value; OnPropertyChanged(new PropertyChangedEventArgs("NumCom")); } }
        }

        [DatabaseColumnAttribute("Dis_Cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set { if (_dis_Cen != value) { _dis_Cen = value; OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen")); } }
        }

        /// <summary>
        /// Mapped for Buscar only, to the timestamp column MarcaTiempoCheque. Unlike the other
        /// mapped properties, the setter assigns without an equality check and raises no
        /// PropertyChanged.
        /// </summary>
        [DatabaseColumnAttribute("MarcaTiempoCheque", ColumnDomain.TimeStamp, CRUD = Buscar)]
        public byte[] MarcaTiempoAdi
        {
            get { return _marcaTiempoAdi; }
            set { _marcaTiempoAdi = value; }
        }


        /// <summary>
        /// The auto-properties from here down have no column attribute and raise no change
        /// notification, so PropertyChanged listeners are not told when they change.
        /// </summary>
        public decimal Monto_H { get; set; }

        public decimal Monto_D { get; set; }

        public string Tipo { get; set; }

        public AuxiliarDefinicionBO.IdPantalla NombrePantalla { get; set; }

        /// <summary>
        /// SaldoCuenta is not touched by the parameterless constructor and starts at 0.
        /// </summary>
        public decimal SaldoCuenta { get; set; }

        public bool NoAfectarSaldo { get; set; }

        #endregion

    }
}
