using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;

using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Reflection;


namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Este objeto almacena una forma de pago, registrado en la tabla: saPagoTPReng, en la
	/// base de datos de tipo SQL
	/// </summary>
	[Serializable]
	[DatabaseTableAttribute("saPagoTPReng")]
	public class PagoTPRenglonABO : RenglonesBO, IPagoTPRenglonABO, IProcesoManejoSaldoBO
	{
		#region Members

		/// <summary>
		/// Not mapped to a column; Mont_Doc's setter resets it to the new amount, so any partial
		/// balance set before is lost when the amount changes.
		/// </summary>
		private decimal _saldo;
		private string _tipoSaldo;
		private string _pk_Cob_Num;
		private string _forma_Pag;
		private string _mov_Num_C;
		private string _co_Mone;
		private decimal _mont_Doc;
		private string _mov_Num_B;
		private string _num_Doc;
		private bool _devuelto;
		private string _co_Ban;
		private string _cod_Caja;
		private DateTime _fechaChe;
		private string _cod_Cta;
		private byte[] _marcaTiempoCheque;
		private decimal _saldoCaja;
		private decimal _saldoBanco;
		/// <summary>
		/// Rate between the payment currency and local currency; Mont_Doc_OM divides by it, so it
		/// must never be zero.
		/// </summary>
		private decimal _tasa;
		private bool _movimientoBloqueado;

		#endregion

		#region Constructors

        /// <summary>
        /// Constructor (vacío)
        /// </summary>
        public PagoTPRenglonABO()
            : base()
		{
			_pk_Cob_Num = string.Empty;
			// A new line defaults to "EF" (cash), so a payment with no form chosen is treated as
			// cash.
			_forma_Pag = "EF";
			_mov_Num_C = string.Empty;
			_co_Mone = string.Empty;
			_mont_Doc = 0; //Monto en Moneda Local
			_mov_Num_B = string.Empty;
			_num_Doc = string.Empty;
			_devuelto = false;
	    	_co_Ban = string.Empty;
			_cod_Caja =string.Empty;
			// The cheque date starts at the moment of creation, not at a blank date, because the
			// column does not allow null.
			_fechaChe = DateTime.Now;
			_marcaTiempoCheque = null;
			_saldoBanco=0;
			_saldoCaja=0;
			// Starts at 1 so a line in local currency gives Mont_Doc_OM equal to Mont_Doc.
			_tasa=1;
		}

		/// <summary>
		/// PK de un renglón de pago.
		/// </summary>
        public PagoTPRenglonABO(IPKPagoRenglonArbolBO pkPagoRenglonArbolBO)
			: base()
		{
			// Unlike the empty constructor, this path does not run the field defaults above, so
			// strings stay null unless the key copy fills them; Tasa starts at 1.
			_tasa=1;
			ActualizarObjetoBaseDesdeObjeto(pkPagoRenglonArbolBO); 
		}
		#endregion

		#region Public Properties

		///<summary>
		///Es la columna clave principal de la tabla saPagoTPReng de tipo char con un tamaño de 20.
		///</summary>
		///<remarks>
		///Et código del pago que tiene este renglón
		///</remarks>
		[DatabaseColumnAttribute("Cob_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar ) ]
		[DatabaseColumnAttribute("Cob_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD=Actualizar | Eliminar )]

		public string Pk_Cob_Num
		{
			get
			{
                return _pk_Cob_Num;
			}
			set
			{
                if (_pk_Cob_Num != value)
                {
                    _pk_Cob_Num = value;

                    // The Renglones notice goes out before the property's own notice, so a parent
                    // listening on the lines sees the change first.
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cob_Num"));
                }
			}
		}

		///<summary>
		///Es la columna de tipo varchar de tamaño 2 que indica Forma_Pag.		
		///</summary>
		///<remarks>
		///Forma de pago
		///EF efectivo
		///AN Anticipo
		///CH cheque
		///CL cobrar
		///CX yote
		///TA Tarjeta de credito
		///TB tarjeta debito
		///TD Transferencia
		///</remarks>
		[DatabaseColumnAttribute("Forma_Pag", ColumnDomain.VarChar, Size=2, Nullable=false)]
		public string Forma_Pag
		{
			get{return _forma_Pag;}
			set
			{
				if(_forma_Pag != value)
				{
					_forma_Pag = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Forma_Pag"));									
				}
			}
		}

		/// <summary>
		/// Not mapped to a column, so it is not read or written with the row.
		/// </summary>
		public decimal Saldo
		{
			get { return _saldo; }
			set { _saldo = value; }
		}

		public string TipoSaldo
		{
			get { return _tipoSaldo; }
			set { _tipoSaldo = value; }
		}

		///<summary>
		///Es la columna de tipo varchar de tamaño 20 que indica el numeroa de movimiento de cxc.		
		///</summary>
		///<remarks>
		///Es la referencia al movimiento de cliente generado en la tabla saMovimientoCta, por el pago, 
		///si esta habilitado saConfiguracion.Con_MovCxC
		///</remarks>
		[DatabaseColumnAttribute("Mov_Num_C", ColumnDomain.VarChar, Size=20, Nullable=false)]
		public string Mov_Num_C
		{
			get{return _mov_Num_C;}
			set
			{
				if(_mov_Num_C != value)
				{
					_mov_Num_C = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Mov_Num_C"));									
				}
			}
		}
		///<summary>
		///Es la columna de tipo varchar de tamaño 20 que indica el numeroa de movimiento de bancos.		
		///</summary>
		///<remarks>
		///Es la referencia al movimiento de bancos generado en la tabla saMovimientoBancos, por el pago, 
		///si esta habilitado saConfiguracion.Con_MovBanco
		///</remarks>
		[DatabaseColumnAttribute("Mov_Num_B", ColumnDomain.VarChar, Size=20, Nullable=false)]
		public string Mov_Num_B
		{
			get{return _mov_Num_B;}
			set
			{
				if(_mov_Num_B != value)
				{
					_mov_Num_B = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Mov_Num_B"));									
				}
			}
		}
		///<summary>
		///Es la columna de tipo varchar de tamaño 20 que indica un número de documento.		
		///</summary>
		///<remarks>
		///Número de documento
		///</remarks>
		[DatabaseColumnAttribute("Num_Doc", ColumnDomain.Char, Size=20, Nullable=true)]
		public string Num_Doc
		{
			get{return _num_Doc;}
			set
			{
				if(_num_Doc != value)
				{
					_num_Doc = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Num_Doc"));									
				}
			}
		}
		///<summary>
		///Es la columna de tipo bit que indica Devuelto.		
		///</summary>
		///<remarks>
		///Indica si el cliente emite el cheque
		///</remarks>
		[DatabaseColumnAttribute("Devuelto", ColumnDomain.Boolean, Nullable=false)]
		public bool Devuelto
		{
			get{return _devuelto;}
			set
			{
				if(_devuelto != value)
				{
					_devuelto = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Devuelto"));									
				}
			}
		}
		///<summary>
		///Es la columna de tipo numérica como monto
		///</summary>
		///<remarks>
		///Monto del pago en moneda local
		///</remarks>
		[DatabaseColumnAttribute("Mont_Doc", ColumnDomain.Decimal, Nullable=false)]
		public decimal Mont_Doc
		{
			get{return _mont_Doc;}
			set
			{
				if(_mont_Doc != value)
				{
					//Actualizar Monto en el objeto padre                    
	                if (_eventMontoTotal != null)
		                _eventMontoTotal(value - _mont_Doc);

					_mont_Doc = value;
					_saldo = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Mont_Doc"));																						
				}
			}
		}

        /// <summary>
        /// Monto en la moneda original del documento
        /// </summary>
        public decimal Mont_Doc_OM
        {
            get
            {
                // Rounded to 2 decimals: 1000 local at rate 3 gives 333.33.
                return Math.Round(_mont_Doc / _tasa, 2);
            }
            set
            {
                //siempre es de solo lectura
            }
        }

		///<summary>
		///Es la columna de tipo varchar de tamaño 6 que indica la moneda de pago.		
		///</summary>
		///<remarks>
		///Clave de la moneda con la que se registro el pago
		///</remarks>
		[DatabaseColumnAttribute("Co_Mone", ColumnDomain.VarChar, Size=6, Nullable=false, CRUD= Buscar)]
		public string Co_Mone
		{
			get{return _co_Mone;}
			set
			{
				if(_co_Mone != value)
				{
					_co_Mone = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Co_Mone"));									
				}
			}
		}
		///<summary>
		///Es la columna de tipo char de tamaño 6 que indica la cuentaa.		
		///</summary>
		///<remarks>
		///Clave de la cuenta citypa, forma pago ANTICIpo
		///</remarks>
		[DatabaseColumnAttribute("Cod_Cta", ColumnDomain.VarChar, Size=6, Nullable=false)]
		public string Cod_Cta
		{
			get{return _cod_Cta;}
			set
			{
				if(_cod_Cta != value)
				{
					_cod_Cta = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cta"));									
				}
			}
		}
		///<summary>
		///Es la columna de tipo varchar de tamaño 6 que indica el cod de la caja.		
		///</summary>
		///<remarks>
		///Clave de la caja
		///</remarks>
		[DatabaseColumnAttribute("Cod_Caja", ColumnDomain.VarChar, Size=6, Nullable=false)]
		public string Cod_Caja
		{
			get{return _cod_Caja;}
			set
			{
				if(_cod_Caja != value)
				{
					_cod_Caja = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Cod_Caja"));									
				}
			}
		}
		///<summary>
		///Es la columna de tipo DateTime de tamaño 8 que indica el fecha_che.		
		///</summary>
		///<remarks>
		///Fecha del cheque
		///</remarks>
		[DatabaseColumnAttribute("fecha_che", ColumnDomain.DateTime, Nullable=false)]
		public DateTime Fecha_Che
		{
			get{return _fechaChe;}
			set
			{
				if(_fechaChe != value)
				{
					_fechaChe = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Che"));									
				}
			}
		}

		///<summary>
		///Es la columna de tipo varchar de tamaño 6 que indica la clave del banco.		
		///</summary>
		///<remarks>
		///Clave del banco
		///</remarks>
		[DatabaseColumnAttribute("Co_Ban", ColumnDomain.VarChar, Size=6, Nullable=false, CRUD = Buscar)]
		public string Co_Ban
		{
			get{return _co_Ban;}
			set
			{
				if(_co_Ban != value)
				{
					_co_Ban = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban"));									
				}
			}
		}

		/// <summary>
		/// Read only from the database; used for optimistic concurrency on the cheque, and compared
		/// by reference, so an equal but new array still raises the change notice.
		/// </summary>
		[DatabaseColumnAttribute("MarcaTiempoCheque", ColumnDomain.TimeStamp, CRUD = Buscar)]
		public byte[] MarcaTiempoCheque
		{
		    get { return _marcaTiempoCheque; }
		    set 
            { 
                if (_marcaTiempoCheque == value) return;
				        
                _marcaTiempoCheque = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MarcaTiempoCheque"));
		    }
		}

		public decimal SaldoCaja
		{
			get { return _saldoCaja; }
			set
			{
                if (_saldoCaja == value) return;
                
                _saldoCaja = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SaldoCaja"));
			}
		}

		public decimal SaldoBanco
		{
			get { return _saldoBanco; }
			set
			{
                if (_saldoBanco == value) return;
                
                _saldoBanco = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SaldoBanco"));
			}
		}

		[DatabaseColumnAttribute("Tasa", ColumnDomain.Decimal, Nullable = false, CRUD=Buscar)]
		public decimal Tasa
		{
			get { return _tasa; }
			set
			{
                if (_tasa == value) return;
                
                _tasa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
			}
		}

		[DatabaseColumnAttribute("MovimientoBloqueado", ColumnDomain.Boolean, CRUD=Buscar)]
		public bool MovimientoBloqueado
		{
			get { return _movimientoBloqueado; }
			set
			{
                if (_movimientoBloqueado == value) return;
                
                _movimientoBloqueado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MovimientoBloqueado"));
			}
		}

		#endregion

		#region Base Members
		/// <summary>
		/// Base Procesing
		/// </summary>
		public override void RenglonValido(object objPadre, int iOriComprobante)
		{
			
		}

        #endregion

        #region Serialization Members
        protected PagoTPRenglonABO(SerializationInfo info, StreamingContext context)
        {
            // Every public property is read back by name, so a property added without a matching
            // entry in GetObjectData makes GetValue throw on deserialization.
            foreach (PropertyInfo p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            _saldo = (decimal)info.GetValue("Saldo", typeof(decimal));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Properties are stored by name; the event-registration property is left out because
            // delegates to forms or parents should not be serialized.
            foreach (PropertyInfo p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(p.Name, p.GetValue(this, null));
        }
        #endregion

        #region Events
        public delegate void DelegadoMontoTotal(decimal valor);

        public event DelegadoMontoTotal _eventMontoTotal;
        /// <summary>
        /// Adding the very same delegate twice in a row is ignored so the parent total is not
        /// updated twice per change; a different delegate is still chained.
        /// </summary>
        public event DelegadoMontoTotal EventMontoTotal
        {
            add
            {
                if (_eventMontoTotal == value) return;
                _eventMontoTotal += value;
            }
            remove
            {
                _eventMontoTotal -= value;
            }
        }

        public delegate void DelegadoMontoTotalOM(decimal valor);

        public event DelegadoMontoTotalOM _eventMontoTotalOM;
        public event DelegadoMontoTotalOM EventMontoTotalOM
        {
            add
            {
                if (_eventMontoTotalOM == value) return;
                _eventMontoTotalOM += value;
            }
            remove
            {
                _eventMontoTotalOM -= value;
            }
        }
        #endregion
    }
}
