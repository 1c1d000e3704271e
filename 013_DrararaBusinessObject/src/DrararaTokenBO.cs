using System;
using System.Reflection;
using System.Threading;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Datos de la sesión (usuario, empresa, versión, licencia) que viajan a los servicios en la
    /// cabecera DrararaTokenBOXml.
    /// </summary>
    [Serializable]
    public class DrararaTokenBO
    {
        private UsuarioBO usuario;
        private EmpresaBO empresa;
        private string m_version;
        private bool _blnBDValida;
        /// <summary>
        /// A new token counts as demo until IsDemo is copied or set.
        /// </summary>
        private bool _blnIsDemo = true;
        private string nombreMaquina;
        private bool _bcritico;
        private ThreadPriority _tPrioridad = ThreadPriority.Normal;
        private long fechaTicket;
        private GeneralBO.NroUsuariosPermitidos _nroUsuariosPermitidos;
        private GeneralBO.TipoLicencia _TipoLicencia;

        #region Constructores

        public DrararaTokenBO() { }

        /// <summary>
        /// Copia por nombre las propiedades de la sesión; NombreMaquina es siempre el equipo local.
        /// </summary>
        public DrararaTokenBO(DrararaBO objDrararaBO)
            : this()
        {
            ActualizarObjetoActual(objDrararaBO);
            NombreMaquina = Environment.MachineName;
        }

        /// <summary>
        /// Usuario y Empresa se copian por referencia.
        /// </summary>
        public DrararaTokenBO(DrararaTokenBO _objDrararaTokenBO)
            : this()
        {
            ActualizarObjetoActual(_objDrararaTokenBO);
        }

        public DrararaTokenBO(DrararaBO objDrararaBO, bool _Critico, ThreadPriority _Prioridad)
            : this(objDrararaBO)
        {
            Critico = _Critico;
            Prioridad = _Prioridad;
        }

        #endregion

        #region Propiedades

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

        public string VersionAplicacion
        {
            get { return m_version; }
            set { m_version = value; }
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

        public string NombreMaquina
        {
            get { return nombreMaquina; }
            set { nombreMaquina = value; }
        }

        /// <summary>
        /// Indica si el proceso en el servicio web se toma como una operación crítica.
        /// </summary>
        public bool Critico
        {
            get { return _bcritico; }
            set { _bcritico = value; }
        }

        /// <summary>
        /// Prioridad del hilo para el proceso.
        /// </summary>
        public ThreadPriority Prioridad
        {
            get { return _tPrioridad; }
            set { _tPrioridad = value; }
        }

        /// <summary>
        /// Cantidad máxima de usuarios de la licencia.
        /// </summary>
        public GeneralBO.NroUsuariosPermitidos UsuariosPermitidos
        {
            get { return _nroUsuariosPermitidos; }
            set { _nroUsuariosPermitidos = value; }
        }

        public GeneralBO.TipoLicencia TipoLicencia
        {
            get { return _TipoLicencia; }
            set { _TipoLicencia = value; }
        }

        public long Ticks
        {
            get { return fechaTicket; }
            set { fechaTicket = value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Copia las propiedades de igual nombre y tipo del objeto recibido; las demás conservan
        /// su valor.
        /// </summary>
        private void ActualizarObjetoActual(Object objOrigen)
        {
            Type tOrigen = objOrigen.GetType();
            foreach (PropertyInfo propToken in GetType().GetProperties())
            {
                PropertyInfo propOrigen = tOrigen.GetProperty(propToken.Name);
                if (propOrigen != null && propOrigen.CanRead && propToken.PropertyType == propOrigen.PropertyType)
                    propToken.SetValue(this, propOrigen.GetValue(objOrigen, null), null);
            }
        }

        /// <summary>
        /// Token para inicializar objetos sobre la estructura de datos de MasterProfit: el mismo
        /// usuario y una empresa sin código. Critico y Prioridad no se copian.
        /// </summary>
        public DrararaTokenBO ObtenerTokenMasterProfit()
        {
            DrararaTokenBO objInicializacionMP = new DrararaTokenBO();
            objInicializacionMP.Usuario = (UsuarioBO)Usuario.Clone();
            objInicializacionMP.Empresa = (EmpresaBO)Empresa.Clone();
            objInicializacionMP.Empresa.Pk_Cod_Emp = string.Empty;
            objInicializacionMP.IsDemo = IsDemo;
            objInicializacionMP.VersionAplicacion = VersionAplicacion;
            objInicializacionMP.BDValida = BDValida;
            objInicializacionMP.NombreMaquina = NombreMaquina;
            objInicializacionMP.UsuariosPermitidos = UsuariosPermitidos;
            objInicializacionMP.TipoLicencia = TipoLicencia;
            objInicializacionMP.Ticks = Ticks;
            return objInicializacionMP;
        }

        #endregion
    }
}
