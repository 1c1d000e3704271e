/*
 * Holds one PDF receipt-generation job as a business object mapped by attributes to the
 * SNReciboPdfGen table: a receipt code, an output path and report code, and from/to ranges for
 * contracts, departments, receipt numbers and emission dates, plus processing and mail flags.
 * Loading, navigating, saving and logging do not touch the database here; each such method first
 * calls IniServicios to build a fresh ReciboPdfGen service proxy, sends keys or the object as XML,
 * and deserializes the XML reply. ObtenerDefDatosEsp describes the worker and receipt fields as an
 * XML menu. FiltroContratoBO is a separate data holder for contract filter values, each with an
 * on/off flag.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Drarara.Nomina.BusinessObject.ReciboPdfGenServices;
using System.ComponentModel;
using Drarara.Nomina.Objeto.Usuario;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using System.Configuration;


namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level Campo column is Select-only and carries the constant value co_Recibo_Pdf.
    /// </summary>
    [DatabaseTable("SNReciboPdfGen")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 8, CRUD = (int)CRUD.Select, ValorCtte = "co_Recibo_Pdf")]
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ReciboPdfGenBO : TablaBO<PK_ReciboPdfGenBO, ReciboPdfGenBO>, IPKReciboPdfGenBO
    {
        #region atributos
        /// <summary>
        /// NonSerialized keeps the proxy out of binary serialization, so a deserialized copy starts
        /// with a null proxy until IniServicios runs.
        /// </summary>
        [NonSerialized]
        private ReciboPdfGen _objServiciosReciboPdfGen = default(ReciboPdfGen);	// Referencia para usar los web services
		string _pk_CodRecibo_Pdf;
		string _descRecibo_Pdf;
		DateTime _fecha;
		string _co_reporte;
		string _ruta_arch;
		string _co_cont_desde;
		string _co_cont_hasta;
		string _co_depart_desde;
		string _co_depart_hasta;
		string _Log;
		/// <summary>
		/// Nullable so a receipt-number bound can be absent rather than zero.
		/// </summary>
		int? _reci_num_desde;
        /// <summary>
        /// Stores the integer form of the output document type; TipoDocSalidaEnum reads and writes
        /// it as the enum.
        /// </summary>
        int tipoDocSalida;
        int? _reci_num_hasta;

        DateTime _fec_emis_desde;
        DateTime _fec_emis_hasta;
		bool _procesado;
        bool _enviarcorreo;
        bool _mantenerarchivos;
        #endregion


        #region constructor
        public ReciboPdfGenBO()
        { }

        public ReciboPdfGenBO(PK_ReciboPdfGenBO objPk_ReciboPdfGen)
            : base(objPk_ReciboPdfGen)
        {
        }
        #endregion


        #region propiedades
        #region numericas y/o boleanas
        /// <summary>
        /// The same key value is bound to two columns: Co_Recibo_PdfOri is Select-only and marked
        /// GetObjectOld, while Co_Recibo_Pdf is used for Insert and Select.
        /// </summary>
        [PantalladeBusqueda.IfCombo((short)0,  "Código Documento Electrónico")]
        [DatabaseColumn("Co_Recibo_PdfOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Select)]
		[DatabaseColumn("Co_Recibo_Pdf", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select))]
		public string Pk_Co_Recibo_Pdf
		{
			get{return _pk_CodRecibo_Pdf;}
			set
			{
				// Like every setter below, it raises PropertyChanged only when the value actually
				// changes, so assigning the same value again fires no event.
				if (_pk_CodRecibo_Pdf != value)
				{
					_pk_CodRecibo_Pdf = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Recibo_Pdf"));
				}
			}
		}
        [DatabaseColumn("des_Recibo_Pdf", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
		[PantalladeBusqueda.IfCombo((short)1, "Descripción")]
		public string Des_Recibo_Pdf
		{
			get{return _descRecibo_Pdf;}
			set
			{
				if (_descRecibo_Pdf != value)
				{
					_descRecibo_Pdf = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Des_Recibo_Pdf"));
				}
			}
		}
		[DatabaseColumn("fecha", ColumnDomain.SmallDateTime, Nullable = false)]
		public DateTime Fecha
		{
			get{return _fecha;}
			set
			{
				if (_fecha != value)
				{
					_fecha = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
				}
			}
		}
		[DatabaseColumn("co_reporte", ColumnDomain.Char, Size = 6, Nullable=false)]
		public string Co_Reporte
		{
			get{return _co_reporte;}
			set
			{
				if (_co_reporte != value)
				{
					_co_reporte = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_Reporte"));
				}
			}
		}
		[DatabaseColumn("ruta_arch", ColumnDomain.VarChar, Size = 1024, Nullable = false)]
		public string Ruta_Arch
		{
			get{return _ruta_arch;}
			set
			{
				if (_ruta_arch != value)
				{
					_ruta_arch = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Ruta_Arch"));
				}
			}
		}
		[DatabaseColumn("co_cont_desde", ColumnDomain.VarChar, Size = 12, Nullable = false)]
		public string Co_Cont_Desde
		{
			get{return _co_cont_desde;}
			set
			{
				if (_co_cont_desde != value)
				{
					_co_cont_desde = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont_Desde"));
				}
			}
		}
		[DatabaseColumn("co_cont_hasta", ColumnDomain.VarChar, Size = 12, Nullable = false)]
		public string Co_Cont_Hasta
		{
			get{return _co_cont_hasta;}
			set
			{
				if (_co_cont_hasta != value)
				{
					_co_cont_hasta = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont_Hasta"));
				}
			}
		}
		[DatabaseColumn("co_depart_desde", ColumnDomain.VarChar, Size = 12, Nullable = false)]
		public string Co_Depart_Desde
		{
			get{return _co_depart_desde;}
			set
			{
				if (_co_depart_desde != value)
				{
					_co_depart_desde = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_Depart_Desde"));
				}
			}
		}
		[DatabaseColumn("co_depart_hasta", ColumnDomain.VarChar, Size = 12, Nullable = false)]
		public string Co_Depart_Hasta
		{
			get{return _co_depart_hasta;}
			set
			{
				if (_co_depart_hasta != value)
				{
					_co_depart_hasta = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_Depart_Hasta"));
				}
			}
		}
        /// <summary>
        /// Log is the only nullable text column here; ValoresPorDefecto sets its field to an empty
        /// string.
        /// </summary>
        [DatabaseColumn("Log", ColumnDomain.VarChar, Nullable = true)]
		public string Log
		{
			get{return _Log;}
			set
			{
				if (_Log != value)
				{
					_Log = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Log"));
				}
			}
		}
        [DatabaseColumn("procesado", ColumnDomain.Boolean)]
        public bool Procesado
        {
            get { return _procesado; }
            set
            {
                if (_procesado != value)
                {
                    _procesado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Procesado"));
                }
            }
        }

        [DatabaseColumn("enviarcorreo", ColumnDomain.Boolean)]
        public bool EnviarCorreo
        {
            get { return _enviarcorreo; }
            set
            {
                if (_enviarcorreo != value)
                {
                    _enviarcorreo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("EnviarCorreo"));
                }
            }
        }
        [DatabaseColumn("mantenerarchivos", ColumnDomain.Boolean)]
        public bool MantenerArchivos
        {
            get { return _mantenerarchivos; }
            set
            {
                if (_mantenerarchivos != value)
                {
                    _mantenerarchivos = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MantenerArchivos"));
                }
            }
        }
		/// <summary>
		/// The receipt range is stored as nullable integers and shown through the string wrappers
		/// Reci_Num_STRD and Reci_Num_STRH.
		/// </summary>
		[DatabaseColumn("reci_num_desde", ColumnDomain.Integer, Nullable = true)]
		public int? Reci_Num_Desde
		{
			get{return _reci_num_desde;}
			set
			{
				if (_reci_num_desde != value)
				{
					_reci_num_desde = value;
					// Also notifies the string view so bindings on Reci_Num_STRD refresh when the
					// number is set directly.
					OnPropertyChanged(new PropertyChangedEventArgs("Reci_Num_Desde"));
					OnPropertyChanged(new PropertyChangedEventArgs("Reci_Num_STRD"));
				}
			}
		}
        [DatabaseColumn("TipoDocSalida", ColumnDomain.Integer, Nullable = false)]
        public int TipoDocSalida
        {
            get { return tipoDocSalida; }
            set
            {
                if (tipoDocSalida != value)
                {
                    tipoDocSalida = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TipoDocSalida"));
                }
            }
        }
        /// <summary>
        /// A plain cast with no range check, so an integer that matches no enum member comes back
        /// as an undefined TipoDocSalida value.
        /// </summary>
        public TipoDocSalida TipoDocSalidaEnum
        {
            get
            {
                return (BusinessObject.TipoDocSalida)this.TipoDocSalida;
            }
            set
            {
                if (this.TipoDocSalida != (int)value)
                    this.TipoDocSalida = (int)value;
            }
        }

		public string Reci_Num_STRD
		{
			// Both null and 0 show as an empty string, so setting Reci_Num_Desde to 0 reads back
			// as "", and writing "" back stores null, not 0.
			get { return Reci_Num_Desde == null || Reci_Num_Desde == 0 ? "" : Reci_Num_Desde.ToString();}
			set
			{
				// An empty or null string clears the bound to null; any other text goes through
				// int.Parse, so "12" stores 12 while "abc" throws FormatException.
				Reci_Num_Desde = !string.IsNullOrEmpty(value) ? int.Parse(value) : (int?)null;
				OnPropertyChanged(new PropertyChangedEventArgs("Reci_Num_STRD"));
			}
		}
		public string Reci_Num_STRH
		{
			// Same rule as Reci_Num_STRD: null or 0 yields "", any other value its decimal text.
			get { return Reci_Num_Hasta == null || Reci_Num_Hasta == 0 ? "" : Reci_Num_Hasta.ToString();}
			set
			{
				// Empty text stores null; non-numeric text throws FormatException from int.Parse.
				Reci_Num_Hasta = !string.IsNullOrEmpty(value) ? int.Parse(value) : (int?)null;
				OnPropertyChanged(new PropertyChangedEventArgs("Reci_Num_STRH"));
			}
		}

		[DatabaseColumn("reci_num_hasta", ColumnDomain.Integer, Nullable = true)]
		public int? Reci_Num_Hasta
		{
			get{return _reci_num_hasta;}
			set
			{
				if (_reci_num_hasta != value)
				{
					_reci_num_hasta = value;
					// Also notifies Reci_Num_STRH so the string view of the upper bound stays in
					// step.
					OnPropertyChanged(new PropertyChangedEventArgs("Reci_Num_Hasta"));
					OnPropertyChanged(new PropertyChangedEventArgs("Reci_Num_STRH"));
				}
			}
		}
		[DatabaseColumn("fec_emis_desde", ColumnDomain.SmallDateTime, Nullable = false)]
		public DateTime Fec_Emis_Desde
		{
			get{return _fec_emis_desde;}
			set
			{
				if (_fec_emis_desde != value)
				{
					_fec_emis_desde = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis_Desde"));
				}
			}
		}
		[DatabaseColumn("fec_emis_hasta", ColumnDomain.SmallDateTime, Nullable = false)]
		public DateTime Fec_Emis_Hasta
		{
			get{return _fec_emis_hasta;}
			set
			{
				if (_fec_emis_hasta != value)
				{
					_fec_emis_hasta = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis_Hasta"));
				}
			}
		}
        #endregion
        #endregion

        #region sobreescritura de milestone
        /// <summary>
        /// Writes most backing fields directly, so no PropertyChanged events fire for them; only
        /// the key goes through its property. Both emission dates start at the current date and
        /// time. Mail sending starts off and keeping files starts on. Fecha, TipoDocSalida and both
        /// receipt-number bounds are not touched here. The base call comes last, after this type's
        /// fields are set.
        /// </summary>
        public override void ValoresPorDefecto()
        {
			// Assigned through the property, unlike the fields below, so a change of key is
			// announced.
			Pk_Co_Recibo_Pdf = string.Empty;
			_descRecibo_Pdf = string.Empty;
			_co_reporte = string.Empty;
			_fec_emis_desde = DateTime.Now;
			_fec_emis_hasta = DateTime.Now;
			_co_cont_desde = string.Empty;
			_co_cont_hasta = string.Empty;
			_co_depart_desde = string.Empty;
			_co_depart_hasta = string.Empty;
			_procesado = false;
			_Log = string.Empty;
            _enviarcorreo = false;
            _mantenerarchivos = true;
            _ruta_arch = string.Empty;

            base.ValoresPorDefecto();
        }
        /// <summary>
        /// Builds a new service proxy on every call, attaches a token built from
        /// DrararaBO.Instancia, and reads its timeout from the TiempoEspera app setting.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            _objServiciosReciboPdfGen = new ReciboPdfGen();

            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));

            _objServiciosReciboPdfGen.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEspera key gives null from AppSettings.Get, which Convert.ToInt32
            // turns into 0; text that is not a number makes it throw.
            _objServiciosReciboPdfGen.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Fetches one record by key: the key is sent as XML and the service reply is deserialized
        /// into a new ReciboPdfGenBO instead of filling this one.
        /// </summary>
        [DatabaseMethod("pSeleccionarReciboPdfGen", TipoOperacion = Buscar)]
        protected override ReciboPdfGenBO ArmarObtenerObjeto(PK_ReciboPdfGenBO objPk_ReciboPdfGen)
        {
            IniServicios();
            ReciboPdfGenBO objReciboPdfGenBO;

            // The result is whatever the service returns, deserialized as is.
            objReciboPdfGenBO = objGeneralBOMetodos.Deserializar<ReciboPdfGenBO>(_objServiciosReciboPdfGen.ObtenerObjeto(objPk_ReciboPdfGen.ConvertirAXml()));
            return objReciboPdfGenBO;
        }

        /// <summary>
        /// First and last take no key and ignore contextoMenu; the service alone decides which
        /// record is returned.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ReciboPdfGenBO ArmarPrimero(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            ReciboPdfGenBO objReciboPdfGenBO;

            objReciboPdfGenBO = objGeneralBOMetodos.Deserializar<ReciboPdfGenBO>(_objServiciosReciboPdfGen.ObtenerPrimero());
            return objReciboPdfGenBO;
        }


        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ReciboPdfGenBO ArmarUltimo(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            ReciboPdfGenBO objReciboPdfGenBO;

            objReciboPdfGenBO = objGeneralBOMetodos.Deserializar<ReciboPdfGenBO>(_objServiciosReciboPdfGen.ObtenerUltimo());
            return objReciboPdfGenBO;
        }


        /// <summary>
        /// Navigation is relative to a key built from Original; contextoMenu is not used.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ReciboPdfGenBO ArmarSiguiente(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            // The key comes from Original rather than from the current property values, so it
            // depends on what Original holds when navigation starts.
            PK_ReciboPdfGenBO objPKReciboPdfGenBO = new PK_ReciboPdfGenBO(Original);
            ReciboPdfGenBO objReciboPdfGenBO;
            objReciboPdfGenBO = objGeneralBOMetodos.Deserializar<ReciboPdfGenBO>(_objServiciosReciboPdfGen.ObtenerSiguiente(objPKReciboPdfGenBO.ConvertirAXml()));
            return objReciboPdfGenBO;
        }


        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ReciboPdfGenBO ArmarAnterior(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            PK_ReciboPdfGenBO objPKReciboPdfGenBO = new PK_ReciboPdfGenBO(Original);
            ReciboPdfGenBO objReciboPdfGenBO;
            objReciboPdfGenBO = objGeneralBOMetodos.Deserializar<ReciboPdfGenBO>(_objServiciosReciboPdfGen.ObtenerAnterior(objPKReciboPdfGenBO.ConvertirAXml()));
            return objReciboPdfGenBO;
        }


        /// <summary>
        /// One method serves update, delete and insert, as its three DatabaseMethod attributes
        /// show; the whole object goes to the service's Actualizar call as XML.
        /// </summary>
        [DatabaseMethod("pActualizarReciboPdfGen", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarReciboPdfGen", TipoOperacion = Eliminar)]
        [DatabaseMethod("pInsertarReciboPdfGen", TipoOperacion = Crear)]
        protected override void ArmarActualizar(ref ReciboPdfGenBO objReciboPdfGenBO)
        {
            IniServicios();
			// The service answers with a DataBaseBO, which is merged back into the passed object,
			// so values the server fills in reach the caller through the ref parameter.
			DataBaseBO objSerBo = objGeneralBOMetodos.Deserializar<DataBaseBO>(_objServiciosReciboPdfGen.Actualizar(objReciboPdfGenBO.ConvertirAXml()));
			objReciboPdfGenBO.ActualizarObjetoBaseDesdeObjeto(objSerBo, true);
            // Runs after the merge, so the old-object state is reset from the values the service
            // returned.
            objReciboPdfGenBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Asks the service for the next code for the given prefix and returns its string
        /// unchanged.
        /// </summary>
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string prefijo)
        {
            IniServicios();
            return _objServiciosReciboPdfGen.ObtenerProximoCodigo(prefijo);
        }


        #endregion

        #region metodos adicionales
        /// <summary>
        /// Lists the receipts of this job, selected by the current Pk_Co_Recibo_Pdf; each XML item
        /// is deserialized into a ReciboBO and the sequence is copied into a list.
        /// </summary>
        [DatabaseMethod("pSeleccionarReciboPdfGen", TipoOperacion = Buscar)]
        public List<ReciboBO> ObtenerRecibos()
        {
            IniServicios();
            return _objServiciosReciboPdfGen.ObtenerRecibos(this.Pk_Co_Recibo_Pdf).Select(x => objGeneralBOMetodos.Deserializar<ReciboBO>(x)).ToList();            
        }

        /// <summary>
        /// Records the outcome for one receipt number of this job: whether the PDF was generated
        /// and whether it was mailed, each with its error text, plus the address and file path
        /// used. It returns nothing, so the caller gets no confirmation here.
        /// </summary>
        [DatabaseMethod("pSeleccionarReciboPdfGen", TipoOperacion = Buscar)]
        public void GuardarLog(int recib_num, bool generado, string generadoerror,bool enviado,string enviadoerror,string correo, string rutaarchivo)
        {
            IniServicios();
            _objServiciosReciboPdfGen.GuardarLog(this.Pk_Co_Recibo_Pdf, recib_num, generado, generadoerror, enviado, enviadoerror, correo, rutaarchivo);
        }
        #endregion

        #region Métodos Estáticos
        /// <summary>
        /// Builds a Menu element with two SubMenu children, Trabajador and Recibo, each naming its
        /// business type by full type name and listing items that pair a display label with a
        /// property name. For example, the Recibo submenu holds an item with nombre "N° Recibo" and
        /// propiedad "Pk_Reci_Num".
        /// </summary>
        public static XElement ObtenerDefDatosEsp()
        {
            XElement xelementMenu = new XElement("Menu");

            XElement submenu;
            XElement item;

            // Worker fields: Cédula, Nombres, Apellidos and contract code and description.
            submenu = new XElement("SubMenu",
                    new XAttribute("nombre", "Trabajador"),
                    new XAttribute("tipo", typeof(TrabajadorBO).FullName));

            item = new XElement("item",
                    new XAttribute("nombre", "Cédula"),
                    new XAttribute("propiedad", "Cedula"));
            submenu.Add(item);
            item = new XElement("item",
                       new XAttribute("nombre", "Nombres"),
                       new XAttribute("propiedad", "Nombres"));
            submenu.Add(item);


            item = new XElement("item",
                       new XAttribute("nombre", "Apellidos"),
                       new XAttribute("propiedad", "Apellidos"));
            submenu.Add(item);
            item = new XElement("item",
                       new XAttribute("nombre", "Código Contrato"),
                       new XAttribute("propiedad", "Co_Cont"));
            submenu.Add(item);
            item = new XElement("item",
                       new XAttribute("nombre", "Descripción Contrato"),
                       new XAttribute("propiedad", "Des_Cont"));
            submenu.Add(item);
            // Each submenu is added to the root only after all its items have been added.
            xelementMenu.Add(submenu);

            // Receipt fields: number, emission date and contract code and description.
            submenu = new XElement("SubMenu",
                    new XAttribute("nombre", "Recibo"),
                    new XAttribute("tipo", typeof(ReciboBO).FullName));

            item = new XElement("item",
                    new XAttribute("nombre", "N° Recibo"),
                    new XAttribute("propiedad", "Pk_Reci_Num"));
            submenu.Add(item);
            item = new XElement("item",
                       new XAttribute("nombre", "Fecha Recibo"),
                       new XAttribute("propiedad", "Fec_Emis"));
            submenu.Add(item);

            item = new XElement("item",
                       new XAttribute("nombre", "Código Contrato"),
                       new XAttribute("propiedad", "Co_Cont"));
            submenu.Add(item);
            item = new XElement("item",
                       new XAttribute("nombre", "Descripción Contrato"),
                       new XAttribute("propiedad", "Des_Cont"));
            submenu.Add(item);
            xelementMenu.Add(submenu);
            return xelementMenu;
        }
        #endregion

    }

    /// <summary>
    /// Carries contract filter values for a search; each value has a matching Aplica_ flag that
    /// tells whether that condition should be used.
    /// </summary>
    [Serializable()]
    public class FiltroContratoBO : IFiltroContratoBO
    {
        public FiltroContratoBO()
        { }
        /// <summary>
        /// The simple/advanced search switch, kept apart from the per-field Aplica_ flags.
        /// </summary>
        public bool Avanzada { get; set; }
        public string TipoCont { get; set; }
        /// <summary>
        /// The date bounds are non-nullable, so an unused bound still holds a date; the Aplica_
        /// flags mark which ones apply.
        /// </summary>
        public DateTime FecInic_Desde { get; set; }
        public DateTime FecInic_Hasta { get; set; }
        public DateTime UltimaCerrada_Desde { get; set; }
        public DateTime UltimCerrada_Hasta { get; set; }
        public string CalenLaboral { get; set; }

        /// <summary>
        /// One flag per filter value above, in the same order; Avanzada has no flag of its own.
        /// </summary>
        public bool Aplica_TipoCont { get; set; }
        public bool Aplica_FecInic_Desde { get; set; }
        public bool Aplica_FecInic_Hasta { get; set; }
        public bool Aplica_UltimaCerrada_Desde { get; set; }
        public bool Aplica_UltimaCerrada_Hasta { get; set; }
        public bool Aplica_CalenLaboral { get; set; }
    }

}
