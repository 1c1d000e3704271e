/// <summary>
/// Este es un objeto que contiene la estructura de tabla de saConfigDevolucionCliente.
/// Este es un objeto TablaBO
/// </summary>
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Collections.Generic;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Only six properties carry DatabaseColumn attributes: Pk_Co_Config, Des_Config, Co_Usuario,
	/// Co_Mapa, Xml_Data and Xml_Reglas. They tie to columns of saConfigDevolucionCliente. The
	/// class-level Campo column (Char, size 6) is declared with CRUD = ProximoCodigo and is bound
	/// to no property. Every other property holds a value in memory with no column attribute.
	/// </summary>
	[Serializable]
	[DatabaseTable("saConfigDevolucionCliente")]
	[DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    public class ConfigDevolucionClienteBO : Drarara.Base.BusinessObjects.TablaBO, IConfigDevolucionClienteBO
	{
		#region Constructores

        /// <summary>
        /// Sets the six column-mapped strings to empty so they start non-null, while every other
        /// string property and both lists start as null. Each assignment goes through its setter,
        /// and because null differs from an empty string, each one raises PropertyChanged once
        /// during construction.
        /// </summary>
        public ConfigDevolucionClienteBO()
        {
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }

        /// <summary>
        /// The base method ActualizarObjetoBaseDesdeObjeto receives the key object directly. Unlike
        /// the default constructor, nothing is first set to empty, so any field that call does not
        /// fill stays null.
        /// </summary>
        public ConfigDevolucionClienteBO(IPKConfigDevolucionClienteBO objPk_ConfigDevolucionClienteBO)
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_ConfigDevolucionClienteBO);            
        }

        #endregion
		
		#region IPKConfigDevolucionClienteBO Members

		
        private string  _pk_co_config;
        /// <summary>
        /// One property maps to two key columns. Co_ConfigOri, marked GetObjectOld, is used for
        /// update and delete. Co_Config is used for insert, select and update. Both are limited to
        /// 8 characters.
        /// </summary>
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.String, Size = 8, IsPk = true, GetObjectOld=true, CRUD = Actualizar | Eliminar)]
		[DatabaseColumn("Co_Config", ColumnDomain.String, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
		public string Pk_Co_Config
		{
			get
			{
				return _pk_co_config;
			}
			set
			{
				// The == check compares string contents. Assigning an equal string, or null over
				// null, returns early without PropertyChanged, while going from null to empty
				// counts as a change. Every string setter in this class follows the same pattern.
				if (_pk_co_config == value) return;
				_pk_co_config = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Config"));
			}
		}

		#endregion
		#region IConfigDevolucionClienteBO Members

		
        private string  _des_config;
		/// <summary>
		/// IsDescripcion marks this as the record's description column; it allows up to 60
		/// characters and may be null.
		/// </summary>
		[DatabaseColumn("Des_Config", ColumnDomain.String, Size = 60, Nullable = true, IsDescripcion = true)]
		public string Des_Config
		{
			get
			{
				return _des_config;
			}
			set
			{
				if (_des_config == value) return;
				_des_config = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Config"));
			}
		}

		
        private string  _coUsuario;
		[DatabaseColumn("Co_Usuario", ColumnDomain.String, Size = 6, Nullable = true)]
		public string Co_Usuario
		{
			get
			{
				return _coUsuario;
			}
			set
			{
				if (_coUsuario == value) return;
				_coUsuario = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Usuario"));
			}
		}

		
        private string  _coMapa;
		[DatabaseColumn("Co_Mapa", ColumnDomain.String, Size = 6, Nullable = true)]
		public string Co_Mapa
		{
			get
			{
				return _coMapa;
			}
			set
			{
				if (_coMapa == value) return;
				_coMapa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
			}
		}

		

        /// <summary>
        /// Stores the list reference it is given, not a copy, so changes made through the caller's
        /// list show up here as well.
        /// </summary>
        private System.Collections.Generic.List<IConfigProcesoBO> _lista;
		
		public System.Collections.Generic.List<IConfigProcesoBO> ListaControles
		{
			get
			{
				return _lista;
			}
			// Unlike the string setters, this compares by reference and raises no PropertyChanged.
			// Listeners are not told when the list is replaced or when its items change.
			set
			{
				if (_lista == value) return;
				_lista = value;
			}
		}

		
        private string  _xmlData;
		/// <summary>
		/// Xml_Data and Xml_Reglas are VarChar columns declared without a Size, unlike every other
		/// string column in this class.
		/// </summary>
		[DatabaseColumn("Xml_Data", ColumnDomain.VarChar, Nullable = true)]
		public string Xml_Data
		{
			get
			{
				return _xmlData;
			}
			set
			{
				if (_xmlData == value) return;
				_xmlData = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Data"));
			}
		}

		
        private string  _xmlReglas;
		[DatabaseColumn("Xml_Reglas", ColumnDomain.VarChar, Nullable = true)]
		public string Xml_Reglas
		{
			get
			{
				return _xmlReglas;
			}
			set
			{
				if (_xmlReglas == value) return;
				_xmlReglas = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Reglas"));
			}
		}

		
        /// <summary>
        /// Codigo and the properties after it have no DatabaseColumn attribute; they hold working
        /// values beside the mapped columns and still raise PropertyChanged on change.
        /// </summary>
        private string  _codigo;
		
		public string Codigo
		{
			get
			{
				return _codigo;
			}
			set
			{
				if (_codigo == value) return;
				_codigo = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Codigo"));
			}
		}

		
        private string  _coIngr;
		
		public string CoIngr
		{
			get
			{
				return _coIngr;
			}
			set
			{
				if (_coIngr == value) return;
				_coIngr = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoIngr"));
			}
		}

		

        /// <summary>
        /// Like ListaControles, this keeps the given list reference and raises no change event when
        /// replaced.
        /// </summary>
        private System.Collections.Generic.List<IConfigGridBO> _listaGrid;
		
		public System.Collections.Generic.List<IConfigGridBO> ListaGrid
		{
			get
			{
				return _listaGrid;
			}
			set
			{
				if (_listaGrid == value) return;
				_listaGrid = value;
			}
		}

		
        private string  _moneda;
		
		public string Moneda
		{
			get
			{
				return _moneda;
			}
			set
			{
				if (_moneda == value) return;
				_moneda = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Moneda"));
			}
		}

		
        private string  _almacen;
		
		public string Almacen
		{
			get
			{
				return _almacen;
			}
			set
			{
				if (_almacen == value) return;
				_almacen = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Almacen"));
			}
		}

		
        /// <summary>
        /// Cantidad is kept as a string, so any numeric meaning must be parsed by whoever reads it.
        /// </summary>
        private string  _cantidad;
		
		public string Cantidad
		{
			get
			{
				return _cantidad;
			}
			set
			{
				if (_cantidad == value) return;
				_cantidad = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cantidad"));
			}
		}

		
        private string  _coTransporte;
		
		/// <summary>
		/// The property is spelled Co_Trasporte while its field is _coTransporte. The event string
		/// must match the property name, so renaming the property means updating that string too.
		/// </summary>
		public string Co_Trasporte
		{
			get
			{
				return _coTransporte;
			}
			set
			{
				if (_coTransporte == value) return;
				_coTransporte = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Trasporte"));
			}
		}

		
        private string  _coCondicion;
		
		public string Co_Condicion
		{
			get
			{
				return _coCondicion;
			}
			set
			{
				if (_coCondicion == value) return;
				_coCondicion = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Condicion"));
			}
		}

		
        private string  _coVendedor;
		
		public string Co_Vendedor
		{
			get
			{
				return _coVendedor;
			}
			set
			{
				if (_coVendedor == value) return;
				_coVendedor = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Vendedor"));
			}
		}

		
        private string  _coCliente;
		
		public string Co_Cliente
		{
			get
			{
				return _coCliente;
			}
			set
			{
				if (_coCliente == value) return;
				_coCliente = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Cliente"));
			}
		}

		
        private string  _coSucur;
		
		public string Co_Sucur
		{
			get
			{
				return _coSucur;
			}
			set
			{
				if (_coSucur == value) return;
				_coSucur = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Sucur"));
			}
		}

		
        private string  _serie;
		
		public string Co_Serie
		{
			get
			{
				return _serie;
			}
			set
			{
				if (_serie == value) return;
				_serie = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Serie"));
			}
		}

		
        /// <summary>
        /// Co_Serie_ncr exists in this class but not in ConfigPedidoVentaBO, which otherwise
        /// declares the same set of members.
        /// </summary>
        private string  _serieNcr;
		
		public string Co_Serie_ncr
		{
			get
			{
				return _serieNcr;
			}
			set
			{
				if (_serieNcr == value) return;
				_serieNcr = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Serie_ncr"));
			}
		}

		
        private string  _nroControl;
		
		public string Nro_Control
		{
			get
			{
				return _nroControl;
			}
			set
			{
				if (_nroControl == value) return;
				_nroControl = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Control"));
			}
		}

		
        private string  _reporte;
		
		/// <summary>
		/// Reporte is the last unmapped string; its setter notifies under its own property name
		/// like the others.
		/// </summary>
		public string Reporte
		{
			get
			{
				return _reporte;
			}
			set
			{
				if (_reporte == value) return;
				_reporte = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reporte"));
			}
		}		

		#endregion
	}
}
