/*
 * Holds one row of the saMovimientoCaja table as an object. Its persisted properties carry
 * DatabaseColumn declarations and call the inherited OnPropertyChanged only when the new value
 * differs from the stored one. The constructor writes defaults straight into the fields, so no
 * change events fire while the object is built. Fecha is the only setter with a side effect:
 * unless Origen is "PAG", it copies the new date into Fecha_Che. Callers that need Fecha_Che to
 * stay independent should therefore set Origen before Fecha. Tipo, IDB, NombrePantalla, SaldoCaja
 * and NoAfectarSaldo have no column declaration and raise no events.
 */
using System;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Besides the table name, the class carries its own class-level column declaration "Campo",
	/// with a size and CRUD value separate from the property-level declarations below.
	/// </summary>
	[Serializable()]
	[DatabaseTable("saMovimientoCaja")]
	[DatabaseColumn("Campo", ColumnDomain.Char, Size=6,CRUD=16)]
	public class MovimientoCajaBO : TablaBO, Drarara.Administrativo.DefinicionBO.IMovimientoCajaBO
	{
		#region Constructor 

		/// <summary>
		/// Assigns starting values to the backing fields rather than the properties, so subscribers
		/// are not notified of them. Anulado, Depositado, Conciliado, Transferido and SaldoIni keep
		/// false, FecCom keeps DateTime.MinValue, NumCom keeps 0 and Dis_Cen keeps null, because
		/// none of them is set here.
		/// </summary>
		public MovimientoCajaBO()
		{
			this._movNum = string.Empty;
			this._fecha = DateTime.Today;
			this._descrip = string.Empty;
			this._codigo = string.Empty;
			// Tasa starts at 1 rather than the decimal default of 0.
			this._tasa = 1;
			this._tipoMov = "E";
			this._formaPag = "EF";
			this._numPago = string.Empty;
			this._coBan = string.Empty;
			this._coTarj = string.Empty;
			this._coIngr = string.Empty;
			this._monto = 0;
			this._origen = "CAJ";
			this._docNum = string.Empty;
			this._nroDeposito = string.Empty;
			this._movNro = string.Empty;
			// Tipo is set through its property, but that setter raises no event, so construction
			// stays silent.
			Tipo = "ET";
			this._docNum = String.Empty;
			// Fecha_Che starts at today like Fecha, matching what the Fecha setter keeps in step
			// for origins other than "PAG".
			this._fecha_Che = DateTime.Today;
			this.NoAfectarSaldo = false;
		} 
		#endregion


		/// <summary>
		/// Besides its own setter, this field is written through the Fecha setter whenever Origen
		/// is not "PAG".
		/// </summary>
		private DateTime _fecha_Che;

		#region Atributos
		private string _movNum;
		private DateTime _fecha;
		private string _descrip;
		private string _codigo;
		private decimal _tasa;
		private string _tipoMov;
		private string _formaPag;
		private string _numPago;
		private string _coBan;
		private string _coTarj;
		private string _coIngr;
		private decimal _monto;
		private bool _saldoIni;
		private string _origen;
		private string _docNum;
		private string _nroDeposito;
		private bool _anulado;
		private bool _depositado;
		private bool _conciliado;
		private bool _transferido;
		private string _movNro;
		private DateTime _fecCom;

		private int _numCom;
		private string _dis_Cen;
		#endregion 

		#region MetodosSobreEscritos

        

		#endregion

		#region Propiedades de la clase
	

        /// <summary>
        /// MovNum carries two key column declarations, "mov_numOri" with GetObjectOld and
        /// "mov_num". They have different CRUD values, and both read this one property.
        /// </summary>
        [DatabaseColumn("mov_numOri", ColumnDomain.Char, Size=20, IsPk=true, GetObjectOld=true,CRUD=12)]
        [DatabaseColumn("mov_num", ColumnDomain.Char, Size=20, IsPk=true,CRUD=7)]
		public string MovNum
		{
			get {return this._movNum;}
			set 
            {
                // String == is ordinal and case-sensitive. Assigning "a001" over "A001" counts as
                // a change and raises the event, while assigning the same text again returns
                // without notifying. Every setter below follows this pattern.
                if (this._movNum == value)
                {
                    return;
                } 

				this._movNum = value; 
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("MovNum"));
			}
		}

		[DatabaseColumn("Fecha", ColumnDomain.DateTime, Nullable=false)]
		public DateTime Fecha
		{
			get {return this._fecha;}
			set 
            {
                // Returning early on an unchanged date also skips the Fecha_Che copy. Re-assigning
                // the current Fecha therefore never resyncs a Fecha_Che that was changed
                // separately.
                if (this._fecha == value)
                {
                    return;
                }
				this._fecha  = value;
			    // Object.Equals is false when Origen is null or any text other than exactly "PAG",
			    // and in those cases Fecha_Che follows. Example: with the default Origen "CAJ",
			    // setting Fecha to a new date D also sets Fecha_Che to D, and Fecha_Che's event
			    // fires before Fecha's. With Origen "PAG", Fecha_Che keeps its old value.
			    if (!Object.Equals("PAG",this.Origen)) 
					this.Fecha_Che= value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
			}
		}

		[DatabaseColumn("descrip", ColumnDomain.VarChar, Size=60,Nullable=true)]
		public string Descrip
		{
			get {return this._descrip;}
			set 
            {
                if (this._descrip == value)
                {
                    return;
                }
				this._descrip  = value;
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
			}
		}

        [DatabaseColumn("cod_caja", ColumnDomain.Char, Size = 6)]
		public string Codigo
		{
			get {return this._codigo;}
			set 
            {
                if (this._codigo == value)
                {
                    return;
                }
				this._codigo = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo"));
			}
		}

		[DatabaseColumn("tasa", ColumnDomain.Decimal,Nullable=true)]
		public decimal Tasa
		{
			get {return this._tasa;}
			set 
			{
                // Decimal equality compares numeric value, not scale. Replacing 1 with 1.00 is
                // treated as no change, so the stored value keeps its old scale and no event
                // fires. Monto behaves the same way.
                if (this._tasa == value)
                {
                    return;
                }
				this._tasa = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
			}
		}


		[DatabaseColumn("tipo_mov", ColumnDomain.Char, Size=2,Nullable=true)]
		public string TipoMov
		{
			get {return this._tipoMov;}
			set 
			{
                if (this._tipoMov == value)
                {
                    return;
                }
				this._tipoMov = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("TipoMov"));
			}
		}

        [DatabaseColumn("forma_pag", ColumnDomain.Char, Size = 2, Nullable = true)]
        public string FormaPag
		{
			get {return this._formaPag;}
			set 
			{
                if (this._formaPag == value)
                {
                    return;
                }
				this._formaPag = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("FormaPag"));
			}
		}

		[DatabaseColumn("num_pago", ColumnDomain.VarChar, Size=20, Nullable=true)]
		public string NumPago
		{
			get {return this._numPago;}
			set 
			{
                if (this._numPago == value)
                {
                    return;
                }
				this._numPago = value;
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("NumPago"));
			}
		}

        [DatabaseColumn("co_ban", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string CoBan
		{
			get {return this._coBan;}
			set 
			{
                if (this._coBan == value)
                {
                    return;
                }
				this._coBan = value; 

				this.OnPropertyChanged(new PropertyChangedEventArgs("CoBan"));
			}
		}

		[DatabaseColumn("co_tar", ColumnDomain.Char, Size=6, Nullable=true)]
        public string CoTarj
		{
			get {return this._coTarj;}
			set 
			{
                if (this._coTarj == value)
                {
                    return;
                }
				this._coTarj = value; 
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("CoTarj"));
			}
		}

        [DatabaseColumn("co_cta_ingr_egr", ColumnDomain.Char, Size = 20, Nullable = false)]
        public string CoIngr
		{
			get {return this._coIngr;}
			set 
			{
                if (this._coIngr == value)
                {
                    return;
                }
				this._coIngr = value; 

				this.OnPropertyChanged(new PropertyChangedEventArgs("CoIngr"));
			}
		}

		/// <summary>
		/// Besides the column, this declaration lists two search names, Monto_D and Monto_H, for
		/// this property.
		/// </summary>
		[DatabaseColumn("monto", ColumnDomain.Decimal, matchBusqueda = new string[] { "Monto_D", "Monto_H" })]
		public decimal Monto
		{
			get {return this._monto;}
			set 
			{
                if (this._monto == value)
                {
                    return;
                }
				this._monto = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
			}
		}

		[DatabaseColumn("saldo_ini", ColumnDomain.Boolean,Nullable=true)]
		public bool SaldoIni
		{
			get {return this._saldoIni;}
			set 
			{
                if (this._saldoIni == value)
                {
                    return;
                }
				this._saldoIni = value; 

				this.OnPropertyChanged(new PropertyChangedEventArgs("SaldoIni"));
			}
		}

		[DatabaseColumn("origen", ColumnDomain.Char, Size=3,Nullable=true)]
		public string Origen 
		{
			get{return this._origen;}
			set
			{
                if (this._origen == value)
                {
                    return;
                }
				this._origen = value; 

				this.OnPropertyChanged(new PropertyChangedEventArgs("Origen"));
			}
		}

		[DatabaseColumn("doc_num", ColumnDomain.VarChar, Size=20, Nullable=true)]
		public string DocNum
		{
			get {return this._docNum;}
			set 
			{
                if (this._docNum == value)
                {
                    return;
                }
				this._docNum = value; 
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("DocNum"));
			}
		}

		[DatabaseColumn("Dep_Num", ColumnDomain.Char, Size=20, Nullable=true)]
		public string NroDeposito
		{
			get {return this._nroDeposito;}
			set 
			{
                if (this._nroDeposito == value)
                {
                    return;
                }
				this._nroDeposito = value; 
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("NroDeposito"));
			}
		}

		[DatabaseColumn("anulado", ColumnDomain.Boolean,Nullable=true)]
		public bool Anulado
		{
			get {return this._anulado;}
			set 
			{
                if (this._anulado == value)
                {
                    return;
                }
				this._anulado = value; 
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("Anulado"));
			}
		}

		[DatabaseColumn("Depositado", ColumnDomain.Boolean,Nullable=true)]
		public bool Depositado
		{
			get {return this._depositado;}
			set 
			{
                if (this._depositado == value)
                {
                    return;
                }
				this._depositado = value; 
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("Depositado"));
			}
		}

		[DatabaseColumn("Conciliado", ColumnDomain.Boolean,Nullable=true)]
		public bool Conciliado
		{
			get {return this._conciliado;}
			set 
			{
                if (this._conciliado == value)
                {
                    return;
                }
				this._conciliado = value; 
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("Conciliado"));
			}
		}

		[DatabaseColumn("transferido", ColumnDomain.Boolean,Nullable=true)]
		public bool Transferido
		{
			get {return this._transferido;}
			set 
			{
                if (this._transferido == value)
                {
                    return;
                }
				this._transferido = value; 
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("Transferido"));
			}
		}

		[DatabaseColumn("mov_nro", ColumnDomain.VarChar, Size=10, Nullable=true)]
		public string MovNro
		{
			get {return this._movNro;}
			set 
			{
                if (this._movNro == value)
                {
                    return;
                }
				this._movNro = value; 
				
				this.OnPropertyChanged(new PropertyChangedEventArgs("MovNro"));
			}
		}

        /// <summary>
        /// Fecha_Che is non-nullable like Fecha and can be set on its own. A later Fecha change
        /// overwrites it unless Origen is "PAG" at that moment.
        /// </summary>
        [DatabaseColumn("fecha_che", ColumnDomain.DateTime, Nullable = false)]
		public DateTime Fecha_Che
		{
			get {return this._fecha_Che;}
			set 
			{
                if (this._fecha_Che == value)
                {
                    return;
                }
				this._fecha_Che = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Che"));
			}
		}
		#endregion

		#region Propiedades Locales

        /// <summary>
        /// Tipo is a plain holder with no column declaration, no equality check and no change
        /// event. Every assignment is stored, even a repeat of the current value.
        /// </summary>
        private string _tipo;
        public string Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                _tipo = value;
            }

        }

        /// <summary>
        /// IDB, NombrePantalla and SaldoCaja, like Tipo, only store what callers assign and notify
        /// no one.
        /// </summary>
        private decimal _idb;
        public decimal IDB
        {
            get { return _idb; }
            set { _idb = value; }
        }

        private IdPantalla _nombrePantalla;
        public IdPantalla NombrePantalla
        {
            get { return _nombrePantalla; }
            set { _nombrePantalla = value; }
        }

        private decimal _saldoCaja;
        public decimal SaldoCaja
        {
            get { return _saldoCaja; }
            set { _saldoCaja = value; }
        }

        /// <summary>
        /// Although Dis_Cen sits in this region, it has a column declaration and notifies on change
        /// like the table properties. It starts null, so the first assignment of any string, even
        /// an empty one, raises the event.
        /// </summary>
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set
            {
                if (_dis_Cen != value) {
                   _dis_Cen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// FecCom and NumCom are both declared with CRUD=2 and are nullable. Until assigned they
        /// hold DateTime.MinValue and 0, not null.
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = true,CRUD=2)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set {
                if (_fecCom == value) return;
                _fecCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = true,CRUD=2)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom == value) return;
                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        /// <summary>
        /// NoAfectarSaldo is set to false in the constructor, the same as its default. It has no
        /// column declaration and raises no event.
        /// </summary>
        private bool _noAfectarSaldo;
        public bool NoAfectarSaldo
        {
            get { return _noAfectarSaldo; }
            set { _noAfectarSaldo = value; }
        }
		#endregion Propiedades Locales

		#region Método Virtuales y Sobre-escritura
		#endregion

        
	}
}
