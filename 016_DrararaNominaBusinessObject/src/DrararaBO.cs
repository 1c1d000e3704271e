/*
 * Holds process-wide session and licensing state for the payroll application in one lazily created
 * shared instance. That state covers the logged-in user, company and map objects, the license
 * holder and serial, start-up and login times, and flags for demo mode, edition and database
 * validity. Callers reach it through Instancia, whose first use runs the private constructor. The
 * constructor builds empty user, company and map objects and reads the web server URL from the
 * application settings. Setters only assign when the value differs, and FechaStartUp also keeps
 * Ticks in step. The license server URL comes from a separate static method that asks
 * LicenciamientoBO and falls back to a built-in constant.
 */
using System;
using System.Configuration;

using Drarara.Nomina.Objeto.Usuario;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable, System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public sealed class DrararaBO
    {
        /// <summary>
        /// Fallback address that ObtenerUrlServidorWebLic returns when license validation throws or
        /// yields no URL.
        /// </summary>
        const string urlWebLic = "http://setup-server.example:8020/WebSetupLplus/";

        /// <summary>
        /// Starting state until callers change it: demo mode on, database not yet marked valid,
        /// edition marked valid and set to Enterprise_Developer.
        /// </summary>
        bool _blnIsDemo = true;
        bool _blnBDValida = false;
        bool _blnEdicionBDValida = true;
        GeneralBO.EdicionBD _edicionBD = GeneralBO.EdicionBD.Enterprise_Developer;

        UsuarioBO usuario;
        EmpresaBO empresa;
        string empresaLicencia, serialLicencia;
        DateTime fechaStartUp;
        DateTime fechaLogin;
        /// <summary>
        /// Copy of fechaStartUp as ticks, written only by the FechaStartUp setter; it stays 0 until
        /// that setter receives a value different from the default date.
        /// </summary>
        long ticks;
        MapaBO mapa;
        string m_version;

        /// <summary>
        /// Starting license limits: one user, the OP company maximum, and no license.
        /// </summary>
        GeneralBO.NroUsuariosPermitidos _nroUsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
        GeneralBO.MaximoEmpresas maximoempresas = GeneralBO.MaximoEmpresas.OP;
        GeneralBO.TipoLicencia tipolicencia = GeneralBO.TipoLicencia.NoLicenciado;

        string urlservidorweb;

        public const string ctteProductoVersion = "2.0";
        public const string ctteProductoNombre = "Nomina";

        public const string ctteMensaje = "Profit Plus Nomina - 2.0";


        /// <summary>
        /// Guards lazy creation in Instancia so that concurrent first calls build a single
        /// instance.
        /// </summary>
        static readonly object padlock = new object();
        
        static DrararaBO instancia;

        private DrararaBO()
        {
            Usuario = new UsuarioBO();
            Empresa = new EmpresaBO();
            Mapa = new MapaBO();
            // The application version is set to "2.1" here, separately from the constant
            // ctteProductoVersion.
            VersionAplicacion = "2.1";
            EmpresaLicencia = "N/A";
            SerialLicencia = "N/A";
            // Runs last, so a failure reading the setting aborts construction after the other
            // members are already set on the discarded object.
            urlservidorweb = ObtenerUrlServidorWeb();
        }

        public string EmpresaLicencia
        {
            get { return empresaLicencia; }
            set
            {
                if(empresaLicencia != value)
                {
                    empresaLicencia=value;
                }
            }
        }

        public string SerialLicencia
        {
            get { return serialLicencia; }
            set
            {
                if(serialLicencia != value)
                {
                    serialLicencia=value;
                }
            }
        }

        public DateTime FechaStartUp
        {
            get { return fechaStartUp; }
            set
            {
                if(fechaStartUp != value)
                {
                    fechaStartUp=value;
                    // For example, assigning a new date sets Ticks to that date's Ticks value,
                    // while assigning the same date leaves both fields unchanged.
                    ticks = fechaStartUp.Ticks;
                }
            }
        }

        public DateTime FechaLogin
        {
            get { return fechaLogin; }
            set
            {
                if(fechaLogin != value)
                {
                    fechaLogin=value;
                }
            }
        }

        public long Ticks
        {
            get { return ticks; }
        }

        public string UrlServidorWeb
        {
            get { return urlservidorweb; }
        }

        /// <summary>
        /// Tests for the instance without creating it and without taking the lock.
        /// </summary>
        public static bool InstanciaIsNull
        {
            get { return instancia==null; }
        }

        /// <summary>
        /// Takes the lock on every read, not only the first, and creates the instance on first
        /// access.
        /// </summary>
        public static DrararaBO Instancia
        {
            get
            {
                lock(padlock)
                {
                    if(instancia==null)
                    {
                        instancia=new DrararaBO();
                    }

                    return instancia;
                }
            }
        }

        public UsuarioBO Usuario
        {
            get { return usuario; }
            set
            {
                if(usuario!=value)
                {
                    usuario=value;
                }
            }
        }

        public EmpresaBO Empresa
        {
            get { return empresa; }
            set
            {
                if(empresa!=value)
                {
                    empresa=value;
                }
            }
        }

        public MapaBO Mapa
        {
            get { return mapa; }
            set
            {
                if(mapa!=value)
                {
                    mapa=value;
                }
            }
        }

        public bool IsDrarara
        {
            // True only when the user code, trimmed of surrounding spaces, equals "999", so " 999
            // " also matches; a null code makes this getter throw.
            get { return Usuario.Pk_Cod_Usuario.Trim()=="999"; }
        }

        public bool IsDemo
        {
            get { return _blnIsDemo; }
            set
            {
                if(_blnIsDemo!=value)
                {
                    _blnIsDemo=value;
                }
            }
        }

        public bool BDValida
        {
            get { return _blnBDValida; }
            set
            {
                if(_blnBDValida!=value)
                {
                    _blnBDValida=value;
                }
            }
        }

        public GeneralBO.EdicionBD EdicionBD
        {
            get { return _edicionBD; }
            set
            {
                if(_edicionBD!=value)
                {
                    _edicionBD=value;
                }
            }
        }

        public bool EdicionBDValida
        {
            get { return _blnEdicionBDValida; }
            set 
            {
                if(_blnEdicionBDValida!=value)
                {
                    _blnEdicionBDValida=value;
                }
            }
        }



        public GeneralBO.TipoLicencia TipoLicencia
        {
            get { return tipolicencia; }
            set
            {
                if(tipolicencia!=value)
                {
                    tipolicencia=value;
                }
            }
        }

        /// <summary>
        /// Instance-level access to the constant ctteMensaje.
        /// </summary>
        public string CtteMensaje
        {
            get { return ctteMensaje; }
        }

        public GeneralBO.NroUsuariosPermitidos UsuariosPermitidos
        {
            get { return _nroUsuariosPermitidos; }
            set 
            { 
                if(_nroUsuariosPermitidos!=value)
                {
                    _nroUsuariosPermitidos=value;
                }
            }
        }

        public GeneralBO.MaximoEmpresas MaximoEmpresas
        {
            get { return maximoempresas; }
            set
            {
                if(maximoempresas!=value)
                {
                    maximoempresas=value;
                }
            }
        }

        public string VersionAplicacion
        {
            get { return m_version; }
            set
            {
                if(m_version!=value)
                {
                    m_version=value;
                }
            }
        }

        private static string ObtenerUrlServidorWeb()
        {
            // A missing key gives null from Get, so ToString throws; Instancia then propagates the
            // exception, leaves instancia null and retries construction on the next access.
            return ConfigurationManager.AppSettings.Get("UrlServidorWeb").ToString();
        }

        /// <summary>
        /// Gets the license server URL from a LicenciamientoBO validation, returning urlWebLic when
        /// validation throws or its URL is null; an empty URL is returned unchanged.
        /// </summary>
        public static string ObtenerUrlServidorWebLic()
        {
            LicenciamientoBO bo = new LicenciamientoBO();

            try
            {
                // The freshly created object is replaced by the one that validation returns, and
                // that returned object supplies the URL below.
                bo = bo.ValidarLicenciamiento();
            }
            catch (Exception)
            {
                return urlWebLic;
            }

            if (bo.UrlServidorWeb != null)
                return bo.UrlServidorWeb;
            else
                return urlWebLic;
        }
    }
}
