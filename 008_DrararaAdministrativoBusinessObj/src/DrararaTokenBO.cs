/*
 * Builds a serializable session token from the process-wide DrararaBO or from another token,
 * copying by reflection each public property whose name matches. The DrararaBO path then stamps
 * the local machine name, and the three-argument constructor sets Critico and Prioridad
 * afterwards. ObtenerTokenMasterProfit derives a second token with cloned user and company data
 * and an emptied company key. Clone gives a shallow copy that shares the same referenced objects.
 */
using System;
using System.Reflection;
using System.Threading;

namespace Drarara.Administrativo.BusinessObject
{
    [Serializable]
    public class DrararaTokenBO : ICloneable
    {
        private UsuarioBO usuario;
        private EmpresaBO empresa;
        protected MapaBO mapa;
        private string m_version;
        private bool _blnBDValida;
        private bool _blnIsDemo = true;
        private string nombreMaquina;
        private bool _bcritico;
        private ThreadPriority _tPrioridad = ThreadPriority.Normal;
        private long fechaTicket;
        private GeneralBO.NroUsuariosPermitidos _nroUsuariosPermitidos;
        protected GeneralBO.TipoLicencia _TipoLicencia;
     
               
        #region Constructores

        /// <summary>
        /// Leaves fields at their initializers: IsDemo true, Prioridad Normal, everything else at
        /// its type default.
        /// </summary>
        public DrararaTokenBO() { }

        public DrararaTokenBO(DrararaBO objDrararaBO)
            : this()
        {                  
            ArmardesdeDrararaBO(objDrararaBO);                     
        }

        public DrararaTokenBO(DrararaTokenBO _objDrararaTokenBO)
            : this()
        {

            // From another token every public property matches, so Critico, Prioridad, Ticks and
            // NombreMaquina are copied as well.
            ActualizarObjetoActual(_objDrararaTokenBO);

        }

        public DrararaTokenBO(DrararaBO objDrararaBO, bool _Critico, ThreadPriority _Prioridad)
            : this(objDrararaBO)
        {
            // Set after the copy, so these arguments win over any Critico or Prioridad read from
            // objDrararaBO.
            Critico = _Critico;
            Prioridad = _Prioridad;
        }

        #endregion

        #region Propiedades
                       
        public UsuarioBO Usuario
        {
            get { return usuario; }
            set
            {
                // The guarded assignment leaves the field as a plain assignment would; the same
                // pattern holds for each setter below.
                if (usuario != value) usuario = value;
            }
        }       

        public EmpresaBO Empresa
        {
            get { return empresa; }
            set
            {              
                if (empresa != value) empresa = value;
            }
        }

        public string VersionAplicacion
        {
            get { return m_version; }
            set
            {
                if (m_version != value) m_version = value;
            }
        }

        public bool IsDemo
        {
            get { return _blnIsDemo; }
            set
            {
                if (_blnIsDemo != value) _blnIsDemo = value;
            }
        }

        public bool BDValida
        {
            get { return _blnBDValida; }
            set
            {
                if (_blnBDValida != value) _blnBDValida = value;
            }
        }

        public string NombreMaquina
        {
            get { return nombreMaquina; }
            set
            {
                if (nombreMaquina != value) nombreMaquina = value;
            }
        }

        /// <summary>
        /// propiedad para indicar si el proceso con el web service se tomara como una operación crítica
        /// </summary>
        public bool Critico
        {
            get { return _bcritico; }
            set
            {
                if (_bcritico != value) _bcritico = value;
            }
        }
        /// <summary>
        /// propiedad para controlar la prioridad del del thread para ese proceso dado
        /// </summary>
        public ThreadPriority Prioridad
        {
            get { return _tPrioridad; }
            set
            {
                if (_tPrioridad != value) _tPrioridad = value;
            }
        }
        /// <summary>
        /// cantidad de usuarios máximos que tiene la licencia
        /// </summary>
        public GeneralBO.NroUsuariosPermitidos UsuariosPermitidos
        {
            get { return _nroUsuariosPermitidos; }
            set
            {
                if (_nroUsuariosPermitidos != value) _nroUsuariosPermitidos = value;
            }
        }
        /// <summary>
        /// tipo de licencia demo, corporativa, profesional, desktop....
        /// </summary>
        public GeneralBO.TipoLicencia TipoLicencia
        {
            get { return _TipoLicencia; }
            set
            {
                if (_TipoLicencia != value) _TipoLicencia = value;
            }
        }

