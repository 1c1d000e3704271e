/*
 * Business objects here describe purchase documents, their keys, commission-generation keys,
 * payment configuration and automatic-reconciliation rows, each mapped to a database table through
 * DatabaseTable and DatabaseColumn attributes. Key classes map a single property to several
 * columns that differ only in CRUD role, so the same value serves create, search, update or
 * navigation. Constructors fix Contexto to the screen the object belongs to, overriding the Base
 * default set by the key base class. Setters skip unchanged values, and most raise
 * PropertyChanged. The reconciliation row also raises RenglonCambio first and serializes itself by
 * reflecting over its public properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The class-level Campo column carries the ProximoCodigo role. Header and line behaviour come
    /// from ProcesoCompraBO, closed over the line class and its interface.
    /// </summary>
    [DatabaseTable("saFacturaCompra")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
	[Serializable]
	public class FacturaCompraBO : ProcesoCompraBO<FacturaCompraRenglonBO, IFacturaCompraRenglonBO> , IFacturaCompraBO
	{
		#region Constructores

		public FacturaCompraBO()
			: base()
		{
			// This runs after the base constructor, so FacturaCompra replaces whatever context the
			// base assigned.
			Contexto = AuxiliarDefinicionBO.IdPantalla.FacturaCompra;
		}

		/// <summary>
		/// Chaining to this() sets Contexto before ActualizarObjetoBaseDesdeObjeto copies the key
		/// values into the object.
		/// </summary>
		public FacturaCompraBO(IPKFacturaCompraBO objPk_FacturaCompraBO)
			: this()
		{
			ActualizarObjetoBaseDesdeObjeto(objPk_FacturaCompraBO);
		}

		#endregion
	}

	/// <summary>
	/// The constraint requires IOBJ to be an IProcesoCompraBO over IOBJRGL, so the object
	/// constructor only accepts documents whose line type matches the one the key was declared
	/// with.
	/// </summary>
	[Serializable]
	public class PKProcesoCompraBO<IOBJ, IOBJRGL> : PKManejaConcurrenciaBO, IPKProcesoCompraBO
		where IOBJ : IProcesoCompraBO<IOBJRGL>
	{
		#region Propiedades

		/// <summary>
		/// One value feeds three key columns by role: Doc_NumOri for Actualizar, Doc_Num for Buscar
		/// and CampoClave1 for Navegar. Renaming a column therefore touches only one role.
		/// </summary>
		[DatabaseColumn("Doc_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Actualizar)]
		[DatabaseColumn("Doc_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Buscar)]
		[DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Navegar)]
		public string Pk_Doc_Num
		{
			get
			{
				return _pk_Doc_Num;
			}
			set
			{
				// The equality guard only avoids rewriting the field. No change notification is
				// raised here, unlike in ConfigPagoBO.
				if (_pk_Doc_Num != value)
					_pk_Doc_Num = value;
			}
		}

		public AuxiliarDefinicionBO.IdPantalla Contexto
		{
			get
			{
				return _contexto;
			}
			set
			{
				if (_contexto != value)
					_contexto = value;
			}
		}

		/// <summary>
		/// This property and the following ones carry no DatabaseColumn attribute, unlike
		/// Pk_Doc_Num. They only hold state that callers set on the key.
		/// </summary>
		public bool EsImportacion
		{
			get
			{
				return mEsImportacion;
			}
			set
			{
				mEsImportacion = value;
			}
		}

		public bool EsFiltrarNavegacionImportacion
		{
			get
			{
				return mEsFiltrarNavegacionImportacion;
			}
			set
			{
				mEsFiltrarNavegacionImportacion = value;
			}
		}

		public AuxiliarDefinicionBO.IdPantalla ContextoDestinoImportacion
		{
			get
			{
				return mContextoDestinoImportacion;
			}
			set
			{
				mContextoDestinoImportacion = value;
			}
		}

		public string Co_Prov
		{
			get
			{
				return mCo_Prov;
			}
			set
			{
				mCo_Prov = value;
			}
		}

		#endregion

		#region Variables

		private string _pk_Doc_Num;
		private AuxiliarDefinicionBO.IdPantalla _contexto;
		private bool mEsImportacion;
		private bool mEsFiltrarNavegacionImportacion;
		private AuxiliarDefinicionBO.IdPantalla mContextoDestinoImportacion;
		private string mCo_Prov;

		#endregion

		#region Constructores

		public PKProcesoCompraBO()
			: base()
		{
			// The key starts as an empty string rather than null, and Contexto starts as Base
			// until a derived constructor replaces it.
			_pk_Doc_Num = string.Empty;
			_contexto = AuxiliarDefinicionBO.IdPantalla.Base;
		}
        
		/// <summary>
		/// This path skips the default initialisers. The key fields are filled by
		/// ActualizarObjetoPkDesdeObjetoBase after the base constructor has received the same
		/// object.
		/// </summary>
		public PKProcesoCompraBO(IOBJ objProcesoCompraBO)
			: base(objProcesoCompraBO)
		{
			ActualizarObjetoPkDesdeObjetoBase(objProcesoCompraBO);
		}

		#endregion
	}

	/// <summary>
	/// Navigation uses Doc_Num as a Char column. The table and the screen context are the only
	/// things this class adds to the generic purchase key.
	/// </summary>
	[DatabaseTable("saDevolucionProveedor")]
	[Navegacion("Columna1", SqlDbType.Char, "Doc_Num")]
	[Serializable]
	public class PKDevolucionProveedorBO : PKProcesoCompraBO<IDevolucionProveedorBO, IDevolucionProveedorRenglonBO>, IPKDevolucionProveedorBO
	{
		public PKDevolucionProveedorBO()
			: base()
		{
			// Set after base(), so it overrides the Base context assigned by PKProcesoCompraBO().
			Contexto = AuxiliarDefinicionBO.IdPantalla.DevolucionProveedor;
		}

		public PKDevolucionProveedorBO(IDevolucionProveedorBO objDevolucionProveedorBO)
			: base(objDevolucionProveedorBO)
		{
			// Assigned after the base constructor has copied from the document, so Contexto is
			// DevolucionProveedor regardless of what that copy produced.
			Contexto = AuxiliarDefinicionBO.IdPantalla.DevolucionProveedor;
		}
	} 

	/// <summary>
	/// Unlike the purchase keys, this class derives directly from PKManejaConcurrenciaBO and has no
	/// Contexto. Its navigation column is co_generacion.
	/// </summary>
	[DatabaseTable("saComisionGeneracion")]
	[Navegacion("Columna1", SqlDbType.Char, "co_generacion")]
	[Serializable]
	public class PKGeneracionComisionBO : PKManejaConcurrenciaBO, IPKGeneracionComisionBO
	{
		#region Propiedades

		/// <summary>
		/// Same three-role pattern as Pk_Doc_Num: CampoClave1 for Navegar, Co_Generacion for Buscar
		/// and Co_GeneracionOri for Actualizar.
		/// </summary>
		[DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Navegar)]
		[DatabaseColumn("Co_Generacion", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Buscar)]
		[DatabaseColumn("Co_GeneracionOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Actualizar)]
		public string Pk_Co_Generacion
		{
			get
			{
				return _pkco_generacion;
			}
			set
			{
				if (_pkco_generacion != value)
				{
					_pkco_generacion = value;
				}
			}
		}


		#endregion

		#region Variables

		private string _pkco_generacion;

		#endregion
		/// <summary>
		/// The key field is not initialised here, so it stays null until assigned.
		/// </summary>
		public PKGeneracionComisionBO()
			: base()
		{
		}

		/// <summary>
		/// This constructor passes the object to the base as its concurrency part; the base copies
		/// Pk_Co_Generacion from it.
		/// </summary>
		public PKGeneracionComisionBO(IGeneracionComisionBO objGeneracionComisionBO)
			: base((IManejaConcurrenciaBO)objGeneracionComisionBO)
		{
		}
	}

	/// <summary>
	/// The class-level Campo column is Size 6, matching the width of Co_Config.
	/// </summary>
	[DatabaseTable("saConfigPago")]
	[DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
	[Serializable]
	public class ConfigPagoBO : TablaBO, IConfigPagoBO
	{
		#region Propiedades

		/// <summary>
		/// Co_Config serves Crear, Buscar and Actualizar. Co_ConfigOri is marked GetObjectOld and
		/// serves Actualizar and Eliminar, so an update carries both columns for the same property.
		/// </summary>
		[DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
		[DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
		public string Pk_Co_Config
		{
			get
			{
				return _pk_co_config;
			}
			set
			{
				if (_pk_co_config != value)
				{
					_pk_co_config = value;
					// PropertyChanged fires only when the value actually differs, so assigning the
					// same string again notifies nobody.
					OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Config"));
				}
			}
		}

		/// <summary>
		/// IsDescripcion marks this nullable 60-character column as the descriptive field of the
		/// row.
		/// </summary>
		[DatabaseColumn("Des_Config", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
		public string Des_Config
		{
			get
			{
				return _des_config;
			}
			set
			{
				if (_des_config != value)
				{
					_des_config = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Des_Config"));
				}
			}
		}

		[DatabaseColumn("Co_Usuario", ColumnDomain.VarChar, Size = 6, Nullable = true)]
		public string Co_Usuario
		{
			get { return _coUsuario; }
			set
			{
				if (_coUsuario == value) return;
				_coUsuario = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Co_Usuario"));
			}
		}

		[DatabaseColumn("Co_Mapa", ColumnDomain.VarChar, Size = 6, Nullable = true)]
		public string Co_Mapa
		{
			get { return _coMapa; }
			set
			{
				if (_coMapa == value) return;
				_coMapa = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Co_Mapa"));
			}
		}
		/// <summary>
		/// Both lists lack a DatabaseColumn attribute and raise no notification. The guard compares
		/// references, so replacing a list with an equal one still stores it.
		/// </summary>
		public List<IConfigProcesoBO> ListaControles
		{
			get { return _lista; }
			set
			{
				if (_lista == value) return;
				_lista = value;
			}
		}

		public List<IConfigGridBO> ListaGrid
		{
			get { return _listaGrid; }
			set
			{
				if (_listaGrid == value) return;
				_listaGrid = value;
			}
		}

		/// <summary>
		/// Both XML columns are held as plain strings in the Xml domain and default to empty in the
		/// constructor.
		/// </summary>
		[DatabaseColumn("Xml_Data", ColumnDomain.Xml, Nullable = true)]
		public string Xml_Data
		{
			get { return _xmlData; }
			set
			{
				if (_xmlData == value) return;
				_xmlData = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Xml_Data"));
			}
		}

		[DatabaseColumn("Xml_Reglas", ColumnDomain.Xml, Nullable = true)]
		public string Xml_Reglas
		{
			get { return _xmlReglas; }
			set
			{
				if (_xmlReglas == value) return;
				_xmlReglas = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Xml_Reglas"));
			}
		}

		/// <summary>
		/// Moneda and Proveedor are not mapped to columns and are not initialised, so they remain
		/// null until set.
		/// </summary>
		public string Moneda
		{
			get { return _moneda; }
			set
			{
				if (_moneda == value) return;
				_moneda = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
			}
		}

		public string Proveedor
		{
			get { return _proveedor; }
			set { if (_proveedor == value) return;
				_proveedor = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Proveedor"));
			}
		}
		#endregion
        #region Variables
		private string _pk_co_config;
		private string _des_config;
		private string _coUsuario;
		private string _coMapa;
		private List<IConfigProcesoBO> _lista;
		private List<IConfigGridBO> _listaGrid;
		private string _xmlData;
		private string _xmlReglas;
		private string _moneda, _proveedor;
		#endregion

		#region Constructores

		public ConfigPagoBO()
		{
			// Assigning through the properties rather than the fields raises PropertyChanged once
			// for each of these six properties, because each field starts as null and string.Empty
			// differs from null.
			Pk_Co_Config = string.Empty;
			Des_Config = string.Empty;
			Co_Usuario = string.Empty;
			Co_Mapa = string.Empty;
			Xml_Data = string.Empty;
			Xml_Reglas = string.Empty;
		}

		public ConfigPagoBO(IPKConfigPagoBO objPk_ConfigPagoBO)
		{
		}
		#endregion
	}

	/// <summary>
	/// This is a plain holder for one configured control: no notifications, no column mapping and
	/// no equality guards.
	/// </summary>
	[Serializable]
	public class ConfigProcesoBO : IConfigProcesoBO
	{
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string NombreControl
		{
			get { return _nombreControl; }
			set { _nombreControl = value; }
		}

		public bool Habilitado
		{
			get { return _habilitado; }
			set { _habilitado = value; }
		}

		public string ValorDefecto
		{
			get { return _valorDefecto; }
			set { _valorDefecto = value; }
		}

		public TipoControlEnum TipoControl
		{
			get { return _tipoControl; }
			set { _tipoControl = value; }
		}

		public TabPageEnum Tab_Page
		{
			get { return _tab_page; }
			set { _tab_page = value; }
		}

		#region Variables
		private string _name;
		private string _nombreControl;
		private bool _habilitado;
		private string _valorDefecto;
		private TipoControlEnum _tipoControl;
		private TabPageEnum _tab_page; 
		#endregion

		public ConfigProcesoBO()
		{

		}
	}

	/// <summary>
	/// ISerializable replaces default field serialization with the property-based pair at the end
	/// of the class.
	/// </summary>
	[DatabaseTable("saConciliacionAutoReng")]
	[Serializable]
	public class ConciliacionAutoRenglonBO : RenglonesBO, IConciliacionAutoRenglonBO, ISerializable
	{
		#region Constructores
		public ConciliacionAutoRenglonBO()
			: base()
		{
			_codCuenta = string.Empty;
			_status = "TOD";
			// An empty array rather than null, so a new row always has a readable Archivo with
			// Length 0.
			_archivo = new byte[0];
			// DateTime.Today carries the current date with a midnight time.
			_fechaImpor = DateTime.Today;
			_codigoTraductor = string.Empty;
			_traductor = string.Empty;
			_pk_Co_Auto_Con = string.Empty;
		}

		public ConciliacionAutoRenglonBO(IPKConciliacionAutoRenglonBO pkBo)
			: this()
		{
			// Chaining to this() applies all defaults first, so anything the key object does not
			// overwrite keeps them.
			ActualizarObjetoBaseDesdeObjeto(pkBo);
		}
		#endregion

		#region Propiedades

		/// <summary>
		/// The two columns split roles like Pk_Co_Config: the GetObjectOld column handles
		/// Actualizar and Eliminar, and the other handles Crear, Buscar and Actualizar.
		/// </summary>
		[DatabaseColumn("Co_Auto_ConOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
		[DatabaseColumn("Co_Auto_Con", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
		public string Pk_Co_Auto_Con
		{
			get { return _pk_Co_Auto_Con; }
			set
			{
				if (_pk_Co_Auto_Con == value) return;
				_pk_Co_Auto_Con = value;
				// RenglonCambio is raised with "Renglones" before the row's own PropertyChanged,
				// and only when _eventRenglonCambio has a handler. Every mapped setter below
				// repeats this order.
				if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Auto_Con"));
			}
		}

		[DatabaseColumn("Cod_Cta", ColumnDomain.VarChar, Size = 6)]
		public string Cod_Cuenta
		{
			get { return _codCuenta; }
			set
			{
				if (_codCuenta == value) return;
				_codCuenta = value;
				if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cuenta"));
			}

		}

		[DatabaseColumn("MesArchivo", ColumnDomain.Integer)]
		public int MesArchivo
		{
			get { return _mesArchivo; }
			set { if (_mesArchivo == value) return;
			_mesArchivo = value;
			if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
			OnPropertyChanged(new PropertyChangedEventArgs("MesArchivo"));
			}
		}

		[DatabaseColumn("AnoArchivo", ColumnDomain.Integer)]
		public int AnoArchivo
		{
			get { return _anoArchivo; }
			set { if (_anoArchivo == value) return;
			_anoArchivo = value;
			if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
			OnPropertyChanged(new PropertyChangedEventArgs("AnoArchivo"));
			}
		}

		[DatabaseColumn("FecImpor", ColumnDomain.DateTime)]
		public DateTime FechaImpor
		{
			get { return _fechaImpor; }
			set
			{
				if (_fechaImpor == value) return;
				_fechaImpor = value;
				if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("FechaImpor"));
			}
		}

		[DatabaseColumn("Status", ColumnDomain.VarChar, Size = 3, CRUD = Crear | Buscar | Actualizar)]
		public string Status
		{
			get { return _status; }
			set { if (_status == value) return;
			_status = value;
			if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
			OnPropertyChanged(new PropertyChangedEventArgs("Status"));
			}
		}

		[DatabaseColumn("Archivo", ColumnDomain.ByteArray, Size = -1)]
		public byte[] Archivo
		{
			get { return _archivo; }
			set
			{
				// For byte[] the guard compares references. Assigning a new array with identical
				// contents still stores it and raises both notifications.
				if (_archivo == value) return;
				_archivo = value;
				if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("Archivo"));
			}
		}

		[DatabaseColumn("SaldoEc", ColumnDomain.Decimal)]
		public decimal SaldoEc
		{
			get { return _saldoEc; }
			set
			{
				if (_saldoEc == value) return;
				_saldoEc = value;
				if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("SaldoEc"));
			}
		}

		[DatabaseColumn("TamanoPaquete", ColumnDomain.BigInteger)]
		public long TamanoPaquete
		{
			get { return _tamanoPaquete; }
			set { if (_tamanoPaquete == value) return;
			_tamanoPaquete = value;
			if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
			OnPropertyChanged(new PropertyChangedEventArgs("TamanoPaquete"));
			}
		}

		[DatabaseColumn("totalMov", ColumnDomain.BigInteger)]
		public long TotalMov
		{
			get { return _totalMov; }
			set { if (_totalMov == value) return;
			_totalMov = value;
			if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
			OnPropertyChanged(new PropertyChangedEventArgs("TotalMov"));
			}
		}

		[DatabaseColumn("TotalCon", ColumnDomain.BigInteger)]
		public long TotalCon
		{
			get { return _totalCon; }
			set { if (_totalCon == value) return; 
			_totalCon = value;
			if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
			OnPropertyChanged(new PropertyChangedEventArgs("TotalCon"));
			}
		}

		[DatabaseColumn("TotalRep", ColumnDomain.BigInteger)]
		public long TotalRep
		{
			get { return _totalRep; }
			set { if (_totalRep == value) return;
			_totalRep = value;
			if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
			OnPropertyChanged(new PropertyChangedEventArgs("TotalRep"));
			}
		}

		/// <summary>
		/// CodigoTraductor and Traductor have no column mapping and raise neither RenglonCambio nor
		/// PropertyChanged.
		/// </summary>
		public string CodigoTraductor
		{
			get { return _codigoTraductor; }
			set { if (_codigoTraductor == value) return; 
			_codigoTraductor = value;
			}

		}
		public string Traductor
		{
			get { return _traductor; }
			set { if (_traductor == value) return;
			_traductor = value;
			}
		}
		#endregion

		#region Variables

		private string _pk_Co_Auto_Con;
		private string _codCuenta;
		private int _mesArchivo;
		private int _anoArchivo;
		private string _status;
		private byte[] _archivo;
		private long _tamanoPaquete;
		private long _totalMov;
		private long _totalCon;
		private long _totalRep;
		private DateTime _fechaImpor;
		private string _codigoTraductor;
		private string _traductor;
		private decimal _saldoEc;
		#endregion
		#region Methods

		public override void RenglonValido(object objPadre, int iOriComprobante)
		{

		}
		#endregion

		#region Serializacion
			/// <summary>
			/// This constructor does not chain to this(), so none of the defaults such as Status or
			/// the empty Archivo are applied. Every value comes from info.
			/// </summary>
			protected ConciliacionAutoRenglonBO(SerializationInfo info, StreamingContext context)
			{
				// The EventRenglonCambio filter must match the one in GetObjectData, because both
				// sides pair values by property name. GetProperties also returns inherited public
				// properties, so base-class values travel too.
				foreach (var p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
				{
					// Values are written through the setters, so PropertyChanged, and
					// RenglonCambio when a handler exists, can fire while the object is being
					// rebuilt.
					p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
				}
			}

			public void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				// Each public property except EventRenglonCambio is stored under its own name. A
				// new public property joins the stream automatically, and its value must itself be
				// serializable.
				foreach (var p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
				{
					info.AddValue(p.Name, p.GetValue(this, null));
				}
			}
		#endregion
	} 
}
