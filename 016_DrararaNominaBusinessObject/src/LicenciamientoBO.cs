namespace Drarara.Nomina.BusinessObject
{
    #region Namespaces

    using System;
    using System.Web.Services;
    using System.Windows.Forms;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Nomina.BusinessObject.LicenciamientoServices;
    using Drarara.Nomina.BusinessObject.WSLplus;
    using Drarara.Exceptions.Business;
    using System.Resources;
    using System.Reflection;
    using System.Threading;
    using System.Net;
    using System.Runtime.Remoting.Metadata;

    #endregion Namespaces

    /// <summary>
    /// Proposito: Encargado de operar con todos los datos relevantes al Licenciamiento
    /// </summary>
    /// Fecha creación: 27/06/2008
    /// Módulo de aplicación: GENERAL
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class LicenciamientoBO : BaseBO, IPKLicenciamientoBO
    {
        /// <summary>
        /// web Service que me entrega las consultas
        /// </summary>
        [NonSerialized]
        protected Licenciamiento objServiciosLicenciamiento;

        /// <summary>
        /// Pk_Producto es la llave que identifica el producto y le esta licenciando
        /// </summary>
        private String pk_producto;

        /// <summary>
        /// Serial del producto otorgado al licenciar
        /// </summary>
        private String serial;

        /// <summary>
        /// Empresa a la que pertenece el seral, espara no olvidar por quien fue fabricado
        /// </summary>
        private String empresa;

        /// <summary>
        /// Clave del serial que fue generada, este es el que declara cuando no tengo serial registrado
        /// </summary>
        private String num_clave;

        /// <summary>
        /// Directivas de seguridad aplicadas en este producto
        /// </summary>
        private String seguridad1;

        /// <summary>
        /// Directivas de seguridad aplicadas en este producto
        /// </summary>
        private String seguridad2;

        /// <summary>
        /// Directivas de seguridad aplicadas en este producto
        /// </summary>
        private String seguridad3;

        /// <summary>
        /// Directivas de seguridad aplicadas en este producto
        /// </summary>
        private String seguridad4;

        /// <summary>
        /// Declaracion de las diretivas de seguridad estricta como para todo el producto
        /// </summary>
        private String seguridad;

        /// <summary>
        /// Declaración del tipo de licencias para el producto
        /// </summary>
        private GeneralBO.TipoLicencia tipo_licencia;

        /// <summary>
        /// Declaración de la Edición de la BD
        /// </summary>
        private GeneralBO.EdicionBD edicionBD;

        /// <summary>
        /// Declaración del la lista de numero de usuarios posibles licenciados
        /// </summary>
        private GeneralBO.NroUsuariosPermitidos nroUsuariosPermitidos;

        /// <summary>
        /// Declaración del máximo de empresas permitidas para la Nomina
        /// </summary>
        private GeneralBO.MaximoEmpresas maximoempresas;

        /// <summary>
        /// Validación de la edición BD para el motor de info contra el producto
        /// </summary>
        private Boolean edicionBDvalida;

        /// <summary>
        /// Declaración de la URL del servidor web
        /// </summary>
        private String urlservidorweb;

        /// <summary>
        /// Almacena mensaje informativo acerca de caracteristicas del contrato de licenciamiento
        /// </summary>
        private String mensajeInformativo;

        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public LicenciamientoBO()
        {
            // Every instance starts with these defaults, including the one that
            // RegistrarLicenciamiento returns.
            ValoresPorDefecto();
        }

        /// <summary>
        /// Obtiene o establece la Pk_Producto
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("Producto", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 7)]
        public String Pk_Producto
        {
            get
            {
                return pk_producto;
            }

            set
            {
                // Trailing spaces are trimmed, so values padded by the Char column compare equal.
                // A null value throws NullReferenceException.
                if (pk_producto != value.TrimEnd())
                {
                    pk_producto = value.TrimEnd();
                }
            }
        }

        /// <summary>
        /// Obtiene o establece el Serial
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("SERIAL", ColumnDomain.Char, Size = 50, Nullable = true)]
        public String Serial
        {
            get
            {
                return serial;
            }

            set
            {
                if (serial != value.TrimEnd())
                {
                    serial = value.TrimEnd();
                }
            }
        }

        public String SerialProducto
        {
            get
            {
                String[] formatoserial = serial.Split(Convert.ToChar("-"));
                // Takes the first two characters of the fourth dash-separated group. For example,
                // "AAAA-BBBB-CCCC-DD12" yields "DD". A serial with fewer than four groups throws
                // IndexOutOfRangeException, and a fourth group shorter than two characters throws
                // ArgumentOutOfRangeException.
                return formatoserial[3].Substring(0, 2);
            }
        }
        /// <summary>
        /// Obtiene o establece el Empresa
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("EMPRESA", ColumnDomain.Char, Size = 128, Nullable = true)]
        public String Empresa
        {
            get
            {
                return empresa;
            }

            set
            {
                if (empresa != value.TrimEnd())
                {
                    empresa = value.TrimEnd();
                }
            }
        }

        /// <summary>
        /// Obtiene o establece la Clave
        /// </summary>
        public String Num_Clave
        {
            get
            {
                return num_clave;
            }

            set
            {
                if (num_clave != value.TrimEnd())
                    num_clave = value.TrimEnd();
            }
        }

        /// <summary>
        /// Obtiene o establece el Numero de authentificacion concatenando las diferentesclaves
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("SEGURIDAD", ColumnDomain.VarChar, Size = 36, Nullable = true, CRUD = 1)]
        public String Autorizacion
        {
            // Read-only. It is mapped to the same SEGURIDAD column as Seguridad but with a
            // different CRUD value. A null part contributes nothing to the concatenation.
            get { return Num_Aut1 + Num_Aut2 + Num_Aut3 + Num_Aut4; }
        }

        /// <summary>
        /// Obtiene o establece el Numero de la Seguridad del Producto
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("SEGURIDAD", ColumnDomain.VarChar, Size = 36, Nullable = true, CRUD = 2)]
        public String Seguridad
        {
            get
            {
                return seguridad;
            }

            set
            {
                if (seguridad != value.TrimEnd())
                    seguridad = value.TrimEnd();
            }
        }

        /// <summary>
        /// Obtiene o establece el Numero de authentificacion 1
        /// </summary>
        public String Num_Aut1
        {
            get
            {
                return seguridad1;
            }

            set
            {
                if (seguridad1 != value.TrimEnd())
                    seguridad1 = value.TrimEnd();
            }
        }

        /// <summary>
        /// Obtiene o establece el Numero de authentificacion 2
        /// </summary>
        public String Num_Aut2
        {
            get
            {
                return seguridad2;
            }

            set
            {
                // Unlike Num_Aut1, this setter does not trim, and it accepts null.
                if (seguridad2 != value)
                    seguridad2 = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el Numero de authentificacion 3
        /// </summary>
        public String Num_Aut3
        {
            get
            {
                return seguridad3;
            }

            set
            {
                if (seguridad3 != value)
                    seguridad3 = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el Numero de authentificacion 4
        /// </summary>
        public String Num_Aut4
        {
            get
            {
                return seguridad4;
            }

            set
            {
                if (seguridad4 != value)
                    seguridad4 = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el Tipo de Licencia para el Producto
        /// </summary>
        public GeneralBO.TipoLicencia Tipo_Licencia
        {
            get
            {
                return tipo_licencia;
            }

            set
            {
                if (tipo_licencia != value)
                    tipo_licencia = value;
            }
        }

        /// <summary>
        /// Obtiene/Establece la Edición de BD Actual
        /// </summary>
        public GeneralBO.EdicionBD EdicionBD
        {
            get { return edicionBD; }
            set
            {
                if (edicionBD != value)
                    edicionBD = value;
            }
        }

        /// <summary>
        /// Obtiene/Establece Si la Edición de BD es válida para este producto
        /// </summary>
        public Boolean EdicionBDValida
        {
            get { return edicionBDvalida; }
            set
            {
                if (edicionBDvalida != value)
                    edicionBDvalida = value;
            }
        }

        /// <summary>
        /// Obtiene/Establece el numero de Usuarios con licencia actual
        /// </summary>
        public GeneralBO.NroUsuariosPermitidos UsuariosPermitidos
        {
            get { return nroUsuariosPermitidos; }
            set
            {
                if (nroUsuariosPermitidos != value)
                    nroUsuariosPermitidos = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el máximo de empresas permitidas para el producto
        /// </summary>
        public GeneralBO.MaximoEmpresas MaximoEmpresas
        {
            get
            {
                return maximoempresas;
            }

            set
            {
                if (maximoempresas != value)
                    maximoempresas = value;
            }
        }

        /// <summary>
        /// Obtiene o establece URL del Servidor Web
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("URLSERVIDORWEB", ColumnDomain.VarChar, Size = 100, CRUD = 2)]
        public String UrlServidorWeb
        {
            get
            {
                return urlservidorweb;
            }

            set
            {
                if (urlservidorweb != value)
                    urlservidorweb = value;
            }
        }

        /// <summary>
        /// Obtiene o establece mensaje informativo del Servidor Web al licenciar producto
        /// </summary>
        public String MensajeInformativo
        {
            get
            {
                return mensajeInformativo;
            }

            set
            {
                mensajeInformativo = value;
            }
        }

        /// <summary>
        /// Estado de la licencia que deja la validación (ProfitPlusBOR): demo hasta que una licencia válida lo cambie
        /// </summary>
        public bool IsDemo { get; set; } = true;
        public bool IsLicenciaDeprecated { get; set; }
        public bool ExisteListaNegra { get; set; }
        public string TipoLicenLplus { get; set; }
        public bool ExpiracionLicenT { get; set; }
        #region IPKGenericoBO implementation

        /// <summary>
        /// Inicializa el servicio web de licenciamiento
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosLicenciamiento = new Licenciamiento();
            // The token is rebuilt from the current DrararaBO instance on each call, so the
            // header carries the state at call time.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosLicenciamiento.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Timeout is in milliseconds. A missing TiempoEsperaProcesos key converts to 0, and a
            // non-numeric value throws FormatException before any call is made.
            objServiciosLicenciamiento.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        #endregion

        /// <summary>
        /// Se utilizo para almacenar y/o asegurar los valores por defecto del objeto en las operaciones
        /// </summary>
        public void ValoresPorDefecto()
        {
            // Every value is an empty string rather than null, because the trimming setters call
            // TrimEnd on the value they receive.
            Pk_Producto = "NOMI";
            Serial = String.Empty;
            Empresa = String.Empty;
            Num_Clave = String.Empty;
            Num_Aut1 = String.Empty;
            Num_Aut2 = String.Empty;
            Num_Aut3 = String.Empty;
            Num_Aut4 = String.Empty;
            Seguridad = String.Empty;
            EdicionBD = GeneralBO.EdicionBD.Express;
            Tipo_Licencia = GeneralBO.TipoLicencia.NoLicenciado;
            EdicionBDValida = true;
            UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
        }
        /// <summary>
        /// Valida el Licenciamiento del Producto basado en la FDL
        /// Propósito: Valida el Licenciamiento del Producto basado en la FDL
        /// Proceso: Selecciona 1 Registro de la tabla InfStmp si el número de Autorización ingresado es válido
        /// **********IMPORTANTE ANTES DE MODIFICAR REFERIRSE A DOCUMENTO Fila_Actual_Tabla_InfoSTMP***************
        /// </summary>
        /// <returns>LicenciamientoBO</returns>
        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarLicenciamiento", TipoOperacion = 2)]
        public LicenciamientoBO ValidarLicenciamiento()
        {
            // The method returns whatever was deserialized here. The demo branch never reads it,
            // and callers must allow for it being null.
            LicenciamientoBO licenciamientoBO = null;
            try
            {
                // The resource is looked up in the entry assembly. If that assembly has no such
                // resource, GetString throws MissingManifestResourceException, which the
                // SoapException handler below does not catch.
                ResourceManager resource = new ResourceManager("Drarara.Nomina.Main.Properties.Resources", Assembly.GetEntryAssembly());

                //Invocar el WebMethod
                this.IniServicios();

                // Dots are removed from the ProductoVersion resource before it is serialized, so
                // "3.2.1" is sent as "321". IniServicios must run first because it creates the
                // client and attaches the token header.
                licenciamientoBO = this.objGeneralBOMetodos.Deserializar<LicenciamientoBO>(this.objServiciosLicenciamiento.ValidarLicenciamiento(objGeneralBOMetodos.Serializar(this.Pk_Producto), objGeneralBOMetodos.Serializar(resource.GetString("ProductoVersion", Thread.CurrentThread.CurrentCulture).Replace(@".", ""))));
                // Must run after the web method returns, because it reads the token from the
                // client's header value. IsDemo, BDValida and UsuariosPermitidos come from this
                // token, not from licenciamientoBO.
                DrararaTokenBO objDrararaTokenBO = new DrararaTokenBO(objGeneralBOMetodos.Deserializar<DrararaTokenBO>(objServiciosLicenciamiento.DrararaTokenBOXmlValue.XmlObjDrararaTokenBO));
                //Pasar el reultado de la consulta a DrararaBO.Instancia
                DrararaBO.Instancia.IsDemo = objDrararaTokenBO.IsDemo; //Almacena la informacion de la ejecucion de la versión Demo
                if (DrararaBO.Instancia.IsDemo)
                {
                    //Si es la version DEMO la información de licenciamiento 'licenciamientoBO' viene Null
                    DrararaBO.Instancia.BDValida = true;   // La B.D. siempre es válida para la DEMO
                    DrararaBO.Instancia.EdicionBD = GeneralBO.EdicionBD.Enterprise_Developer;    // La Edición de la BD para la DEMO siempre es Developer
                    DrararaBO.Instancia.TipoLicencia = GeneralBO.TipoLicencia.NoLicenciado;  //La Demo siempre viene sin licencia
                    DrararaBO.Instancia.EdicionBDValida = true;    // En la DEMO Siempre la edición de la BD es válida
                    DrararaBO.Instancia.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;    //Por defecto la Demo es para 1 usuario, esto es intocable
                    DrararaBO.Instancia.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                    DrararaBO.Instancia.EmpresaLicencia = "N/A";
                    DrararaBO.Instancia.SerialLicencia = "N/A";
                }
                else
                {
                    //Si es la versión Licenciada 'licenciamientoBO' no viene Null
                    DrararaBO.Instancia.BDValida = objDrararaTokenBO.BDValida; //Almacena la validación de la B.D. que el SP 'pSeleccionarInfoSTMP' soporta
                    DrararaBO.Instancia.EdicionBD = licenciamientoBO.EdicionBD; //Almacena la Edición actual del Motor de B.D.
                    DrararaBO.Instancia.TipoLicencia = licenciamientoBO.Tipo_Licencia;     //Tipo de Licencia para este Producto
                    DrararaBO.Instancia.EdicionBDValida = licenciamientoBO.EdicionBDValida;    //Almacena la Validación de la Edición de BD
                    DrararaBO.Instancia.UsuariosPermitidos = objDrararaTokenBO.UsuariosPermitidos; //Almacena el número de Usuarios Permitidos para este producto
                    DrararaBO.Instancia.MaximoEmpresas = licenciamientoBO.MaximoEmpresas;     //Almacena el máximo de empresas permitidas para este producto
                    DrararaBO.Instancia.EmpresaLicencia = licenciamientoBO.Empresa;
                    DrararaBO.Instancia.SerialLicencia = licenciamientoBO.Serial;
                }
                // Reached on both branches, but only if nothing before it threw.
                DrararaBO.Instancia.FechaStartUp = DateTime.Now;
            }
            catch (System.Web.Services.Protocols.SoapException sE)
            {
                this.ArrojarError(sE, "LicenciamientoBO", "ValidarLicenciamiento", 4000);
            }
            return licenciamientoBO;
        }

        /// <summary>
        /// Licenciar el producto basado en la FDL
        /// Propósito: Licenciar el producto basado en la FDL
        /// Proceso: Ingresa y/o no el número de autorización
        /// **********IMPORTANTE ANTES DE MODIFICAR REFERIRSE A DOCUMENTO Fila_Actual_Tabla_InfoSTMP***************
        /// </summary>
        /// <returns>void</returns>
        [DatabaseTableATR.DatabaseMethodAttribute("pActualizarInsertarLicenciamiento", TipoOperacion = 1)]
        public void Licenciar()
        {
            try
            {
                //Invocar el WebMethod
                this.IniServicios();

                // Only a true response clears IsDemo. The DrararaBusinessException thrown on
                // false is not a SoapException, so it leaves the method without going through
                // ArrojarError.
                if (objServiciosLicenciamiento.Licenciar(this.ConvertirAXml()))
                    DrararaBO.Instancia.IsDemo = false;
                else
                    throw new Drarara.Exceptions.Business.DrararaBusinessException("LicenciamientoBO", "El número de autorización es inválido", 4010);
            }
            catch (System.Web.Services.Protocols.SoapException sE)
            {
                // Only SoapException is routed to ArrojarError with code 4000; other exceptions
                // propagate unchanged.
                this.ArrojarError(sE, "LicenciamientoBO", "Licenciar", 4000);
            }
        }

        /// <summary>
        /// Registra el licenciamiento del producto contra el WebService de NuevasLicencias 2006
        /// Propósito: Registra el licenciamiento del producto contra el WebService de NuevasLicencias 2006.
        /// Proceso: Ingresa y/o no el número de autorización
        /// **********IMPORTANTE ANTES DE MODIFICAR REFERIRSE A DOCUMENTO Fila_Actual_Tabla_InfoSTMP***************
        /// </summary>
        /// <param name="sSolicitante">IN: Solictitante del licenciamiento</param>
        /// <param name="sCargo">IN: Cargo del solicitante</param>
        /// <param name="sEmail">IN: correo electronico de la persona solicitante</param>
        /// <param name="sURL">IN: La direccion URL al que se manda la solicitud de licenciamiento</param>
        /// <returns>LicenciamientoBO</returns>
        public LicenciamientoBO RegistrarLicenciamiento(String sSolicitante, String sCargo, String sEmail, string sURL)
        {
            // The returned object starts from ValoresPorDefecto. Only the fields assigned below
            // differ from those defaults, and this instance is not modified.
            LicenciamientoBO licenciamientoBO = new LicenciamientoBO();
            ServiceLPLus servlplus;
            IWebProxy proxy;
            String sMensajeExc;
            try
            {
                servlplus = new ServiceLPLus();
                proxy = WebRequest.DefaultWebProxy;
                servlplus.Proxy = proxy;
                if (!string.IsNullOrEmpty(proxy.ToString()))
                {
                    // When this branch runs, the default network credentials are placed on both
                    // the proxy and the client.
                    proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                    servlplus.Credentials = proxy.Credentials;
                    //TIPO DE PROYECTO WINDOWS SERVICES
                    servlplus.Url = sURL;
                }
                //TIPO DE PROYECTO WEB
                if (!string.IsNullOrEmpty(sURL))
                    servlplus.Url = sURL; ;

                // Needs a serial of at least four characters; a shorter one throws inside the try
                // and surfaces as 4001 with that exception's message. A "9999" prefix is rejected
                // before any web call. Its message is empty, and the catch passes it through
                // unchanged because IndexOf returns -1.
                if (serial.Substring(0, 4).Equals("9999"))
                {
                    sMensajeExc = "";
                    throw new DrararaBusinessException("BusinessObject", sMensajeExc, 4001);
                }

                object[] arguments = new object[9];
                arguments[0] = "USUARIO_SERVICIO";
                arguments[1] = "CLAVE_SERVICIO";
                arguments[2] = this.Serial;
                arguments[3] = this.Num_Clave;
                arguments[4] = sSolicitante;
                arguments[5] = sCargo;
                arguments[6] = sEmail;
                
                String[] formatoversion = DrararaBO.Instancia.VersionAplicacion.Split(Convert.ToChar("."));
                // Builds "NO" plus the major and minor parts of the application version. For
                // example, "3.2.1" gives "NO32". A version with no dot throws
                // IndexOutOfRangeException, which surfaces as 4001.
                arguments[7] = "NO" + formatoversion[0].Trim() + formatoversion[1].Trim();
                arguments[8] = this.Pk_Producto;
                object[] results = new object[3];
                results = (object[])servlplus.LPlusLicenciar(arguments);
                // Num_Clave and Tipo_Licencia are copied from this instance. Serial, Empresa, the
                // authorization groups and the message all come from the service response.
                licenciamientoBO.Num_Clave = this.Num_Clave;
                licenciamientoBO.Tipo_Licencia = this.Tipo_Licencia;
                licenciamientoBO.Serial = Convert.ToString(results[0]);
                licenciamientoBO.Empresa = Convert.ToString(results[1]); ;
                String sAutorizacion = Convert.ToString(results[2]);
                // The authorization from the service is cut into four 6-character groups at
                // offsets 0, 6, 12 and 18, so it must hold at least 24 characters. A shorter value
                // throws ArgumentOutOfRangeException, which the catch below reports as 4001.
                // Autorizacion joins the groups back in the same order, giving the first 24
                // characters.
                licenciamientoBO.Num_Aut1 = sAutorizacion.Substring(0, 6);
                licenciamientoBO.Num_Aut2 = sAutorizacion.Substring(6, 6);
                licenciamientoBO.Num_Aut3 = sAutorizacion.Substring(12, 6);
                licenciamientoBO.Num_Aut4 = sAutorizacion.Substring(18, 6);
                // The array assigned from LPlusLicenciar replaces the 3-element one allocated
                // above. This read therefore depends only on the service returning at least four
                // elements.
                licenciamientoBO.MensajeInformativo = results[3].ToString();
            }
            catch (Exception e)
            {
                // Keeps only the text after the first '>' when that character appears past
                // position 0. For example, "Server was unable to process request. ---> Serial
                // inválido" becomes " Serial inválido". Every exception raised in the try block,
                // including the one thrown for the "9999" prefix, leaves this method as a 4001
                // business exception.
                sMensajeExc = e.Message.IndexOf(Convert.ToChar(">")) > 0 ? e.Message.Substring(e.Message.IndexOf(Convert.ToChar(">")) + 1) : e.Message;
                throw new DrararaBusinessException("BusinessObject", sMensajeExc, 4001);
            }
            
            return licenciamientoBO;
        }

        /// <summary>
        /// Valida El Licenciamiento por número Maximo de Trabajadore
        /// </summary>
        /// <param name="intNumSumar">Número a sumar</param>
        /// <returns>GeneralBO.TipoMensaje</returns>
        public GeneralBO.TipoMensaje ValidarNumTrabajadores(int intNumSumar)
        {
            Int32 intMaxNumTrabajadores = 0, itemp = 0;
            
            // Corporativa licences have no employee limit, so the method returns before querying
            // the database.
            if (DrararaBO.Instancia.TipoLicencia == GeneralBO.TipoLicencia.Corporativa)
                return GeneralBO.TipoMensaje.Ninguno;
            // Counts only employees whose STATUS is 'A'. intNumSumar is added afterwards, so
            // callers can test a pending hire before saving it.
            GenericoBO genericoBO = new GenericoBO("SELECT COUNT(*) FROM snemple WHERE STATUS = 'A'", false);
            System.Data.DataSet ds = genericoBO.ObtenerDataset();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The unboxing cast needs the provider to return COUNT(*) as an Int32; any other
                // numeric type throws InvalidCastException.
                Int32 totaltrabajadores = (Int32)ds.Tables[0].Rows[0][0];
                totaltrabajadores = totaltrabajadores + intNumSumar;
                // Each tier pairs a hard limit with a warning threshold. For Profesional, 38
                // active plus intNumSumar 3 gives 41, which is at least 40 and below 50, so the
                // result is Advertencia. A total of 51 gives Error. Exactly 50 matches neither
                // test and returns Ninguno. Types not listed keep 0 and 0, so any positive total
                // returns Error.
                switch ((Int32)DrararaBO.Instancia.TipoLicencia)
                {
                    case (Int32)GeneralBO.TipoLicencia.Profesional:
                        intMaxNumTrabajadores = 50;
                        itemp = 40;
                        break;
                    case (Int32)GeneralBO.TipoLicencia.Desktop:
                        intMaxNumTrabajadores = 15;
                        itemp = 10;
                        break;
                    case (Int32)GeneralBO.TipoLicencia.SmallBusiness:
                        intMaxNumTrabajadores = 150;
                        itemp = 140;
                        break;
                    default:
                        break;
                }
                if (totaltrabajadores > intMaxNumTrabajadores)
                    return GeneralBO.TipoMensaje.Error;
                // Demo mode suppresses only the warning. The Error result above applies whether or
                // not the product is a demo.
                if (totaltrabajadores >= itemp && totaltrabajadores < intMaxNumTrabajadores)
                    if (!DrararaBO.Instancia.IsDemo)
                        return GeneralBO.TipoMensaje.Advertencia;
            }
            return GeneralBO.TipoMensaje.Ninguno;
        }
    }
}
