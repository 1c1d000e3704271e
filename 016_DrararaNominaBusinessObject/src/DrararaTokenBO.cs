/*
 * Holds the session data attached to service requests: user, company, application version, machine
 * name, license limits, and thread criticality and priority. It is filled by reflection, which
 * copies every same-named public property from a DrararaBO or from another token. On the DrararaBO
 * path the machine name is then replaced with the local one. ObtenerTokenMasterProfit builds a
 * copy with cloned user and company objects and a blank company code, while Clone returns a
 * shallow copy that shares every referenced object.
 */
using System;
using Drarara.Administrativo.BusinessObjects;
using System.Threading;
using System.Reflection;
using Drarara.Nomina.BusinessObject.UsuarioServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Conjunto de variables de sesion 
    /// </summary>
    [Serializable]
    public  class DrararaTokenBO: ICloneable
    {
        private UsuarioBO usuario;
        private EmpresaBO empresa;
        /// <summary>
        /// Exposed by no property, so the reflection copy in ActualizarObjetoActual never fills it,
        /// and only Clone carries it over.
        /// </summary>
        protected MapaBO mapa;

        private string m_version;
        private string nombreMaquina;
        /// <summary>
        /// Client time in ticks, exposed as Ticks; Int64 and long are the same type.
        /// </summary>
        private Int64 fechaTicket;
        private GeneralBO.NroUsuariosPermitidos _nroUsuariosPermitidos;
        private GeneralBO.MaximoEmpresas _maximoempresas;
        protected GeneralBO.TipoLicencia _TipoLicencia;

        /// <summary>
        /// Starts as true and stays true unless a copy or a caller sets IsDemo.
        /// </summary>
        private bool _blnIsDemo = true;
        private bool _blnBDValida=false;
        private bool _bcritico = false;
        /// <summary>
        /// Defaults to Normal; the three-argument constructor overwrites it after the copy.
        /// </summary>
        private ThreadPriority _tPrioridad = ThreadPriority.Normal ;

        #region Constructor


        /// <summary>
        /// Leaves every field at its initializer or default value. ObtenerTokenMasterProfit relies
        /// on this constructor before filling the fields itself.
        /// </summary>
        public DrararaTokenBO()
        {
        }
        /// <summary>
        /// Copies matching properties from the DrararaBO, then sets NombreMaquina from
        /// Environment.MachineName, replacing any machine name the copy brought over.
        /// </summary>
        public DrararaTokenBO(DrararaBO objDrararaBO)
            : this()
        {
            ArmardesdeDrararaBO(objDrararaBO);
        }
        

        /// <summary>
        /// Copy constructor. Every public property here has a setter, so all of them are copied
        /// from the other token, but Usuario and Empresa end up as shared references rather than
        /// clones.
        /// </summary>
        public DrararaTokenBO(DrararaTokenBO _objDrararaTokenBO)
            : this()
        {
            this.ActualizarObjetoActual(_objDrararaTokenBO );
        }
        /// <summary>
        /// Se usa para llamada asyncrona, con el objeto DrararaBO en caso de ser simultaneas se debe crear un 
        /// hilo y generar este objeto
        /// </summary>

        public DrararaTokenBO(DrararaBO objDrararaBO, bool _Critico, ThreadPriority _Prioridad):this (objDrararaBO)
        {
            // These run after the chained constructor, so they override any Critico or Prioridad
            // value copied by name from the DrararaBO.
            this.Critico = _Critico;
            this.Prioridad = _Prioridad;
        }

        #endregion

        #region Propiedades

        #region Token
        public UsuarioBO Usuario
        {
            get
            {
                return usuario;
            }
            set
            {
                if (usuario != value)
                {
                    usuario = value;
                }
            }
        }

        public EmpresaBO Empresa
        {
            get
            {
                return  empresa ;
            }
            set
            {
                // Compares by reference, so a distinct EmpresaBO is assigned even when it would
                // compare equal.
                if (!Object.ReferenceEquals(empresa , value))
                {
                    empresa=value ;
                }
            }
        }
        public string VersionAplicacion
        {
            get
            {
                return m_version;
            }
            set
            {
                if (m_version != value)
                {
                    m_version = value;
                }
            }
        }
        public bool IsDemo
        {
            get
            {
                return _blnIsDemo;
            }
            set
            {
                // Object.Equals on boxed bools compares values, so the guard just skips an
                // identical write.
                if (!Object.Equals(value , _blnIsDemo))
                {
                    _blnIsDemo = value;
                }
            }
        }
        
        public bool BDValida
        {
            get
            {
                return _blnBDValida;
            }
            set
            {
                if (!Object.Equals(value, _blnBDValida))
                {
                    _blnBDValida = value;
                }
            }
        }
        public string NombreMaquina
        {
            get 
            { 
                return nombreMaquina; 
            }
            set
            {
                if (nombreMaquina != value)
                {
                    nombreMaquina = value;
                }
            }
        }
        #endregion Token

        /// <summary>Indica que se debe torpedear el hilo actual si otro hilo necesita recursos que solo este posee</summary>
        public bool Critico
        {
            get { return _bcritico; }
            set
            {
                // Equals here is the static Object.Equals, which gives value equality for the
                // boxed bool.
                if (!Equals(_bcritico, value))
                {
                    _bcritico = value;
                }
            }
        }
        /// <summary>Prioridad del hilo</summary>
        public ThreadPriority Prioridad
        {
            get { return _tPrioridad; }
            set
            {
                if (!Equals(_tPrioridad, value))
                {
                    _tPrioridad = value;
                }
            }
        }
        /// <summary>Usuarios permitidos</summary>
        public GeneralBO.NroUsuariosPermitidos UsuariosPermitidos
        {
            get
            {
                return _nroUsuariosPermitidos;
            }
            set
            {
                if (!Equals(_nroUsuariosPermitidos, value))
                {
                    _nroUsuariosPermitidos = value;
                }
            }
        }
        /// <summary>Máximo de empresas</summary>
        public GeneralBO.MaximoEmpresas MaximoEmpresas
        {
            get { return _maximoempresas; }
            set
            {
                if (!Equals(_maximoempresas, value))
                {
                    _maximoempresas = value;
                }
            }
        }
        /// <summary>Tipo de licencia</summary>
        public GeneralBO.TipoLicencia TipoLicencia
        {
            get
            {
                return _TipoLicencia;
            }
            set
            {
                if (!Equals(_TipoLicencia, value))
                {
                    _TipoLicencia = value;
                }
            }
        }
        /// <summary>Fecha en ticks del cliente que envia la transaccion</summary>
        public long Ticks
        {
            get { return fechaTicket; }
            set
            {
                if (!Equals(fechaTicket, value))
                {
                    fechaTicket = value;
                }
            }
        }
    #endregion Propiedades

    private void ArmardesdeDrararaBO(DrararaBO objDrararaBO)
        {
            this.ActualizarObjetoActual(objDrararaBO );
            this.NombreMaquina  = System.Environment.MachineName;
        }     
           
        /// <summary>
        /// For each public property of this token, scans the source's public properties for one
        /// with the same name and copies its value; the inner loop stops at the first match. Source
        /// properties with no counterpart here are ignored. A same-named property of an
        /// incompatible type makes SetValue throw.
        /// </summary>
        private void ActualizarObjetoActual(object objDrararaTokenBO)
        {
           foreach(PropertyInfo  _mipropietario in this.GetType().GetProperties ())
            {
                foreach (PropertyInfo  _propietario in objDrararaTokenBO.GetType().GetProperties ())
                {
                    if (Object.Equals(_mipropietario.Name  , _propietario.Name))
                    {                        
                        // The value is written through the property setter, so the setter's
                        // comparison runs for each copied property.
                        _mipropietario.SetValue(this, _propietario.GetValue(objDrararaTokenBO, null), null);                        
                        break;
                    }
                }
            }   
        }
        
        public DrararaTokenBO ObtenerTokenMasterProfit()
        {
            // Built with the parameterless constructor. Critico and Prioridad are not copied
            // below, so the new token keeps false and Normal.
            DrararaTokenBO _localTokenMaster = new DrararaTokenBO();
            // Calling Clone on Usuario, Empresa, VersionAplicacion and NombreMaquina throws
            // NullReferenceException if any of them is null.
            _localTokenMaster.Usuario = (UsuarioBO)Usuario.Clone();            
            _localTokenMaster.Empresa = (EmpresaBO)Empresa.Clone();
            _localTokenMaster.IsDemo = IsDemo;
            // string.Clone returns the same instance; because strings are immutable, the sharing
            // has no effect.
            _localTokenMaster.VersionAplicacion = (string)VersionAplicacion.Clone();
            _localTokenMaster.BDValida = BDValida;
            // The company code is blanked on the object returned by Empresa.Clone(), not through
            // this token's own Empresa reference.
            _localTokenMaster.Empresa.Pk_Cod_Empresa = string.Empty;
            _localTokenMaster.NombreMaquina = (string)NombreMaquina.Clone();
            _localTokenMaster.UsuariosPermitidos = UsuariosPermitidos;
            _localTokenMaster.TipoLicencia = TipoLicencia;
            _localTokenMaster.Ticks = Ticks;

            
            return _localTokenMaster;
        }

        public object Clone()
        {
            // MemberwiseClone gives a shallow copy: the new token shares the Usuario, Empresa and
            // mapa objects with this one.
            return this.MemberwiseClone();
        }
    }

}
