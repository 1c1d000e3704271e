/*
 * Holds the process-wide session state: the logged-in user, the company, the connection map, the
 * license data and the product and version text. Callers reach the single instance only through
 * Instancia, which creates it on first access under a lock. The private constructor fills the
 * license fields with "N/A" and a demo edition label, reads the application version from
 * resources, and reads the web server URL from the app settings once. Other code fills the license
 * and validity fields through plain setters. Until then, the defaults report a demo, unlicensed
 * state with the database marked as not valid.
 */
using System;
using Drarara.BusinessObject;

using ICSharpCode.SharpZipLib.Zip;



using System.Configuration;
using System.Windows.Forms;


namespace Drarara.BusinessObject
{
    /// <summary>
    /// Instancia del sistema que posee la informacion del usuario salvo, totales generales, configuraciones, etc
    /// </summary>
    [System.Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public sealed class DrararaBO
    {
         /// <summary>
         /// Currency and country codes start as empty strings, so a caller that reads them before
         /// they are set gets an empty string rather than null.
         /// </summary>
         String _cod_moneda =  String.Empty;
         String _cod_pais = String.Empty;
        #region Atributos

        /// <summary>
        /// Lock object for Instancia, so two threads that call it at the same moment cannot each
        /// build their own instance.
        /// </summary>
        private static readonly object padlock = new object();
        // Usuario del sistema
        private UsuarioBO usuario;
        private EmpresaBO empresa;


        /// <summary>
        /// Fallback licensing URL that ObtenerUrlServidorWebLic returns when the licensing call
        /// throws or returns no URL.
        /// </summary>
        private const string urlWebLic = "http://licencias.example:8020/WebSetupLplus/";
        private String empresaLicencia;
        private String serialLicencia;
        private String codigoCliente;
        private String revisionArchivoLicencia;
        private String fechaExpiracionLicencia;
        private String fechaRevisionExpiracion;
        private Boolean _ninetyLicenciaExpirated;
        private String numeroLicencia;
        /// <summary>
        /// Days left before the license expires; it is only stored and returned here, and this
        /// class never computes it.
        /// </summary>
        private int diasPorVencerLicencia;
        private String _EdicionDeLicencia;
        bool isLicenciaDeprecated = false;






        private DateTime fechaStartUp;
        private DateTime fechaLogin;
        /// <summary>
        /// Copy of fechaStartUp.Ticks; only the FechaStartUp setter refreshes it, so assigning the
        /// fechaStartUp field directly would leave Ticks out of step.
        /// </summary>
        private long ticks;
        //Mapa de conexion
        private MapaBO mapa;
        private string m_version;
        public const string ctteProductoVersion = "3.3";
        public const string ctteProductoNombre = "Contabilidad";
        public const string ctteMensaje = "Profit Plus Contabilidad - ";

        String _tipoLicen = String.Empty;


        bool _expiracionLicenT = false;
        bool _existeListaNegra = false;

        #endregion

        #region Propiedades

        public String EmpresaLicencia
        {
            get { return empresaLicencia; }
            set { empresaLicencia = value; }
        }

        public String SerialLicencia
        {
            get { return serialLicencia; }
            set { serialLicencia = value; }
        }

        public String CodigoCliente
        {
            get { return codigoCliente; }
            set { codigoCliente = value; }
        }
        
        public String RevisionArchivoLicencia
        {
            get { return revisionArchivoLicencia; }
            set { revisionArchivoLicencia = value; }
        }

        public String FechaExpiracionLicenciamiento
        {
            get { return fechaExpiracionLicencia; }
            set { fechaExpiracionLicencia = value; }
        }

        public String FechaRevisionExpiracion
        {
            get { return fechaRevisionExpiracion; }
            set { fechaRevisionExpiracion = value; }
        }

        public Boolean ninetyLicenciaExpirated
        {
            get { return _ninetyLicenciaExpirated; }
            set { _ninetyLicenciaExpirated = value; }
        }

        public String NumeroLicencia
        {
            get { return numeroLicencia; }
            set { numeroLicencia = value; }
        }

        public int DiasPorVencerLicencia
        {
            get { return diasPorVencerLicencia; }
            set { diasPorVencerLicencia = value; }
        }

        public String EdicionDeLicencia
        {
            get { return _EdicionDeLicencia; }
            set { _EdicionDeLicencia = value; }
        }

        public DateTime FechaStartUp
        {
            get { return fechaStartUp; }
            // Assigning the start-up date also refreshes ticks, which keeps the read-only Ticks
            // property equal to FechaStartUp.Ticks.
            set { 
                fechaStartUp = value;
                ticks=this.fechaStartUp.Ticks;
            }
        }

        public DateTime FechaLogin
        {
            get { return fechaLogin; }
            set { fechaLogin = value; }
        }

        /// <summary>
        /// Código de la Moneda  (NO SOPORTA MÁS DE UNA MONEDA)
        /// </summary>
        public String Cod_Moneda
        {
            get { return _cod_moneda; }
            set
            {
                if (_cod_moneda != value)
                {
                    _cod_moneda = value;
                }
            }
        }

        /// <summary>
        /// Código del País  (NO SOPORTA MÁS DE UN PAÍS)
        /// </summary>
        public String Cod_Pais
        {
            get { return _cod_pais; }
            set
            {
                if (_cod_pais != value)
                {
                    _cod_pais = value;
                }
            }
        }

        public long Ticks
        {
            get { return ticks; }
        }

        public String TipoLicenLPLUS
        {
            get { return _tipoLicen; }
            set { _tipoLicen = value; }
        }


        /// <summary>
        /// Lazily creates the instance. Every access takes padlock, even after creation, so the
        /// null check and the construction can never interleave between threads. The first access
        /// runs the constructor, so a failure to read the URL settings surfaces here.
        /// </summary>
        public static DrararaBO Instancia
        {
            get
            {
                lock (padlock)
                {
                    if (instancia == null)
                    {
                        instancia = new DrararaBO();
                    }
                    return instancia;
                }
            }
        }
        public bool ExpiracionLicenT
        {
            get { return this._expiracionLicenT; }
            set { this._expiracionLicenT = value; }
        }

        public bool ExisteListaNegra
        {
            get { return this._existeListaNegra; }
            set { this._existeListaNegra = value; }
        }
        
        public UsuarioBO Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }

        public EmpresaBO Empresa
        {
            get { return empresa; }
            set { empresa = value; }
        }

        public Boolean IsLicenciaDeprecated
        {
            get { return isLicenciaDeprecated; }
            set { isLicenciaDeprecated = value; }
        }
        public MapaBO Mapa
        {
            get { return mapa; }
            set { mapa = value; }
        }

        /// <summary>
        /// Trims the user code before comparing it with _CodigoDrarara, so a padded code such as
        /// "999   " still matches. Trim needs Usuario and its code to be non-null.
        /// </summary>
        public bool IsDrarara
        {
            get { return (this.Usuario.Pk_Cod_Usuario.Trim() == _CodigoDrarara); }
        }

        public bool IsDemo
        {
            get { return _blnIsDemo; }
            set { _blnIsDemo = value; }
        }

        public bool BDValida
        {
            get { return _blnBDValida; }
            set { _blnBDValida = value; }
        }
        public GeneralBO.EdicionBD EdicionBD
        {
            get { return _edicionBD; }
            set { _edicionBD = value; }
        }

        public bool EdicionBDValida
        {
            get { return _blnEdicionBDValida; }
            set { _blnEdicionBDValida = value; }
        }
        public GeneralBO.TipoLicencia TipoLicencia
        {
            get { return tipolicencia; }
            set { tipolicencia = value; }
        }

        public GeneralBO.NroUsuariosPermitidos UsuariosPermitidos
        {
            get { return _nroUsuariosPermitidos; }
            set { _nroUsuariosPermitidos = value; }
        }
        public GeneralBO.MaximoEmpresas MaximoEmpresas
        {
            get { return this._maximoempresas; }
            set { this._maximoempresas = value; }
        }
        /// <summary>
        /// Obtiene CTteMensaje para el LOG
        /// </summary>
        public String CtteMensaje
        {
            get { return ctteMensaje; }
        }

        public string VersionAplicacion
        {
            get { return m_version; }
            set { m_version = value; }
        }
        private string m_versionProducto;
        public string VersionProducto
        {
            get { return m_versionProducto; }
            set { m_versionProducto = value; }
        }

        private string m_NombreProducto;

        public string NombreProducto
        {
            get { return m_NombreProducto; }
            set { m_NombreProducto = value; }
        }
        #endregion
        /// <summary>
        /// Obtiene la url del servidor Web del archivo de configuración
        /// </summary>
        public string UrlServidorWeb
        {
            get { return urlservidorweb; }
        }

        private string urlservidorweb;

        /// <summary>
        /// Devuelve la url del servidor del webservice
        /// </summary>
        private static string ObtenerUrlServidorWeb()
        {
            // The "UrlServidorWeb" key wins when it is present; otherwise "UrlServidorWebContab"
            // is read. If neither key exists, Get returns null and ToString throws.
            if ((Array.IndexOf(System.Configuration.ConfigurationManager.AppSettings.AllKeys, "UrlServidorWeb")) != -1)
                return ConfigurationManager.AppSettings.Get("UrlServidorWeb").ToString();
            else
                return ConfigurationManager.AppSettings.Get("UrlServidorWebContab").ToString();
        }


        /// <summary>
        /// Obtiene la URL del ws de licenciamiento. De no tenerla en cache la obtiene del web service
        /// </summary>
        public static string ObtenerUrlServidorWebLic()
        {
            // Asks the licensing object for the service URL. Any exception during validation falls
            // back to urlWebLic instead of propagating.
            LicenciamientoBO objLicBO = new LicenciamientoBO();
            try
            {
                objLicBO = objLicBO.ValidarLicenciamiento();
            }
            catch (Exception )
            {
                return urlWebLic;
            }
            // Only null triggers the fallback, so an empty URL from the licensing service is
            // returned as it is.
            if (objLicBO.UrlServidorWeb != null)
                return objLicBO.UrlServidorWeb;
            else
                return urlWebLic;       
        }

        /// <summary>
        /// Private, so Instancia is the only way to build the object and the class holds a single
        /// instance.
        /// </summary>
        private DrararaBO()
        {
            this.Usuario = new UsuarioBO();
            this.Empresa = new EmpresaBO();
            this.Mapa = new MapaBO();
            this.VersionAplicacion = Drarara.BusinessObject.Properties.Resources.ProductoVersion;
            this.EmpresaLicencia = "N/A";
            this.SerialLicencia = "N/A";
            this.CodigoCliente = "N/A";

            this.fechaExpiracionLicencia  = "N/A";
            this.fechaRevisionExpiracion = "N/A";
            this.EdicionDeLicencia = "Demostración";
            this.revisionArchivoLicencia = string.Empty;

            // The URL is read once here, and UrlServidorWeb has no setter, so later changes to the
            // configuration are not seen by this instance.
            this.urlservidorweb = ObtenerUrlServidorWeb();
        }

        private static DrararaBO instancia = null;
        
        /// <summary>
        /// Defaults until licensing code sets them: demo on, database not valid, edition valid,
        /// enterprise developer edition, one permitted user and not licensed.
        /// </summary>
        private Boolean _blnIsDemo = true;
        private Boolean _blnBDValida = false;
        private Boolean _blnEdicionBDValida = true;
        private const String _CodigoDrarara = "999";
        private GeneralBO.EdicionBD _edicionBD = GeneralBO.EdicionBD.Enterprise_Developer;
        private GeneralBO.NroUsuariosPermitidos _nroUsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
        private GeneralBO.MaximoEmpresas _maximoempresas = GeneralBO.MaximoEmpresas.OP;
        private GeneralBO.TipoLicencia tipolicencia = GeneralBO.TipoLicencia.NoLicenciado;

        /// <summary>
        /// Reads the field without padlock or creation, so callers can test whether Instancia was
        /// ever accessed without triggering the constructor.
        /// </summary>
        public static bool InstanciaIsNull
        {
            get { return instancia == null; }
        }

    }
}
