/*
 * Holds the license data for one product key and passes it to a remote licensing service. Every
 * remote method first calls IniServicios, which builds a new service proxy, attaches a master
 * token and sets the proxy timeout. ValidarLicenciamiento and ValidarLicenciamientoNew send the
 * serialized product key and revision, then deserialize the returned LicenciamientoBO and token
 * and copy the license state into the DrararaBO.Instancia singleton, using fixed demo values when
 * the token reports demo. Licenciar and LicenciarNew send this object as XML.
 * RegistrarLicenciamiento instead calls the separate ServiceLPlus web service. When a
 * SoapException's detail has text, that text is deserialized and rethrown as the exception it
 * carries; otherwise the fault is wrapped with code 4000.
 */
using System;
using Drarara.Exceptions.Business;
using Drarara.BusinessObject.LicenciamientoServices;
using System.Xml.Serialization;
using System.Data;
using System.Xml.Schema;
using System.Net;
using System.Security.Cryptography;


namespace Drarara.BusinessObject
{
    /// <summary>
    /// Esta clase tiene como función realizar la autenticación al sistema
    /// </summary>
    /// 
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class LicenciamientoBO : BaseBO, IPKLicenciamientoBO
    {
        /// <summary>
        /// Field de la clase de negocio Licenciamiento.
        /// </summary>
        /// <remarks> Esta clase se encuentra en el WebService </remarks>
        [NonSerialized]
        protected Licenciamiento objServiciosLicenciamiento;

        /// <summary>
        /// Field del campo Pk_Producto de la Tabla Producto.
        /// </summary>
        protected string pk_producto;

        /// <summary>
        /// Field del campo Serial de la Tabla Producto.
        /// </summary>
        protected string serial;

        /// <summary>
        /// Field del campo Empresa de la Tabla Producto.
        /// </summary>
        protected string empresa;

        /// <summary>
        /// Field del campo Num_Clave de la Tabla Producto.
        /// </summary>
        protected string num_clave;

        /// <summary>
        /// These four fields back Num_Aut1 to Num_Aut4. Autorizacion joins them in order, and
        /// RegistrarLicenciamiento fills them from one 24-character reply.
        /// </summary>
        protected string seguridad1;
        protected string seguridad2;
        protected string seguridad3;
        protected string seguridad4;

        /// <summary>
        /// Backs Seguridad, which maps to the same SEGURIDAD column as Autorizacion but with CRUD 2
        /// instead of 1, so the two properties share one column under different CRUD flags.
        /// </summary>
        protected string seguridad;

        /// <summary>
        /// Field del campo Tipo_licencia de la Tabla Producto.
        /// </summary>
        protected GeneralBO.TipoLicencia tipo_licencia;

        /// <summary>
        /// Field del campo EdicionBD de la Tabla Producto.
        /// </summary>
        protected GeneralBO.EdicionBD edicionBD;

        /// <summary>
        /// Field del campo NroUsuariosPermitidos de la Tabla Producto.
        /// </summary>
        protected GeneralBO.NroUsuariosPermitidos nroUsuariosPermitidos;

        /// <summary>
        /// Field del campo MaximoEmpresas de la Tabla Producto.
        /// </summary>
        protected GeneralBO.MaximoEmpresas maximoempresas;

        /// <summary>
        /// Field del campo EdicionBDValida de la Tabla Producto.
        /// </summary>
        protected bool edicionBDvalida;
        /// <summary>
        /// Unlike the other fields, _blnIsDemo gets its initial value here, and ValoresPorDefecto
        /// does not reset it, so a new instance reports IsDemo true until something assigns it.
        /// </summary>
        protected string urlservidorweb;
        protected bool isLicenciaDeprecated;
        bool _blnIsDemo = true;

        /// <summary>
        /// These fields are plain backing stores. The validate methods read them from the instance
        /// the service returns and copy them into DrararaBO.Instancia.
        /// </summary>
        private string _TipoLicenLPLUS;
        private bool _ExpiracionLicenT;
        private bool _ExisteListaNegra = false;
        private string _numRevision;
        private string _numVersion;
        private byte[] _xmlArchivoActivacion;
        private string _codigoCliente;
        private string _numeroLicencia;
        private int _iDiasVencimientoLicencia;
        private string _fechaExpiracionLicencia;
        private string _fechaRevExpiracion;
        private bool _ninetyLicenciaExpirated;
        private string _edicionDeLicencia;
        private string revisionArchivoLicencia;

        /// <summary>
        /// constructor por defecto
        /// </summary>
        public LicenciamientoBO()
        {
            // Every new instance starts from these defaults, including the result object that
            // RegistrarLicenciamiento creates.
            this.ValoresPorDefecto();
        }

        public bool IsLicenciaDeprecated
        {
            get { return isLicenciaDeprecated; }
            set { isLicenciaDeprecated = value; }
        }

        /// <summary>
        /// Columna Pk_Producto de la table Producto
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("Producto", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 7)]
        public string Pk_Producto
        {
            // The setter trims trailing blanks, so a value read from the fixed-width six-character
            // column compares without padding. Because TrimEnd is called on the value, assigning
            // null throws NullReferenceException.
            set { this.pk_producto = value.TrimEnd(); }
            get { return this.pk_producto; }
        }

