/*
 * Represents one user row of table MPUSUARIO. DatabaseColumn attributes map the properties to
 * columns, and each mapped setter raises a property-changed notification. No data access runs
 * locally. Each operation first calls IniServicios, which builds a fresh SOAP client carrying a
 * token made from the DrararaBO session singleton. The operation then sends this object, or its
 * key, as XML from ConvertirAXml and rebuilds the reply through objGeneralBOMetodos.Deserializar.
 * SOAP faults are mostly turned back into exceptions by deserializing the fault detail text. When
 * the logged-in user's own record is updated, the saved copy is written back into the session
 * singleton.
 */
using System;
using System.Data.SqlClient;
using Drarara.Exceptions.Business;
using Drarara.Exceptions.WebServices;

using System.Configuration;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// The generic arguments bind the TablaBO base to the key type PK_UsuarioBO and to this class,
    /// so the Armar* overrides below take that key and return UsuarioBO.
    /// </summary>
    [Serializable]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 50, CRUD = Create, ValorCtte = "cod_usuario")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("MPUSUARIO")]
    public class UsuarioBO : TablaBO<PK_UsuarioBO, UsuarioBO>, IPKUsuario
    {
        /// <summary>
        /// Holds the user code already right-trimmed by the Pk_Cod_Usuario setter.
        /// </summary>
        protected String pk_cod_usuario;
        /// <summary>
        /// Authentication flag with no column mapping; it is set by local code only.
        /// </summary>
        protected Boolean _blnAutenticado;
        protected String desc_usuario;
        protected string pk_password;
        protected decimal prioridad;
        protected string usuario_nodo;
        protected string id_grupo;
        protected string ad_login;
        protected bool camb_sucu;
        protected bool pide_sucu;
        protected string sucursal;
        protected char id_idioma;
        protected bool pcontrol_1;
        protected bool pcontrol_2;
        protected int serie;
        protected DateTime fec_ult;
        protected DateTime? fec_prox;
        protected int veces;
        protected DateTime? fec_ult_fa;        
        protected char? estadousuario;
        protected int? perfil;
        protected string cod_empresa;
        protected bool sel_emp;
        protected string co_mapa;
        protected bool acceso_todas_empresa;
        /// <summary>
        /// These three profile fields have no column attribute, and their setters raise no change
        /// notification.
        /// </summary>
        protected string co_mapaperfil;
        protected string co_empresaperfil;
        protected string estadoperfil;
        

        /// <summary>
        /// Two mappings on one property: Cod_Usuario takes part in every CRUD operation, while
        /// COD_USUARIOOri is flagged GetObjectOld and used only for Find.
        /// </summary>
        [DatabaseColumn("COD_USUARIOOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Find)]
        [DatabaseColumn("Cod_Usuario", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read | Update | Delete | Find)]
        public string Pk_Cod_Usuario
        {
            get { return pk_cod_usuario; }
            set
            {
                // TrimEnd drops the padding of the fixed-width char column, so "ADM   " is stored
                // as "ADM". A null value throws here.
                pk_cod_usuario = value.TrimEnd();
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Cod_Usuario"));
            }
        }
       
        /// <summary>
        /// IsDescripcion marks this column as the record's description.
        /// </summary>
        [DatabaseColumn("DESC_USUARIO", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public String Desc_Usuario
        {
            get { return desc_usuario; }
            set
            {
                desc_usuario = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desc_Usuario"));
            }
        }
      
        [DatabaseColumn("PRIORIDAD", ColumnDomain.Decimal, Size = 3)]
        public decimal Prioridad
        {
            get { return prioridad; }
            set
            {
                prioridad = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Prioridad"));
            }
        }

        [DatabaseColumn("USUARIO_NODO", ColumnDomain.VarChar, Size = 15)]
        public string Usuario_nodo
        {
            get { return usuario_nodo; }
            set
            {
                usuario_nodo = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Usuario_nodo"));
            }
        }

        [DatabaseColumn("ID_GRUPO", ColumnDomain.VarChar, Size = 6)]
        public string Id_grupo
        {
        get { return id_grupo; }
        set
        {
            id_grupo = value;
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Id_grupo"));
        }
        }

        [DatabaseColumn("CAMB_SUCU", ColumnDomain.Boolean)]
        public bool Camb_sucu
        {
            get { return camb_sucu; }
            set
            {
                camb_sucu = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Camb_sucu"));
            }
        }
        [DatabaseColumn("PIDE_SUCU", ColumnDomain.Boolean)]
        public bool Pide_sucu
        {
            get { return pide_sucu; }
            set
            {
                pide_sucu = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pide_sucu"));
            }
        }
        [DatabaseColumn("SUCURSAL", ColumnDomain.VarChar, Size = 6)]
        public string Sucursal
        {
            get { return sucursal; }
            set
            {
                sucursal = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sucursal"));
            }
        }
        [DatabaseColumn("ID_IDIOMA", ColumnDomain.Char, Size = 1)]
        public char Id_idioma
        {
            get { return id_idioma; }
            set
            {
                id_idioma = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Id_idioma"));
            }
        }
        [DatabaseColumn("PCONTROL_1", ColumnDomain.Boolean)]
        public bool Pcontrol_1
        {
            get { return pcontrol_1; }
            set
            {
                pcontrol_1 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pcontrol_1"));
            }
        }

        [DatabaseColumn("PCONTROL_2", ColumnDomain.Boolean)]
        public bool Pcontrol_2
        {
            get { return pcontrol_2; }
            set
            {
                pcontrol_2 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pcontrol_2"));
            }
        }

        [DatabaseColumn("SERIE", ColumnDomain.Integer)]
        public int Serie
        {
            get { return serie; }
            set
            {
                serie = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Serie"));
            }
        }

        [DatabaseColumn("FEC_ULT", ColumnDomain.DateTime)]
        public DateTime Fec_Ult
        {
            get { return fec_ult; }
            set
            {
                fec_ult = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Ult"));
            }
        }

        [DatabaseColumn("FEC_PROX", ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Fec_Prox
        {
            get { return fec_prox; }
            set
            {
                fec_prox = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Prox"));
            }
        }
        [DatabaseColumn("VECES", ColumnDomain.Integer)]
        public int Veces
        {
            get { return veces; }
            set
            {
                veces = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Veces"));
            }
        }
        [DatabaseColumn("FEC_ULT_FA", ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Fec_Ult_Fa
        {
            get { return fec_ult_fa; }
            set
            {
                fec_ult_fa = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Ult_Fa"));
            }
        }
       
        #region "Propiedades No manejadas por EnterpriseLibrary"       

        /// <summary>
        /// Single-character state code, nullable; ValoresPorDefecto sets it to 'A'.
        /// </summary>
        [DatabaseColumn("ESTADO", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char? EstadoUsuario
        {
            get { return estadousuario; }
            set
            {
                estadousuario = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EstadoUsuario"));
            }
        }

        [DatabaseColumn("AD_LOGIN", ColumnDomain.VarChar, Size = 64)]
        public string Ad_Login
        {
            get { return ad_login; }
            set
            {
                ad_login = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ad_Login"));
            }
        }

        [DatabaseColumn("Acceso_Todas_EMPRESA", ColumnDomain.Boolean)]
        public bool Acceso_Todas_empresa
        {
            get { return acceso_todas_empresa; }
            set
            {
                acceso_todas_empresa = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Acceso_Todas_empresa"));
            }
        }
        /// <summary>
        /// Not mapped to a column, but it still raises a change notification, unlike the profile
        /// fields further down.
        /// </summary>
        public Boolean Autenticado
        {
            get { return this._blnAutenticado; }
            set
            {
                this._blnAutenticado = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Autenticado"));
            }
        }

        /// <summary>
        /// Profile number, nullable and unmapped, with a change notification.
        /// </summary>
        public int? Perfil
        {
            get { return perfil; }
            set
            {
                perfil = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Perfil"));
            }
        }

        [DatabaseColumn("COD_EMPRESA", ColumnDomain.Char, Size = 20, Nullable = true)]
        public string Cod_empresa
        {
            get { return cod_empresa; }
            set
            {               
                cod_empresa = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_empresa"));
            }
        }

        [DatabaseColumn("SEL_EMP", ColumnDomain.Boolean)]
        public bool Sel_emp
        {
            get { return sel_emp; }
            set
            {
                sel_emp = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sel_emp"));
            }
        }
       
        [DatabaseColumn("CO_MAPA", ColumnDomain.VarChar, Size = 6)]
        public string Co_Mapa
        {
            get { return co_mapa; }
            set
            {
                co_mapa = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
            }
        }

        /// <summary>
        /// Plain fields with no mapping and no notification, so setting them does not mark the
        /// object as changed through OnPropertyChanged.
        /// </summary>
        public string Co_mapaperfil
        {
            get { return co_mapaperfil; }
            set { co_mapaperfil = value; }
        }

        public string Co_empresaperfil
        {
            get { return co_empresaperfil; }
            set { co_empresaperfil = value; }
        }

        public string Estadoperfil
        {
            get { return estadoperfil; }
            set { estadoperfil = value; }
        }
        
        #endregion
              
        /// <summary>
        /// Runs before every remote call. It builds a new client and a new token from the current
        /// DrararaBO.Instancia, so the token reflects the session as it is at call time. The
        /// timeout comes from the "TiempoEspera" setting: a missing key yields 0 through
        /// Convert.ToInt32, and a non-numeric value throws FormatException.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objUsuarioServicios = new UsuarioServices.Usuario();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objUsuarioServicios.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            objUsuarioServicios.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        
        public UsuarioBO()
        {
        }

        
        public UsuarioBO(PK_UsuarioBO objPK_UsuarioBO)
            : base(objPK_UsuarioBO)
        {
        }
        
        /// <summary>
        /// Stores soloLectura in Desactivar_OnPropertyChanged, so a read-only instance is built
        /// with property-change handling switched by that flag.
        /// </summary>
        public UsuarioBO(PK_UsuarioBO objPK_UsuarioBO, bool soloLectura)
            : base(objPK_UsuarioBO)
        {
            this.Desactivar_OnPropertyChanged = soloLectura;
        }

        /// <summary>
        /// The password column takes part only in Create and Find, so updates sent through this
        /// mapping do not carry it.
        /// </summary>
        [DatabaseColumn("PASSWORD", ColumnDomain.VarChar, Size = 15, CRUD = Create | Find)]
        public string Pk_Password
        {
            get { return pk_password; }
            set
            {
                pk_password = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Password"));
            }
        }

        #region Overrides de TablaBO

        /// <summary>
        /// Resets every property to its blank state before the base defaults run. Codes and strings
        /// become empty, flags become false, counters become 0 and the state becomes 'A'.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Cod_Usuario = String.Empty;
            Desc_Usuario = String.Empty;
            Autenticado = false;
            Pcontrol_1 = false;
            Pcontrol_2 = false;
            Pide_sucu = false;
            Camb_sucu = false;
            Cod_empresa = String.Empty;
            Sel_emp = false;
            EstadoUsuario = 'A';
            Prioridad = 0;
            Veces = 0;
            Pk_Password = "";
            Camb_sucu = false;
            Pide_sucu = false;
            Sucursal = String.Empty;
            Id_idioma = '0';
            Pcontrol_1 = false;
            Pcontrol_2 = false;
            Serie = 0;
            // Each date is today with the time cut off; for example, 15:30 on any day becomes
            // 00:00 of that same day.
            Fec_Ult = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Fec_Prox = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Fec_Ult_Fa = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Ad_Login = String.Empty;
            Acceso_Todas_empresa = false;
            Veces = 0;
            Co_Mapa = String.Empty;           
            // Assigned to the field rather than the property, so no Id_grupo change notification
            // is raised for it.
            id_grupo = "0";

            base.ValoresPorDefecto();
        }

        #endregion
        #region Metodos
        /// <summary>
        /// NonSerialized keeps the SOAP client out of the serialized object. A deserialized copy
        /// has null here until IniServicios runs, which is why every remote method calls it first.
        /// </summary>
        [NonSerialized]
        protected UsuarioServices.Usuario objUsuarioServicios;

        #endregion
        #region Implementación de Métodos WS

        /// <summary>
        /// Sends this object's XML and returns a new UsuarioBO built from the reply; this instance
        /// itself is left unchanged. A SOAP fault with detail text is rethrown as the exception
        /// deserialized from that text. A fault with empty detail becomes DrararaBusinessException
        /// code 4000. Exceptions of other types pass through untouched.
        /// </summary>
        public UsuarioBO Autenticar()
        {
            try
            {
                this.IniServicios();
                string sUsuario = this.ConvertirAXml();
                string sUsuarioRta = objUsuarioServicios.Autenticar(sUsuario);
                UsuarioBO u = (UsuarioBO)this.objGeneralBOMetodos.Deserializar(sUsuarioRta);
                return u;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (!String.IsNullOrEmpty(ex.Detail.InnerText))
                    throw (Exception)this.objGeneralBOMetodos.Deserializar(ex.Detail.InnerText);
                else
                    throw new DrararaBusinessException("UsuarioBO", "Autenticar", ex.Message, 4000);
            }
        }
        
        /// <summary>
        /// Sends the whole object as XML. Here the fault detail is always deserialized into the
        /// thrown exception, with no empty-detail branch as in Autenticar.
        /// </summary>
        public void CambiarContrasenha()
        {
            try
            {
                this.IniServicios();
                objUsuarioServicios.CambiarContrasehna(this.ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw (Exception)this.objGeneralBOMetodos.Deserializar(ex.Detail.InnerText);
            }
        }

        
        /// <summary>
        /// Sends this user's XML so the service can record the last login; the reply is ignored.
        /// </summary>
        public void ActualizarFechaUltimoLogueo()
        {
            try
            {
                this.IniServicios();
                objUsuarioServicios.ActualizarFechaUltimoLogueo(this.ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw (Exception)this.objGeneralBOMetodos.Deserializar(ex.Detail.InnerText);
            }
        }
        /// <summary>
        /// The reiniciar flag is passed to the service together with the user's XML; any SOAP fault
        /// is rethrown from its detail text.
        /// </summary>
        public void ActualizarNumeroIntentos(Boolean reiniciar)
        {
            try
            {
                this.IniServicios();
                objUsuarioServicios.UsuarioActualizarNumeroIntentos(this.ConvertirAXml(), reiniciar);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw (Exception)this.objGeneralBOMetodos.Deserializar(ex.Detail.InnerText);
            }
        }
        
        /// <summary>
        /// Sends this user's XML so the service can write an authentication trail entry.
        /// </summary>
        public void InsertarPistaAutenticacion()
        {
            try
            {
                this.IniServicios();
                objUsuarioServicios.InsertarPistaAutenticacion(this.ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw (Exception)this.objGeneralBOMetodos.Deserializar(ex.Detail.InnerText);
            }
        }
        /// <summary>
        /// Sends this user's XML to update the state column remotely; the local EstadoUsuario value
        /// is whatever the caller set beforehand.
        /// </summary>
        public void ActualizarEstadoUsuario()
        {
            try
            {
                this.IniServicios();
                objUsuarioServicios.UsuarioActualizarEstadoUsuario(this.ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw (Exception)this.objGeneralBOMetodos.Deserializar(ex.Detail.InnerText);
            }
        }

        #endregion

        #region Metodos Base de TABLABO

        #region Métodos Obtener
        /// <summary>
        /// Sends only the key's XML and returns the user that the service deserializes back; this
        /// instance is not filled in.
        /// </summary>
        [DatabaseMethodAttribute("pSeleccionarUsuario", TipoOperacion = Read)]
        protected override UsuarioBO ArmarObtenerObjeto(PK_UsuarioBO ObjPk_Usuario)
        {
            IniServicios();
            UsuarioBO objRetorno = (UsuarioBO)this.objGeneralBOMetodos.Deserializar(objUsuarioServicios.ObtenerObjeto(ObjPk_Usuario.ConvertirAXml()));
            return objRetorno;
        }

        #endregion

        #region Métodos Actualizar

        [DatabaseMethodAttribute("pActualizarUsuario", TipoOperacion = Update)]
        [DatabaseMethodAttribute("pInsertarUsuario", TipoOperacion = Create)]
        [DatabaseMethodAttribute("pEliminarUsuario", TipoOperacion = Delete)]
        protected override void ArmarActualizar(ref UsuarioBO ObjUsuarioBO)
        {
            // Decided before the update because ReiniciarObjetoViejo resets Old afterwards. The
            // check compares the code as it was before editing, both sides right-trimmed, so
            // renaming the logged-in user still matches.
            bool blnRecargarUsuario = false;

            IniServicios();

            if (String.Compare(((UsuarioBO)ObjUsuarioBO.Old).Pk_Cod_Usuario.TrimEnd(), DrararaBO.Instancia.Usuario.Pk_Cod_Usuario.TrimEnd()) == 0)
                blnRecargarUsuario = true;

            // The service replies with a DataBaseBO, whose values are merged into the passed
            // object rather than replacing it.
            DataBaseBO objRetorno = (DataBaseBO)this.objGeneralBOMetodos.Deserializar(objUsuarioServicios.Actualizar(ObjUsuarioBO.ConvertirAXml()));

            ObjUsuarioBO.ActualizarObjetoBaseDesdeObjeto(objRetorno, true);
            // Resets the old snapshot so that later saves and Siguiente/Anterior navigation start
            // from the values just stored.
            ObjUsuarioBO.ReiniciarObjetoViejo();

            if (blnRecargarUsuario)
            {
                // Keeps the session's password and AD login, because the clone below replaces the
                // whole session user. Without this, they would take the values of the edited
                // object.
                String _pk_password = DrararaBO.Instancia.Usuario.Pk_Password;
                String _ad_login = DrararaBO.Instancia.Usuario.Ad_Login;
                DrararaBO.Instancia.Usuario = (UsuarioBO)ObjUsuarioBO.Clone();
                DrararaBO.Instancia.Usuario.Pk_Password = _pk_password;
                DrararaBO.Instancia.Usuario.Ad_Login = _ad_login;
            }
        }
        #endregion

        /// <summary>
        /// Returns the next free code for the prefix, straight from the service.
        /// </summary>
        [DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            return objUsuarioServicios.ObtenerProximoCodigo(sPrefijo);
        }
        #region Métodos Moverse

        /// <summary>
        /// First and last records come from the service with no key, so iContextoMenu is not used.
        /// </summary>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override UsuarioBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            UsuarioBO objRetorno = (UsuarioBO) this.objGeneralBOMetodos.Deserializar(objUsuarioServicios.ObtenerPrimero());
            return objRetorno;
        }
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override UsuarioBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            UsuarioBO objRetorno = (UsuarioBO) this.objGeneralBOMetodos.Deserializar(objUsuarioServicios.ObtenerUltimo());
            return objRetorno;
        }

        /// <summary>
        /// Builds the key from Old, the last loaded or saved state, so navigation moves from the
        /// stored record even if the current fields have unsaved edits.
        /// </summary>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override UsuarioBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_UsuarioBO pk_usuario_old = new PK_UsuarioBO((UsuarioBO) this.Old);
            UsuarioBO objRetorno = new UsuarioBO();
            objRetorno = (UsuarioBO) this.objGeneralBOMetodos.Deserializar(objUsuarioServicios.ObtenerSiguiente(pk_usuario_old.ConvertirAXml()));
            
            return objRetorno;
        }

        /// <summary>
        /// Same as ArmarSiguiente, but asks the service for the previous record relative to the key
        /// taken from Old.
        /// </summary>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override UsuarioBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_UsuarioBO pk_usuario_old = new PK_UsuarioBO((UsuarioBO) this.Old);
            UsuarioBO objRetorno = new UsuarioBO();

            objRetorno = (UsuarioBO) this.objGeneralBOMetodos.Deserializar(objUsuarioServicios.ObtenerAnterior(pk_usuario_old.ConvertirAXml()));
            return objRetorno;
        }
       
        #endregion

        #region Nuevo Metodo para perfiles
        /// <summary>
        /// Sends the whole user as XML to save its profile. There is no SOAP fault translation
        /// here, so a SoapException reaches the caller as it is.
        /// </summary>
        public void SalvarUsuarioPerfil()
        {
            IniServicios();
            objUsuarioServicios.SalvarUsuarioPerfil(this.ConvertirAXml());

        }

        /// <summary>
        /// Sends the whole user as XML to delete its profile, with the same untranslated
        /// SoapException behaviour as SalvarUsuarioPerfil.
        /// </summary>
        public void BorrarUsuarioPerfil()
        {
            IniServicios();
            objUsuarioServicios.BorrarUsuarioPerfil(this.ConvertirAXml());

        }

        #endregion

         #endregion
    }
}