        public long Ticks
        {
            get { return fechaTicket; }
            set
            {
                if (fechaTicket != value) fechaTicket = value;
            }
        }

        #endregion

        #region Métodos
        private void ArmardesdeDrararaBO(DrararaBO objDrararaBO)
        {
            ActualizarObjetoActual(objDrararaBO);
            // DrararaBO has no NombreMaquina property, so the reflective copy above cannot fill
            // it; it is set here from the current machine.
            NombreMaquina = Environment.MachineName;
        }

        /// <summary>
        /// Método para actualizar las propiedades que tengan el mismo nombre del objeto actual 
        /// </summary>
        /// <param name="objDrararaTokenBO">Objeto desde donde se actualizaran las propiedades</param>
        private void ActualizarObjetoActual(Object objDrararaTokenBO)
        {
            // Uses the runtime type, so a subclass's public properties are filled too; only public
            // properties take part, which leaves the protected mapa field untouched.
            PropertyInfo[] objPropiedadesDrararaToken = GetType().GetProperties();

            foreach (PropertyInfo _propiedadDrararaToken in objPropiedadesDrararaToken)
            {
                // Each property of this token is matched by exact, case-sensitive name against the
                // source's public properties, and only the first match is copied. With a DrararaBO
                // source, Usuario, Empresa, VersionAplicacion, IsDemo, BDValida,
                // UsuariosPermitidos and TipoLicencia match, while NombreMaquina, Critico,
                // Prioridad and Ticks have no counterpart and keep their current values.
                PropertyInfo[] objPropiedadesDrararaBO = objDrararaTokenBO.GetType().GetProperties();

                foreach (PropertyInfo _propiedadDrararaBO in objPropiedadesDrararaBO)
                {
                    if (Object.Equals(_propiedadDrararaToken.Name, _propiedadDrararaBO.Name))
                    {
                        // Copies the value as is, so reference-typed properties such as Usuario
                        // end up pointing at the same object as the source; a same-named property
                        // of a different type makes SetValue throw.
                        _propiedadDrararaToken.SetValue(this, _propiedadDrararaBO.GetValue(objDrararaTokenBO, null), null);
                        break;
                    }
                }
            }
        }

        #region ProcesosEspeciales

        /// <summary>
        /// Método que se encarga de retornar un objecto DrararaTokenBO adecuado para la inicializacion de objetos para la estructura de datos que posee MasterProfit
        /// </summary>
        public DrararaTokenBO ObtenerTokenMasterProfit()
        {
            DrararaTokenBO objInicializacionMP = new DrararaTokenBO();
            // Usuario, Empresa, VersionAplicacion and NombreMaquina must be non-null here, or
            // their Clone calls throw NullReferenceException. Critico and Prioridad are not
            // carried over and stay at their defaults.
            objInicializacionMP.Usuario = (UsuarioBO)Usuario.Clone();
            objInicializacionMP.Empresa = (EmpresaBO)Empresa.Clone();
            objInicializacionMP.IsDemo = IsDemo;
            objInicializacionMP.VersionAplicacion = (string)VersionAplicacion.Clone();
            objInicializacionMP.BDValida = BDValida;
            // The key is cleared on the object returned by Empresa.Clone(), not through this
            // token's own Empresa reference.
            objInicializacionMP.Empresa.Pk_Cod_Empresa = string.Empty;
            objInicializacionMP.NombreMaquina = (string)NombreMaquina.Clone();
            objInicializacionMP.UsuariosPermitidos = UsuariosPermitidos;
            objInicializacionMP.TipoLicencia = TipoLicencia;
            objInicializacionMP.Ticks = Ticks;

            return objInicializacionMP;
        }
        #endregion       

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // Shallow copy: the Usuario, Empresa and mapa references are shared between the
            // original and the clone.
            return (this.MemberwiseClone());
        }

        #endregion
    }
}