        /// <summary>
        /// Columna Serial de la Tabla Producto
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("SERIAL", DatabaseTableATR.ColumnDomain.Char, Size = 50, Nullable = true)]
        public string Serial
        {
            set { this.serial = value.TrimEnd(); }
            get { return this.serial; }
        }

        /// <summary>
        /// Columna Empresa de la Tabla Producto
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("EMPRESA", DatabaseTableATR.ColumnDomain.Char, Size = 128, Nullable = true)]
        public string Empresa
        {
            set { this.empresa = value.TrimEnd(); }
            get { return this.empresa; }
        }

        /// <summary>
        /// Columna Num_Clave de la tabla Producto
        /// </summary>
        public string Num_Clave
        {
            // Trimmed like the mapped columns, but this property has no column attribute.
            // RegistrarLicenciamiento sends it as the key number at index 3 of the request.
            set { this.num_clave = value.TrimEnd(); }
            get { return this.num_clave; }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("SEGURIDAD", DatabaseTableATR.ColumnDomain.VarChar, Size = 36, Nullable = true, CRUD = 1)]
        public string Autorizacion
        {
            // Read-only concatenation of the four parts. For example, "AAAAAA", "BBBBBB", "CCCCCC"
            // and "DDDDDD" give a 24-character value, the same layout that RegistrarLicenciamiento
            // splits apart. A null part contributes nothing to the result.
            get { return this.Num_Aut1 + this.Num_Aut2 + this.Num_Aut3 + this.Num_Aut4; }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("SEGURIDAD", DatabaseTableATR.ColumnDomain.VarChar, Size = 36, Nullable = true, CRUD = 2)]
        public string Seguridad
        {
            set { this.seguridad = value.TrimEnd(); }
            get { return this.seguridad; }
        }

        /// <summary>
        /// Only this first part trims its value. Num_Aut2 to Num_Aut4 store their values as given
        /// and accept null.
        /// </summary>
        public string Num_Aut1
        {
            set { this.seguridad1 = value.TrimEnd(); }
            get { return this.seguridad1; }
        }

        public string Num_Aut2
        {
            set { this.seguridad2 = value; }
            get { return this.seguridad2; }
        }

        public string Num_Aut3
        {
            set { this.seguridad3 = value; }
            get { return this.seguridad3; }
        }

        public string Num_Aut4
        {
            set { this.seguridad4 = value; }
            get { return this.seguridad4; }
        }

        /// <summary>
        /// Columna Tipo_Licencia de la tabla Producto
        /// </summary>
        public GeneralBO.TipoLicencia Tipo_Licencia
        {
            set { this.tipo_licencia = value; }
            get { return this.tipo_licencia; }
        }

        /// <summary>
        /// Columna EdicionBD de la tabla Producto
        /// </summary>
        public GeneralBO.EdicionBD EdicionBD
        {
            set { this.edicionBD = value; }
            get { return this.edicionBD; }
        }

        /// <summary>
        /// Columna EdicionBDValida de la tabla Producto
        /// </summary>
        public bool EdicionBDValida
        {
            set { this.edicionBDvalida = value; }
            get { return this.edicionBDvalida; }
        }

        /// <summary>
        /// Columna NroUsuariosPermitidos de la tabla Producto
        /// </summary>
        public GeneralBO.NroUsuariosPermitidos UsuariosPermitidos
        {
            set { this.nroUsuariosPermitidos = value; }
            get { return this.nroUsuariosPermitidos; }
        }

        /// <summary>
        /// Columna MaximoEmpresas de la tabla Producto
        /// </summary>
        public GeneralBO.MaximoEmpresas MaximoEmpresas
        {
            set { this.maximoempresas = value; }
            get { return this.maximoempresas; }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("URLSERVIDORWEB", DatabaseTableATR.ColumnDomain.VarChar, Size = 100, CRUD=2)]
        public string UrlServidorWeb
        {
            set { this.urlservidorweb = value; }
            get { return this.urlservidorweb; }
        }

        /// <summary>
        /// This is the object's own flag. Licenciar, LicenciarNew and both validate methods set
        /// DrararaBO.Instancia.IsDemo instead and leave this one unchanged.
        /// </summary>
        public bool IsDemo
        {
            get { return this._blnIsDemo; }
            set
            {
                if (!(this._blnIsDemo == value))
                {
                    this._blnIsDemo = value;
                }
            }
        }



        public string TipoLicenLplus
        {
            get { return this._TipoLicenLPLUS; }
            set { this._TipoLicenLPLUS = value; }
        }

        /// <summary>
        /// Determina si existe una expiracion de tiempo en la licencia
        /// </summary>
        public bool ExpiracionLicenT
        {
            get { return this._ExpiracionLicenT; }
            set { this._ExpiracionLicenT = value; }
        }

        /// <summary>
        /// Determina si la licencia se encuentra en la lista negra
        /// </summary>
        public bool ExisteListaNegra
        {
            get { return this._ExisteListaNegra; }
            set { this._ExisteListaNegra = value; }
        }

        public string CodigoCliente
        {
            get { return this._codigoCliente; }
            set { this._codigoCliente = value; }
        }

        public string NumeroLicencia
        {
            get { return this._numeroLicencia; }
            set { this._numeroLicencia = value; }
        }

        /// <summary>
        /// The expiration and revision dates are kept as strings and default to "N/A", so callers
        /// cannot rely on them parsing as dates.
        /// </summary>
        public string FechaExpiracionLicencia
        {
            get { return this._fechaExpiracionLicencia; }
            set { this._fechaExpiracionLicencia = value; }
        }

        public string FechaRevisionExpiracion
        {
            get { return this._fechaRevExpiracion; }
            set { this._fechaRevExpiracion = value; }
        }

        /// <summary>
        /// Defaults to 0. Only ValidarLicenciamientoNew copies it into the singleton, as
        /// DiasPorVencerLicencia.
        /// </summary>
        public int DiasVencimientoLicencia
        {
            get { return this._iDiasVencimientoLicencia; }
            set { this._iDiasVencimientoLicencia = value; }
        }

        public string RevisionArchivoLicencia
        {
            get { return revisionArchivoLicencia; }
            set { revisionArchivoLicencia = value; }
        }

        /// <summary>
        /// Like EdicionDeLicencia and RevisionArchivoLicencia, this is copied into the singleton
        /// only by ValidarLicenciamientoNew, and in both its branches.
        /// </summary>
        public bool ninetyLicenciaExpirated
        {
            get { return _ninetyLicenciaExpirated; }
            set { _ninetyLicenciaExpirated = value; }
        }

        public string EdicionDeLicencia
        {
            get { return _edicionDeLicencia; }
            set { _edicionDeLicencia = value; }
        }

        /// <summary>
        /// NumRevision and VersionProd trim on set and throw on null. In the licensed branch of
        /// ValidarLicenciamientoNew, VersionProd becomes the singleton's VersionProducto.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("NumRev", DatabaseTableATR.ColumnDomain.VarChar, Size = 10, Nullable = true)]
        public string NumRevision
        {
            get { return this._numRevision; }
            set { this._numRevision = value.TrimEnd(); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("VersionProd", DatabaseTableATR.ColumnDomain.VarChar, Size = 10, Nullable = true)]
        public string VersionProd
        {
            get { return this._numVersion; }
            set { this._numVersion = value.TrimEnd(); }
        }

        /// <summary>
        /// Stored as given, with no copying or trimming. ValoresPorDefecto does not touch it, so it
        /// stays null on a new instance until it is assigned.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("ArchivoActivacion", DatabaseTableATR.ColumnDomain.ByteArray, Nullable = true)]
        public byte[] xmlArchivoActivacion
        {
            get { return this._xmlArchivoActivacion; }
            set { this._xmlArchivoActivacion = value; }
        }

        /// <summary>
        /// Este método se encarga de inicializar las clases que vamos a usar
        /// </summary>
        /// <remarks>Este método esta sobre escrito</remarks>
        protected override void IniServicios()
        {
            // Runs at the start of every remote method, so each call gets a fresh proxy and
            // fetches a new master token.
            base.IniServicios();
            this.objServiciosLicenciamiento = new Drarara.BusinessObject.LicenciamientoServices.Licenciamiento();
            // The validate methods later read the token back from this same DrararaTokenBOXmlValue
            // property to learn the demo flag, database validity and user count.
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia).ObtenerTokenMasterProfit());
            this.objServiciosLicenciamiento.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // When the setting is missing, Convert.ToInt32 turns null into 0. A non-numeric value
            // throws FormatException before any remote call is made.
            this.objServiciosLicenciamiento.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        /// <summary>
        /// Este método coloca los valores por defecto a los fields de la clase LicenciamientoBO
        /// </summary>
        public void ValoresPorDefecto()
        {
            // "CONT" is the product key that the validate methods send unless a caller changes
            // Pk_Producto first. The strings below are set to empty rather than null, so the
            // trimming setters and the Substring in RegistrarLicenciamiento start from a non-null
            // value.
            this.Pk_Producto = "CONT";
            this.Serial = string.Empty;
            this.Empresa = string.Empty;
            this.Num_Clave = string.Empty;
            this.Num_Aut1 = string.Empty;
            this.Num_Aut2 = string.Empty;
            this.Num_Aut3 = string.Empty;
            this.Num_Aut4 = string.Empty;
            this.Seguridad = string.Empty;
            // Together these defaults describe an unlicensed Express edition with database
            // validity set to true.
            this.EdicionBD = GeneralBO.EdicionBD.Express;
            this.Tipo_Licencia = GeneralBO.TipoLicencia.NoLicenciado;
            this.EdicionBDValida = true;
            this.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.OP;
            this.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
            this.IsLicenciaDeprecated = false;
            this.TipoLicenLplus = string.Empty;
            this.ExpiracionLicenT = false;
            this.ExisteListaNegra = false;
            this.CodigoCliente = string.Empty;
            this.DiasVencimientoLicencia = 0;
            this.FechaExpiracionLicencia = "N/A";
            this.FechaRevisionExpiracion = "N/A";
            this.ninetyLicenciaExpirated = false;
            this.EdicionDeLicencia = "Demostración";
            this.revisionArchivoLicencia = String.Empty;
        }

        /// <summary>
        /// Este método se encarga de validar el licenciamiento del producto
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarLicenciamiento", TipoOperacion = 2)]
        public LicenciamientoBO ValidarLicenciamiento()
        {
            // Sends the product key and the revision, then copies the result into
            // DrararaBO.Instancia. Callers depend on that session state, not only on the returned
            // object.
            LicenciamientoBO objProdRetornar = null;

            try
            {
                //Se inicializa las clases que se usarán aquí
                this.IniServicios();
                //Se obtiene la revisión del producto
                string sNumRevision = Properties.Resources.ProductoRevision;
                //Se envia la serialización de los datos a la clase remota y se espera un valor serializado
                objProdRetornar = (LicenciamientoBO)objGeneralBOMetodos.Deserializar(objServiciosLicenciamiento.ValidarLicenciamiento(objGeneralBOMetodos.Serializar(this.Pk_Producto), objGeneralBOMetodos.Serializar(sNumRevision)));
                // Reads the token wrapper from the proxy after the call, deserializes it and
                // passes it to DrararaTokenBO's copy constructor, so the token state reflects what
                // the service returned.
                DrararaTokenBO objDrararaTokenBORetorno;
                objDrararaTokenBORetorno = new DrararaTokenBO((DrararaTokenBO)objGeneralBOMetodos.Deserializar(objServiciosLicenciamiento.DrararaTokenBOXmlValue.XmlObjDrararaTokenBO));
                //Se asigna los datos al singleton solo si se ha pasado
                DrararaBO.Instancia.IsDemo = objDrararaTokenBORetorno.IsDemo;
                // Demo branch: the singleton gets fixed values (Enterprise_Developer edition,
                // NoLicenciado, one user, "N/A" company and serial), whatever the returned object
                // holds.
                if (DrararaBO.Instancia.IsDemo)
                {
                    DrararaBO.Instancia.BDValida = true;
                    DrararaBO.Instancia.EdicionBD = GeneralBO.EdicionBD.Enterprise_Developer;
                    DrararaBO.Instancia.TipoLicencia = GeneralBO.TipoLicencia.NoLicenciado;
                    DrararaBO.Instancia.EdicionBDValida = true;
                    DrararaBO.Instancia.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
                    DrararaBO.Instancia.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                    DrararaBO.Instancia.EmpresaLicencia = "N/A";
                    DrararaBO.Instancia.SerialLicencia = "N/A";
                }
                else
                {
                    // Licensed branch: database validity and user count come from the token, while
                    // edition, license type, company limit, company and serial come from the
                    // returned LicenciamientoBO.
                    DrararaBO.Instancia.BDValida = objDrararaTokenBORetorno.BDValida;
                    DrararaBO.Instancia.EdicionBD = objProdRetornar.EdicionBD;
                    DrararaBO.Instancia.TipoLicencia = objProdRetornar.Tipo_Licencia;
                    DrararaBO.Instancia.EdicionBDValida = objProdRetornar.EdicionBDValida;
                    DrararaBO.Instancia.UsuariosPermitidos = objDrararaTokenBORetorno.UsuariosPermitidos;
                    DrararaBO.Instancia.MaximoEmpresas = objProdRetornar.MaximoEmpresas;
                    DrararaBO.Instancia.EmpresaLicencia = objProdRetornar.Empresa;
                    DrararaBO.Instancia.SerialLicencia = objProdRetornar.Serial;
                }
                // The version comes from the embedded ProductoVersion resource, not from the
                // service. A version of "12.0", for example, gives the name "Profit Plus
                // Contabilidad - 12.0".
                DrararaBO.Instancia.VersionProducto = Properties.Resources.ProductoVersion;
                DrararaBO.Instancia.NombreProducto = "Profit Plus Contabilidad - " + DrararaBO.Instancia.VersionProducto;

                // Se levantan las variables de que L+ es expirable, y si fue marcado en no expirable último no ha sido reemplazado
                DrararaBO.Instancia.TipoLicenLPLUS = objProdRetornar.TipoLicenLplus;
                DrararaBO.Instancia.ExpiracionLicenT = objProdRetornar.ExpiracionLicenT;
                DrararaBO.Instancia.ExisteListaNegra = objProdRetornar.ExisteListaNegra;

                DrararaBO.Instancia.IsLicenciaDeprecated = objProdRetornar.IsLicenciaDeprecated;

                // Stamped last, so FechaStartUp is set only when every earlier step succeeded.
                DrararaBO.Instancia.FechaStartUp = System.DateTime.Now;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // Only SOAP faults are translated. Any other exception, such as a failed cast in
                // Deserializar, propagates unchanged.
                if (!string.IsNullOrEmpty(e.Detail.InnerText))
                    throw ((System.Exception)objGeneralBOMetodos.Deserializar(e.Detail.InnerText));
                else
                    throw (new DrararaBusinessException("LicenciamientoBO", "ValidarLicenciamiento", e.Message, 4000));
            }
            // Returns the deserialized instance, not this, so fields on this object are not
            // updated.
            return objProdRetornar;
        }

        /// <summary>
        /// Este método actualiza los datos de licenciamiento del producto
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pActualizarInsertarLicenciamiento", TipoOperacion = 1)]
        public void Licenciar()
        {
            // ConvertirAXml serializes this object, so the authorization parts and other fields
            // must be set before the call. A true reply clears the singleton's demo flag, and
            // false raises code 4010 with the invalid-authorization message.
            try
            {
                //Se inicializa las clases que se usarán aquí
                this.IniServicios();
                //Se envia la serialización de los datos a la clase remota y se espera un valor serializado
                if (objServiciosLicenciamiento.Licenciar(this.ConvertirAXml()))
                    DrararaBO.Instancia.IsDemo = false;
                else
                    throw new DrararaBusinessException("LicenciamientoBO", "El número de autorización es inválido", 4010);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                if (!string.IsNullOrEmpty(e.Detail.InnerText))
                    throw ((System.Exception)objGeneralBOMetodos.Deserializar(e.Detail.InnerText));
                else
                    throw (new DrararaBusinessException("LicenciamientoBO", "Licenciar", e.Message, 4000));
            }
        }

        /// <summary>
        /// Sends this object's Serial and Num_Clave plus the requester's data to ServiceLPlus.
        /// Returns a new LicenciamientoBO holding the reply's serial, company and authorization
        /// split into four parts, with Num_Clave and Tipo_Licencia copied from this. Neither this
        /// object nor the singleton is changed.
        /// </summary>
        public LicenciamientoBO RegistrarLicenciamiento(string sSolicitante, string sCargo, string sEmail, string sURL)
        {

            LicenciamientoBO objProdRetornar = new LicenciamientoBO();

            // The credentials are assigned to the process-wide default proxy object returned by
            // WebRequest.DefaultWebProxy, and the service then uses that proxy.
            IWebProxy objProxy = WebRequest.DefaultWebProxy;
            ServiceLPlus.ServiceLPlus objService;
            string sMessage;
            //STRING PARA REGISTRAR LA LICENCIA DE ADQUISICION
            string sEdicion;
            try
            {
                objService = new ServiceLPlus.ServiceLPlus();
                // A null or empty URL keeps the address built into the service class.
                if (!string.IsNullOrEmpty(sURL))
                    objService.Url = sURL;
                objProxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                objService.Proxy = objProxy;

                // A serial starting with "999" is refused with an empty message. A serial shorter
                // than three characters makes Substring throw, and that also ends as code 4001
                // through the catch below.
                sEdicion = this.Serial.Substring(0, 3);

                if (sEdicion.Equals("999"))
                {
                    sMessage = "";
                    throw new DrararaBusinessException("BusinessObject", sMessage, 4001);
                }

                // Each slot has a fixed position expected by LPlusLicenciar. Slots 0, 1, 9 and 10
                // are constants, and slot 10 is an int while the rest are strings.
                object[] objDATA = new object[11];

                objDATA[0] = "WSK12";
                objDATA[1] = "LFTDLG2011";

                objDATA[2] = this.Serial; //Serial

                objDATA[3] = this.Num_Clave;

                objDATA[4] = sSolicitante;//"[NOMBRE SOLICITANTE]"

                objDATA[5] = sCargo;//"[CARGO SOLICITANTE]"

                objDATA[6] = sEmail;//"[CORREO ELECTRONICO]"

                // The product code joins the first two version parts. For example, "12.5.0" gives
                // "CO125". A version without a dot makes versiones[1] throw, which is reported as
                // code 4001.
                string[] versiones = DrararaBO.Instancia.VersionAplicacion.Split(Convert.ToChar("."));
                objDATA[7] = "CO" + versiones[0].Trim() + versiones[1].Trim(); //Producto "CO" + Version (sin punto, Ej: "CO20")

                objDATA[8] = this.Pk_Producto;

                objDATA[9] = "6";

                objDATA[10] = 3;

                // The preallocated array is replaced by the service's reply. The reply is read by
                // position: serial at 0, company at 1, authorization at 2.
                object[] arrRetornoLPlus = new object[3];
                arrRetornoLPlus = objService.LPlusLicenciar(objDATA);

                objProdRetornar.Num_Clave = this.Num_Clave;
                objProdRetornar.Tipo_Licencia = this.Tipo_Licencia;
                objProdRetornar.Serial = Convert.ToString(arrRetornoLPlus[0]);

                objProdRetornar.Empresa = Convert.ToString(arrRetornoLPlus[1]); ;
                // The authorization must have at least 24 characters and is cut into four
                // six-character parts. For example, "111111222222333333444444" gives "111111",
                // "222222", "333333", "444444". A shorter value throws and ends as code 4001.
                string sAutorizacion = Convert.ToString(arrRetornoLPlus[2]);
                objProdRetornar.Num_Aut1 = sAutorizacion.Substring(0, 6);
                objProdRetornar.Num_Aut2 = sAutorizacion.Substring(6, 6);
                objProdRetornar.Num_Aut3 = sAutorizacion.Substring(12, 6);
                objProdRetornar.Num_Aut4 = sAutorizacion.Substring(18, 6);
            }
            catch (Exception ex)
            {
                // Keeps only the text after the first '>' when that character is past position 0.
                // For example, "soap:Server>Serial inválido" becomes "Serial inválido", while ">x"
                // is kept whole.
                sMessage = ex.Message.IndexOf(Convert.ToChar(">")) > 0 ? ex.Message.Substring(ex.Message.IndexOf(Convert.ToChar(">")) + 1) : ex.Message;
                
                // Every failure, including the "999" refusal, is reported with code 4001. The
                // refusal's empty message contains no '>', so it stays empty.
                throw new DrararaBusinessException("BusinessObject", sMessage, 4001);
            }
            return objProdRetornar;
        }

        /// <summary>
        /// Returns false once the scren_co row count reaches the limit for the singleton's license
        /// type: 7500 by default and 150000 for Profesional. Corporativa skips the check, and a
        /// result with no tables returns true. For example, Profesional with 150000 rows returns
        /// false because the test is &gt;=.
        /// </summary>
        public bool ValidarNumRenglones()
        {
            if (DrararaBO.Instancia.TipoLicencia != GeneralBO.TipoLicencia.Corporativa)
            {
                GenericoBO objGenerico = new GenericoBO("SELECT COUNT(*) FROM scren_co", false);
                DataSet ds = objGenerico.ObtenerDataset();
                if (ds.Tables.Count > 0)
                {
                    // Assumes the count query returns one row whose value is boxed as int.
                    int iNumRenglones = (int)ds.Tables[0].Rows[0][0];
                    int iMaximoRenglones = 7500;

                    if (DrararaBO.Instancia.TipoLicencia == GeneralBO.TipoLicencia.Profesional)
                        {
                            iMaximoRenglones = 150000;
                        }
                    if (iNumRenglones >= iMaximoRenglones)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Follows the same flow as ValidarLicenciamiento but calls the service's
        /// ValidarLicenciamientoNew and copies more state: days to expiry, expiration date, client
        /// code, license number, revision date, edition name and file revision. The SOAP fallback
        /// message is e.Actor rather than e.Message.
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarLicenciamientoNew", TipoOperacion = 2)]
        public LicenciamientoBO ValidarLicenciamientoNew()
        {
            LicenciamientoBO objProdRetornar = null;

            try
            {
                //Se inicializa las clases que se usarán aquí
                this.IniServicios();
                //Se obtiene la revisión del producto
                string sNumRevision = Properties.Resources.ProductoRevision;
                //Se envia la serialización de los datos a la clase remota y se espera un valor serializado
                objProdRetornar = (LicenciamientoBO)objGeneralBOMetodos.Deserializar(objServiciosLicenciamiento.ValidarLicenciamientoNew(objGeneralBOMetodos.Serializar(this.Pk_Producto), objGeneralBOMetodos.Serializar(sNumRevision)));
                DrararaTokenBO objDrararaTokenBORetorno;
                objDrararaTokenBORetorno = new DrararaTokenBO((DrararaTokenBO)objGeneralBOMetodos.Deserializar(objServiciosLicenciamiento.DrararaTokenBOXmlValue.XmlObjDrararaTokenBO));
                //Se asigna los datos al singleton solo si se ha pasado
                DrararaBO.Instancia.IsDemo = objDrararaTokenBORetorno.IsDemo;
                if (DrararaBO.Instancia.IsDemo)
                {
                    DrararaBO.Instancia.BDValida = true;
                    DrararaBO.Instancia.EdicionBD = GeneralBO.EdicionBD.Enterprise_Developer;
                    DrararaBO.Instancia.TipoLicencia = GeneralBO.TipoLicencia.NoLicenciado;
                    DrararaBO.Instancia.EdicionBDValida = true;
                    DrararaBO.Instancia.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
                    DrararaBO.Instancia.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                    // Even in demo mode, company, serial, client code and license number come from
                    // the returned object, falling back to "N/A" only when they are empty.
                    DrararaBO.Instancia.EmpresaLicencia = string.IsNullOrEmpty(objProdRetornar.empresa) ? "N/A" : objProdRetornar.empresa;
                    DrararaBO.Instancia.SerialLicencia = string.IsNullOrEmpty(objProdRetornar.serial) ? "N/A" : objProdRetornar.serial;
                    DrararaBO.Instancia.DiasPorVencerLicencia = objProdRetornar.DiasVencimientoLicencia;
                    DrararaBO.Instancia.FechaExpiracionLicenciamiento = objProdRetornar.FechaExpiracionLicencia;
                    DrararaBO.Instancia.CodigoCliente = string.IsNullOrEmpty(objProdRetornar.CodigoCliente) ? "N/A" : objProdRetornar.CodigoCliente;
                    DrararaBO.Instancia.NumeroLicencia = string.IsNullOrEmpty(objProdRetornar.NumeroLicencia) ? "N/A" : objProdRetornar.NumeroLicencia;
                }
                else
                {
                    DrararaBO.Instancia.BDValida = objDrararaTokenBORetorno.BDValida;
                    DrararaBO.Instancia.EdicionBD = objProdRetornar.EdicionBD;
                    DrararaBO.Instancia.TipoLicencia = objProdRetornar.Tipo_Licencia;
                    DrararaBO.Instancia.EdicionBDValida = objProdRetornar.EdicionBDValida;
                    DrararaBO.Instancia.UsuariosPermitidos = objDrararaTokenBORetorno.UsuariosPermitidos;
                    DrararaBO.Instancia.MaximoEmpresas = objProdRetornar.MaximoEmpresas;
                    DrararaBO.Instancia.EmpresaLicencia = objProdRetornar.Empresa;
                    DrararaBO.Instancia.SerialLicencia = objProdRetornar.Serial;
                    // Only the licensed branch sets VersionProducto, and it takes it from the
                    // service. In demo mode the name built below reuses whatever version the
                    // singleton already held.
                    DrararaBO.Instancia.VersionProducto = objProdRetornar.VersionProd;
                    DrararaBO.Instancia.CodigoCliente = objProdRetornar.CodigoCliente;
                    DrararaBO.Instancia.NumeroLicencia = objProdRetornar.NumeroLicencia;
                    DrararaBO.Instancia.DiasPorVencerLicencia = objProdRetornar.DiasVencimientoLicencia;
                    DrararaBO.Instancia.FechaExpiracionLicenciamiento = objProdRetornar.FechaExpiracionLicencia;

                }
                DrararaBO.Instancia.NombreProducto = "Profit Plus Contabilidad - " + DrararaBO.Instancia.VersionProducto;
                // These four values are copied in both branches, after the demo or licensed values
                // have been chosen.
                DrararaBO.Instancia.FechaRevisionExpiracion = objProdRetornar.FechaRevisionExpiracion;
                DrararaBO.Instancia.ninetyLicenciaExpirated = objProdRetornar.ninetyLicenciaExpirated;
                DrararaBO.Instancia.EdicionDeLicencia = objProdRetornar.EdicionDeLicencia;
                DrararaBO.Instancia.RevisionArchivoLicencia = objProdRetornar.revisionArchivoLicencia;

                // Se levantan las variables de que L+ es expirable, y si fue marcado en no expirable último no ha sido reemplazado
                DrararaBO.Instancia.TipoLicenLPLUS = objProdRetornar.TipoLicenLplus;
                DrararaBO.Instancia.ExpiracionLicenT = objProdRetornar.ExpiracionLicenT;
                DrararaBO.Instancia.ExisteListaNegra = objProdRetornar.ExisteListaNegra;
                
                DrararaBO.Instancia.IsLicenciaDeprecated = objProdRetornar.IsLicenciaDeprecated;
                
                DrararaBO.Instancia.FechaStartUp = System.DateTime.Now;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                if (!string.IsNullOrEmpty(e.Detail.InnerText))
                    throw ((System.Exception)objGeneralBOMetodos.Deserializar(e.Detail.InnerText));
                else
                    throw (new DrararaBusinessException("LicenciamientoBO", e.Actor, 4000));
            }
            return objProdRetornar;
        }

        /// <summary>
        /// Este método actualiza los datos de licenciamiento del producto
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pActualizarInsertarLicenciamientoNew", TipoOperacion = 1)]
        public void LicenciarNew()
        {
            // Same contract as Licenciar but calls the service's LicenciarNew. The fallback
            // message still names "Licenciar".
            try
            {
                //Se inicializa las clases que se usarán aquí
                this.IniServicios();
                //Se envia la serialización de los datos a la clase remota y se espera un valor serializado
                if (objServiciosLicenciamiento.LicenciarNew(this.ConvertirAXml()))
                    DrararaBO.Instancia.IsDemo = false;
                else
                    throw new DrararaBusinessException("LicenciamientoBO", "El número de autorización es inválido", 4010);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                if (!string.IsNullOrEmpty(e.Detail.InnerText))
                    throw ((System.Exception)objGeneralBOMetodos.Deserializar(e.Detail.InnerText));
                else
                    throw (new DrararaBusinessException("LicenciamientoBO", "Licenciar", e.Message, 4000));
            }
        }

        /// <summary>
        /// The empty ListaBO created first is always replaced by the deserialized result before it
        /// is returned, because a fault is rethrown rather than swallowed.
        /// </summary>
        public ListaBO ObtenerInformacionEquipo()
        {
            ListaBO _listaBO = new ListaBO();
            try
            {
                this.IniServicios();
                _listaBO = (ListaBO)objGeneralBOMetodos.Deserializar(objServiciosLicenciamiento.GetInformacionEquipo());
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                if (!string.IsNullOrEmpty(e.Detail.InnerText))
                    throw ((System.Exception)objGeneralBOMetodos.Deserializar(e.Detail.InnerText));
                else
                    throw (new DrararaBusinessException("LicenciamientoBO", "ObtenerInformacionEquipo", e.Message, 4000));
            }
            return _listaBO;
        }

        /// <summary>
        /// Same pattern as ObtenerInformacionEquipo, using the service's operating-system query.
        /// </summary>
        public ListaBO ObtenerInformacionSO()
        {
            ListaBO _listaBO = new ListaBO();
            try
            {
                this.IniServicios();
                _listaBO = (ListaBO)objGeneralBOMetodos.Deserializar(objServiciosLicenciamiento.GetInformacionSO());
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                if (!string.IsNullOrEmpty(e.Detail.InnerText))
                    throw ((System.Exception)objGeneralBOMetodos.Deserializar(e.Detail.InnerText));
                else
                    throw (new DrararaBusinessException("LicenciamientoBO", "ObtenerInformacionSO", e.Message, 4000));
            }
            return _listaBO;
        }

        /// <summary>
        /// Unlike the SOAP-only handlers above, every exception here is wrapped as code 4000. The
        /// original message is kept but the original exception type is lost.
        /// </summary>
        public string ObtenerDatabaseId()
        {
            try
            {
                this.IniServicios();
                return objServiciosLicenciamiento.GetDatabaseID();
            }
            catch (Exception e)
            {
                throw (new DrararaBusinessException("LicenciamientoBO", "ObtenerDatabaseId", e.Message, 4000));
            }
        }

        /// <summary>
        /// Passes the XML string straight to the service and returns its verdict. Any failure,
        /// including initialization, becomes code 4000.
        /// </summary>
        public bool ValidarXmlFirmado(string xml)
        {
            bool blnValid = false;

            try
            {
                this.IniServicios();
                blnValid = objServiciosLicenciamiento.ValidarXmlFirmado(xml);
            }
            catch (Exception e)
            {
                throw (new DrararaBusinessException("LicenciamientoBO", "ValidarXmlFirmado", e.Message, 4000));
            }
            return blnValid;
        }

        /// <summary>
        /// Returns the service's answer on whether the database is up to date. The exception it
        /// raises names the operation validarBdpValid.
        /// </summary>
        public bool validarBDP()
        {
            bool blnValid = false;

            try
            {
                this.IniServicios();
                blnValid = objServiciosLicenciamiento.ValidarBdpActualizada();
            }
            catch (Exception e)
            {
                throw (new DrararaBusinessException("LicenciamientoBO", "validarBdpValid", e.Message, 4000));
            }
            return blnValid;
        }

        /// <summary>
        /// The date string is passed through unparsed, so its format is whatever the service
        /// expects.
        /// </summary>
        public bool validarFechaExpLicencia(string fechaVenc)
        {
            try
            {
                this.IniServicios();
                return objServiciosLicenciamiento.ValidarFechaExpLicencia(fechaVenc);                
            }
            catch (Exception e)
            {
                throw (new DrararaBusinessException("LicenciamientoBO", "validarFechaExpLicencia", e.Message, 4000));
            }
        }

        /// <summary>
        /// Passes the activation bytes as given and returns the service's answer. Failures are
        /// wrapped as code 4000.
        /// </summary>
        public bool getExistArchivoActivacion(byte[] archivoActivacion)
        {
            try
            {
                this.IniServicios();
                return objServiciosLicenciamiento.getExistArchivoActivacion(archivoActivacion);
            }
            catch (Exception e)
            {
                throw (new DrararaBusinessException("LicenciamientoBO", "getExistArchivoActivacion", e.Message, 4000));
            }
        }
    }
}
