using System;
using System.ComponentModel;
using System.Configuration;
using System.Web;
using System.Web.Security;
using Drarara.Nomina.BusinessObject;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Net.Mime;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Descripción breve de ContabilizacionBO
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("SNINTEGRA")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Integer, CRUD = 32, ValorCtte = "cont_num")]
    public class ContabilizacionBO : TablaBO<PK_ContabilizacionBO, ContabilizacionBO>, IPKContabilizacionBO
    {
        /// <summary>
        /// Not serialized, so a copy rebuilt from XML has no proxy. Every service call runs
        /// IniServicios first, which makes a new one.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.ContabilizacionServices.Contabilizacion objServiciosContabilizacion;

        //Campos de la tabla
        private int pk_cont_num;
        private string des_cont;
        private DateTime fec_emis;
        private DateTime desde;
        private DateTime hasta;
        private DateTime feccom;
        private int numcom;
        private bool docnoint;
        private bool marcar;
        private bool val_cuad;
        private bool compxfec;
        private GeneralBO.CriterioAgrupacion agrupam;
        private bool ajustexdif;
        private bool nomina;
        private bool act_ultf;
        private string co_cont_desde;
        private string co_cont_hasta;
        private int orden;
        private bool auxiliar_nom;
        private bool procesado;
        private Boolean mostrarError;

        //Campo no de la tabla
        private string serial;

        #region Propiedades
        //Campo no de la tabla
        public string Serial
        {
            get { return serial; }
            set { if (serial != value) { serial = value; OnPropertyChanged(new PropertyChangedEventArgs("Serial")); } }
        }

        /// <summary>
        /// Campo numero de la contabilizacion
        /// </summary>
        [PantalladeBusqueda.IfCombo(0, "Número Contabilización")]
        [DatabaseColumnAttribute("Cont_NumOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = 4)]
        [DatabaseColumnAttribute("Cont_Num", ColumnDomain.Integer, IsPk = true, CRUD = 7)]
        public int Pk_Cont_Num
        {
            get { return this.pk_cont_num; }
            set
            {
                if (this.pk_cont_num != value)
                {
                    this.pk_cont_num = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cont_Num"));
                }
            }
        }

        /// <summary>
        /// Campo descripcion de la contabilizacion
        /// </summary>
        [PantalladeBusqueda.IfCombo(1, "Descripción")]
        [DatabaseColumnAttribute("des_cont", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Cont
        {
            get { return this.des_cont; }
            set
            {
                if (this.des_cont != value)
                {
                    this.des_cont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Cont"));
                }
            }
        }

        /// <summary>
        /// Campo fecha de emision de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("fec_emis", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get { return this.fec_emis; }
            set
            {
                if (this.fec_emis != value)
                {
                    this.fec_emis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

        /// <summary>
        /// Campo fecha desde de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("desde", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Desde
        {
            get { return this.desde; }
            set
            {
                if (this.desde != value)
                {
                    this.desde = value;
                    // Numcom 0 together with Feccom 1900-01-01 means no voucher has been assigned
                    // yet. Only then does moving Desde also move Hasta to the end of Desde's
                    // month. For example, Desde 1 Mar becomes 1 Apr after adding a month, minus 1
                    // day gives 31 Mar. Hasta is set through the field, so only the Desde change
                    // is notified.
                    if (numcom == 0 && DateTime.Compare(feccom, new DateTime(1900, 1, 1)) == 0)
                        hasta = desde.AddDays(1 - desde.Day).AddMonths(1).AddDays(-1);
                    OnPropertyChanged(new PropertyChangedEventArgs("Desde"));
                }
            }
        }

        /// <summary>
        /// Campo fecha hasta de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("hasta", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Hasta
        {
            get { return this.hasta; }
            set
            {
                if (this.hasta != value)
                {
                    this.hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta"));
                }
            }
        }

        /// <summary>
        /// Campo fecha del comprobante de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("feccom", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime Feccom
        {
            get { return this.feccom; }
            set
            {
                if (this.feccom != value)
                {
                    this.feccom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Feccom"));
                }
            }
        }

        /// <summary>
        /// Campo numero del comprobante de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("numcom", ColumnDomain.Integer, Nullable = true)]
        public int Numcom
        {
            get { return this.numcom; }
            set
            {
                if (this.numcom != value)
                {
                    this.numcom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Numcom"));
                }
            }
        }

        /// <summary>
        /// Campo booleano documentos no integrados de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("docnoint", ColumnDomain.Boolean, Nullable = false)]
        public bool Docnoint
        {
            get { return this.docnoint; }
            set
            {
                if (this.docnoint != value)
                {
                    this.docnoint = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Docnoint"));
                }
            }
        }

        /// <summary>
        /// Campo booleano marcar de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("marcar", ColumnDomain.Boolean, Nullable = false)]
        public bool Marcar
        {
            get { return this.marcar; }
            set
            {
                if (this.marcar != value)
                {
                    this.marcar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Marcar"));
                }
            }
        }

        /// <summary>
        /// Campo booleano valor cuadre de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("val_cuad", ColumnDomain.Boolean, Nullable = false)]
        public bool Val_Cuad
        {
            get { return this.val_cuad; }
            set
            {
                if (this.val_cuad != value)
                {
                    this.val_cuad = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Val_Cuad"));
                }
            }
        }

        /// <summary>
        /// Campo booleano compxfec de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("compxfec", ColumnDomain.Boolean, Nullable = false)]
        public bool Compxfec
        {
            get { return this.compxfec; }
            set
            {
                if (this.compxfec != value)
                {
                    this.compxfec = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Compxfec"));
                }
            }
        }

        /// <summary>
        /// Campo criterio de agrupación de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("agrupam", ColumnDomain.Integer, Nullable = false)]
        public GeneralBO.CriterioAgrupacion Agrupam
        {
            get { return this.agrupam; }
            set
            {
                if (this.agrupam != value)
                {
                    this.agrupam = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Agrupam"));
                }
            }
        }

        /// <summary>
        /// Campo booleano ajustexdif de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("ajustexdif", ColumnDomain.Boolean, Nullable = false)]
        public bool Ajustexdif
        {
            get { return this.ajustexdif; }
            set
            {
                if (this.ajustexdif != value)
                {
                    this.ajustexdif = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ajustexdif"));
                }
            }
        }

        /// <summary>
        /// Campo booleano nomina de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("nomina", ColumnDomain.Boolean, Nullable = false)]
        public bool Nomina
        {
            get { return this.nomina; }
            set
            {
                if (this.nomina != value)
                {
                    this.nomina = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Nomina"));
                }
            }
        }

        /// <summary>
        /// Campo booleano act_ultf de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("act_ultf", ColumnDomain.Boolean, Nullable = false)]
        public bool Act_Ultf
        {
            get { return this.act_ultf; }
            set
            {
                if (this.act_ultf != value)
                {
                    this.act_ultf = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Act_Ultf"));
                }
            }
        }

        /// <summary>
        /// Campo numero desde de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("co_cont_desde", ColumnDomain.Char, Size = 12, Nullable = true)]
        public string Co_Cont_Desde
        {
            get { return this.co_cont_desde; }
            set
            {
                if (this.co_cont_desde != value)
                {
                    this.co_cont_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont_Desde"));
                }
            }
        }

        /// <summary>
        /// Campo numero hasta de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("co_cont_hasta", ColumnDomain.Char, Size = 12, Nullable = true)]
        public string Co_Cont_Hasta
        {
            get { return this.co_cont_hasta; }
            set
            {
                if (this.co_cont_hasta != value)
                {
                    this.co_cont_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont_Hasta"));
                }
            }
        }

        /// <summary>
        /// Campo numero de orden de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("orden", ColumnDomain.Integer, Nullable = false)]
        public int Orden
        {
            get { return this.orden; }
            set
            {
                if (this.orden != value)
                {
                    this.orden = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Orden"));
                }
            }
        }

        /// <summary>
        /// Campo booleano auxiliar_nom de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("auxiliar_nom", ColumnDomain.Boolean, Nullable = false)]
        public bool Auxiliar_Nom
        {
            get { return this.auxiliar_nom; }
            set
            {
                if (this.auxiliar_nom != value)
                {
                    this.auxiliar_nom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Auxiliar_Nom"));
                }
            }
        }

        /// <summary>
        /// Campo booleano procesado de la contabilizacion
        /// </summary>
        [DatabaseColumnAttribute("procesado", ColumnDomain.Boolean, CRUD = 2)]
        public bool Procesado
        {
            get { return this.procesado; }
            set
            {
                if (this.procesado != value)
                {
                    this.procesado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Procesado"));
                }
            }
        }
        /// <summary>
        /// Derived value with no setter. It is 1 when Nomina is true and 0 otherwise, because
        /// Nomina is the only option counted.
        /// </summary>
        [ReflectionAttribute(Cambia = false)]
        public int Nro_Opciones_Marcadas
        {
            get { return this.Nomina ? 1 : 0; }
        }

        /// <summary>
        /// Plain property with no change notification and no column attribute, so it is never part
        /// of the table row.
        /// </summary>
        public Boolean MostrarError
        {
            get { return mostrarError; }
            set { mostrarError = value; }
        }


        #endregion

        #region Constructores
        /// <summary>
        /// Constructor de la clase contabilizacionBO
        /// </summary>
        public ContabilizacionBO()
            : base()
        {
        }

        /// <summary>
        /// Constructor de la clase contabilizacionBO con la clave primaria de contabilizacion
        /// </summary>
        /// <param name="objPk_Contabilizacion">Objeto que contiene la clave primaria de la contabilizacion</param>
        public ContabilizacionBO(PK_ContabilizacionBO objPk_Contabilizacion)
            : base(objPk_Contabilizacion)
        {
        }
        #endregion


        #region Metodos Sobreescritos
        /// <summary>
        /// Establecer los valores por defecto de la contabilizacion
        /// </summary>
        public override void ValoresPorDefecto()
        {
            //Pk campo numero
            Pk_Cont_Num = 0;
            //Campo descripcion
            Des_Cont = string.Empty;
            //Campos booleanos
            Procesado = false;
            // Overwritten further down. The defaults end with Act_Ultf true.
            Act_Ultf = false;
            Agrupam = GeneralBO.CriterioAgrupacion.Ninguno;
            Ajustexdif = false;
            Auxiliar_Nom = false;
            //Campos numéricos
            Co_Cont_Desde = string.Empty;
            Co_Cont_Hasta = string.Empty;
            Compxfec = false;
            //Campos SmallDateTime
            Desde = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Set explicitly because the Desde setter checks Numcom and Feccom. Those still hold
            // their previous values here, since they are reset further down. For a 1st-of-month
            // Desde, adding a month and subtracting 1 day gives the month's last day.
            Hasta = Desde.AddMonths(1).AddDays(-Desde.Day);
            Docnoint = false;
            // Date only, with no time part, matching the SmallDateTime column.
            Fec_Emis = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // 1900-01-01 together with Numcom 0 is the "no voucher yet" state that the Desde
            // setter tests.
            Feccom = new DateTime(1900, 1, 1);
            //Campos booleanos
            Marcar = true;
            Nomina = true;
            //Campos numéricos
            Numcom = 0;
            Orden = 0;
            // Replaces the false set above. The defaults end with Docnoint true.
            Docnoint = true;
            //Campos booleanos
            Act_Ultf = true;
            //Campo no de la tabla
            MostrarError = true;
            //Campos no de la tabla
            Serial = string.Empty;

            base.ValoresPorDefecto();
        }
        #endregion


        #region Metodos Propios
        /// <summary>
        /// Inicializar el servicio
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosContabilizacion = new Drarara.Nomina.BusinessObject.ContabilizacionServices.Contabilizacion();
            // The token is built from DrararaBO.Instancia on every call, so it reflects that
            // instance's current state.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosContabilizacion.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Reads "TiempoEsperaProcesos", not the "TiempoEspera" key that FeriadoBO uses. A
            // missing key converts to 0; a non-numeric value throws FormatException.
            objServiciosContabilizacion.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        #endregion

        #region Metodos Abstractos Implementados

        /// <summary>
        /// Método que obtiene una contabilizacion apartir de la clave primaria del parámetro
        /// </summary>
        /// <param name="ObjPk_Contabilizacion">Clave primaria de una contabilizacion</param>
        /// <returns>Objeto que contiene la contabilizacion o nulo</returns>
        [DatabaseMethodAttribute("pSeleccionarContabilizacion", TipoOperacion = Buscar)]
        protected override ContabilizacionBO ArmarObtenerObjeto(PK_ContabilizacionBO ObjPk_Contabilizacion)
        {
            // A new proxy and token for each lookup; nothing is reused between calls.
            IniServicios();

            ContabilizacionBO objContabilizacionBO = objGeneralBOMetodos.Deserializar<ContabilizacionBO>(objServiciosContabilizacion.ObtenerObjeto(
                ObjPk_Contabilizacion.ConvertirAXml()));

            return objContabilizacionBO;
        }

        /// <summary>
        /// Método que obtiene la primera entidad de la contabilizacion
        /// </summary>
        /// <returns>Objeto que contiene la primera contabilizacion</returns>
        [DatabaseMethodAttribute("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override ContabilizacionBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            ContabilizacionBO objContabilizacionBO = objGeneralBOMetodos.Deserializar<ContabilizacionBO>(objServiciosContabilizacion.ObtenerPrimero());

            return objContabilizacionBO;
        }

        /// <summary>
        /// Método que obtiene la última entidad de la contabilizacion
        /// </summary>
        /// <returns>Objeto que contiene la última contabilizacion</returns>
        [DatabaseMethodAttribute("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override ContabilizacionBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            ContabilizacionBO objContabilizacionBO = objGeneralBOMetodos.Deserializar<ContabilizacionBO>(objServiciosContabilizacion.ObtenerUltimo());

            return objContabilizacionBO;
        }

        /// <summary>
        /// Método que obtiene la siguiente entidad de la contabilizacion
        /// </summary>
        /// <returns>Objeto que contiene la siguiente contabilizacion</returns>
        [DatabaseMethodAttribute("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override ContabilizacionBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            // The key is built from Original, not from the current fields. An edited Pk_Cont_Num
            // therefore does not change where navigation starts.
            PK_ContabilizacionBO objPK_ContabilizacionBO = new PK_ContabilizacionBO(Original);
            ContabilizacionBO objContabilizacionBO = objGeneralBOMetodos.Deserializar<ContabilizacionBO>(objServiciosContabilizacion.ObtenerSiguiente(
                objPK_ContabilizacionBO.ConvertirAXml()));

            return objContabilizacionBO;
        }

        /// <summary>
        /// Método que obtiene la entidad anterior de la contabilizacion
        /// </summary>
        /// <returns>Objeto que contiene la contabilizacion anterior</returns>
        [DatabaseMethodAttribute("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override ContabilizacionBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            // As with ArmarSiguiente, the position comes from Original rather than from the
            // current fields.
            PK_ContabilizacionBO objPK_ContabilizacionBO = new PK_ContabilizacionBO(Original);
            ContabilizacionBO objContabilizacionBO = objGeneralBOMetodos.Deserializar<ContabilizacionBO>(objServiciosContabilizacion.ObtenerAnterior(
                objPK_ContabilizacionBO.ConvertirAXml()));

            return objContabilizacionBO;
        }

        /// <summary>
        /// Método para actualizar, eliminar y crear una entidad de la contabilizacion
        /// </summary>
        /// <param name="ObjContabilizacionBO">Contabilizacion a eliminar, actualizar o crear</param>
        [DatabaseMethodAttribute("pInsertarContabilizacion", TipoOperacion = Crear)]
        [DatabaseMethodAttribute("pActualizarContabilizacion", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethodAttribute("pEliminarContabilizacion", TipoOperacion = Eliminar)]
        [DatabaseMethodAttribute("pObtenerProximoConsecutivo", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        protected override void ArmarActualizar(ref ContabilizacionBO ObjContabilizacionBO)
        {
            IniServicios();
            DataBaseProcBO objProcBO = new DataBaseProcBO();
            // The service answers with a DataBaseProcBO, which carries both the row state and the
            // stored key.
            objProcBO = objGeneralBOMetodos.Deserializar<DataBaseProcBO>(objServiciosContabilizacion.Actualizar(ObjContabilizacionBO.ConvertirAXml()));
            ObjContabilizacionBO.ActualizarObjetoBaseDesdeObjeto(objProcBO.ObjDataBaseBO, true);
            // Takes the number returned by the server. A new run starts with Pk_Cont_Num 0 from
            // the defaults and gets its real number here.
            ObjContabilizacionBO.Pk_Cont_Num = objProcBO.Pk_Objeto;
            // Runs after the key is assigned, so the reset state already includes the
            // server-assigned number.
            ObjContabilizacionBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Método que arma el proximo codigo
        /// </summary>
        /// <param name="sPrefijo">Prefijo del codigo</param>
        /// <returns>No retorna; la operación no está disponible para la contabilizacion</returns>
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // Run numbers are not produced here; they come back as Pk_Objeto when the run is
            // saved.
            throw new Exception("The method or operation is not implemented.");
        }

        public Boolean Procesar(ContabilizacionBO objContabilizacion)
        {
            IniServicios();
            try {
                String serial = String.Empty;
                //Serial
                String[] partesSerial = DrararaBO.Instancia.SerialLicencia.Split(new Char[] { Convert.ToChar("-") });
                serial = partesSerial[3].ToUpper();

                // Uses characters 2 and 3 of the uppercased fourth part, joined with a dot. For
                // example, "ab12x" becomes "AB12X" and gives "1.2". The fourth part needs at least
                // 4 characters, or Substring throws. The value is written onto the object passed
                // in, not onto this instance.
                objContabilizacion.Serial = serial.Substring(2, 1) + "." + serial.Substring(3, 1);
                // The reply is a serialized string. Boolean.Parse accepts "True"/"False" in any
                // case; any other text throws FormatException, which is not caught here.
                return Boolean.Parse(objGeneralBOMetodos.Deserializar<string>(objServiciosContabilizacion.Procesar(objContabilizacion.ConvertirAXml())));
            } catch (System.Web.Services.Protocols.SoapException objSoapException) {
                // Error code 4001 is shared with DesProcesar. The false below is only returned if
                // ArrojarError returns.
                ArrojarError(objSoapException, "ContabilizacionBO", "Procesar", 4001);
                return false;
            }

        }

        /// <summary>
        /// Reverses Procesar for the given run. It uses the same call pattern and the same error
        /// code 4001.
        /// </summary>
        public Boolean DesProcesar(ContabilizacionBO objContabilizacion)
        {
            IniServicios();
            try {
                // Unlike Procesar, no Serial is set on the object before it is sent.
                return Boolean.Parse(objGeneralBOMetodos.Deserializar<string>(objServiciosContabilizacion.DesProcesar(objContabilizacion.ConvertirAXml())));
            } catch (System.Web.Services.Protocols.SoapException objSoapException) {
                ArrojarError(objSoapException, "ContabilizacionBO", "DesProcesar", 4001);
                return false;
            }

        }

        /// <summary>
        /// Método que arma el estado de los procesos que se están corriendo
        /// </summary>
        /// <param name="IdentificacionProceso">Identificacion del proceso</param>
        /// <returns>Cadena con los subprocesos</returns>
        protected override String ArmarEstadoProcesos(string IdentificacionProceso)
        {
            IniServicios();
            // The identifier is serialized before it is sent. The reply is returned as the raw
            // string, without deserializing.
            return objServiciosContabilizacion.EstadoProcesos(objGeneralBOMetodos.Serializar(IdentificacionProceso));
        }

        /// <summary>
        /// Método que genera el  DLL
        /// </summary>
        /// <param name="generarSiempre">Indica si el dll se generará siempre independiente de la fecha de última modificación de las reglas de integración</param>
        /// <returns>true si el dll se genera exitosamente y false sino</returns>
        public override bool GenerarDll(bool generarSiempre)
        {
            IniServicios();
            // The service reply is deserialized as a bool and returned.
            return objGeneralBOMetodos.Deserializar<bool>(objServiciosContabilizacion.GenerarDllReglaIntegracion());
        }
        #endregion Metodos Abstractos Implementados



    }
}
