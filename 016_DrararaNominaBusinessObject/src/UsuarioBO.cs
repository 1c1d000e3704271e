/*
 * Represents one user record as a bindable object whose data is loaded and saved through a SOAP
 * web service rather than direct database access. Each property setter raises PropertyChanged only
 * when the value really changes, and the DatabaseColumn attributes map the properties to columns.
 * Every service operation follows the same path. IniServicios first builds a fresh proxy that
 * carries the session token and timeout. The operation then serializes this object, or its key, to
 * XML with ConvertirAXml, sends it, and rebuilds objects from the XML reply with
 * objGeneralBOMetodos.Deserializar. ArmarActualizar also refreshes the session's current user when
 * the saved record is that user.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using Drarara.BusinessObject;
using Drarara.Nomina.BusinessObject.UsuarioServices;
using Drarara.Exceptions.Business;
using Settings = Drarara.Nomina.BusinessObject.Properties.Settings;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level attributes bind this type to the MPUSUARIO table. Its primary key and the
    /// per-operation stored procedures come from the attributes on Pk_Cod_Usuario and on the Armar
    /// methods below.
    /// </summary>
    [DatabaseTableATR.DatabaseTable("MPUSUARIO")]
    [DatabaseTableATR.DatabaseColumn("Campo", DatabaseTableATR.ColumnDomain.VarChar, Size = 50, CRUD = 32, ValorCtte = "cod_usuario")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [Serializable]
    public class UsuarioBO : TablaBO<PK_UsuarioBO, UsuarioBO>, IPKUsuarioBO
    {
        #region CampoCache_UsuarioServicios
        //cache del WS
        [NonSerialized] protected Drarara.Nomina.BusinessObject.UsuarioServices.Usuario
            objUsuarioServicios;
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every field at its declared default, so producto still holds its initializer and
        /// the other strings are null until ValoresPorDefecto or a deserializer fills them.
        /// </summary>
        public UsuarioBO()
        {
        }

        public UsuarioBO(PK_UsuarioBO objPK_UsuarioBO)
            : base(objPK_UsuarioBO)
        {
        }
        #endregion

        #region Propiedades

        #region Propiedades_Relacionados
        #endregion

        #endregion

        #region Propiedades

        /// <summary>
        /// Backs Autenticado below; it is declared here, apart from its property.
        /// </summary>
        private bool _blnAutenticado;
        /// <summary>
        /// The key is declared twice: once as Cod_UsuarioOri with GetObjectOld set and once as
        /// Cod_Usuario, both with IsPk. The CRUD masks are 4 and 7, so the two columns take part in
        /// different sets of operations.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Cod_UsuarioOri", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 4)]
        [DatabaseTableATR.DatabaseColumn("Cod_Usuario", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 7)]
        [PantalladeBusqueda.IfCombo(0, "Código Usuario")]
        public string Pk_Cod_Usuario
        {
            get { return pk_cod_usuario; }
            set
            {
                // The incoming value is trimmed at the end before both the comparison and the
                // store. Assigning "ADM  " when "ADM" is held raises no event, and a null value
                // throws before anything changes.
                if (pk_cod_usuario != value.TrimEnd())
                {
                    pk_cod_usuario = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Cod_Usuario"));
                }
            }
        }
        private string pk_cod_usuario;

        /// <summary>
        /// IsDescripcion marks this column as the record's descriptive text, and the IfCombo
        /// attribute shows it second, after the code, in the search screen.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("desc_usuario", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        [PantalladeBusqueda.IfCombo(1, "Descripción")]
        public string Desc_Usuario
        {
            get { return desc_usuario; }
            set
            {
                // As in every setter here, string inequality is by value, so assigning an equal
                // string raises no PropertyChanged.
                if (desc_usuario != value)
                {
                    desc_usuario = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desc_Usuario"));
                }
            }
        }
        private string desc_usuario;
        
        //CampoAuxiliar
        public bool Autenticado{
            get{
                return _blnAutenticado;
            }
            set{
                // Autenticado carries no DatabaseColumn attribute, so it has no column mapping; it
                // is reset to false by ValoresPorDefecto.
                if(_blnAutenticado != value){
                    _blnAutenticado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Autenticado"));
                }
            }
        }

        private string pk_password;
        /// <summary>
        /// The column's CRUD mask lists Insert, Update and Delete but not Select, unlike the paired
        /// columns further down that add a separate Select entry.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("PASSWORD", DatabaseTableATR.ColumnDomain.VarChar, Size = 15, CRUD = (int)(DatabaseTableATR.CRUD.Insert | DatabaseTableATR.CRUD.Update | DatabaseTableATR.CRUD.Delete))]
        public string Pk_Password
        {
            get { return pk_password; }
            set
            {
                if (pk_password != value)
                {
                    pk_password = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Password"));
                }
            }
        }

        private decimal prioridad;
        /// <summary>
        /// Decimal column of size 3; ValoresPorDefecto starts it at 0.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("prioridad", DatabaseTableATR.ColumnDomain.Decimal, Size = 3)]
        public decimal Prioridad
        {
            get { return prioridad; }
            set
            {
                if (prioridad != value)
                {
                    prioridad = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Prioridad"));
                }
            }
        }

        private string usuario_nodo;
        [DatabaseTableATR.DatabaseColumn("usuario_nodo", DatabaseTableATR.ColumnDomain.VarChar, Size = 15)]
        public string Usuario_nodo
        {
            get { return usuario_nodo; }
            set
            {
                if (usuario_nodo != value)
                {
                    usuario_nodo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Usuario_nodo"));
                }
            }
        }

        private string id_grupo;
        [DatabaseTableATR.DatabaseColumn("id_grupo", DatabaseTableATR.ColumnDomain.VarChar, Size = 6)]
        public string Id_grupo
        {
            get { return id_grupo; }
            set
            {
                if (id_grupo != value)
                {
                    id_grupo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Id_grupo"));
                }
            }
        }

        private string ad_login;
        [DatabaseTableATR.DatabaseColumn("ad_login", DatabaseTableATR.ColumnDomain.VarChar, Size = 64)]
        public string Ad_Login
        {
            get { return ad_login; }
            set
            {
                if (ad_login != value)
                {
                    ad_login = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ad_Login"));
                }
            }
        }

        private bool camb_sucu;
        [DatabaseTableATR.DatabaseColumn("camb_sucu", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Camb_sucu
        {
            get { return camb_sucu; }
            set
            {
                if (camb_sucu != value)
                {
                    camb_sucu = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Camb_sucu"));
                }
            }
        }

        private bool pide_sucu;
        [DatabaseTableATR.DatabaseColumn("pide_sucu", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Pide_sucu
        {
            get { return pide_sucu; }
            set
            {
                if (pide_sucu != value)
                {
                    pide_sucu = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pide_sucu"));
                }
            }
        }

        private string sucursal;
        [DatabaseTableATR.DatabaseColumn("sucursal", DatabaseTableATR.ColumnDomain.VarChar, Size = 6)]
        public string Sucursal
        {
            get { return sucursal; }
            set
            {
                if (sucursal != value)
                {
                    sucursal = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sucursal"));
                }
            }
        }

        private char id_idioma;
        /// <summary>
        /// A char field defaults to '\0' on construction; ValoresPorDefecto replaces it with '0'.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("id_idioma", DatabaseTableATR.ColumnDomain.Char, Size = 1)]
        public char Id_idioma
        {
            get { return id_idioma; }
            set
            {
                if (id_idioma != value)
                {
                    id_idioma = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Id_idioma"));
                }
            }
        }

        private bool pcontrol_1;
        [DatabaseTableATR.DatabaseColumn("pcontrol_1", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Pcontrol_1
        {
            get { return pcontrol_1; }
            set
            {
                if (pcontrol_1 != value)
                {
                    pcontrol_1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pcontrol_1"));
                }
            }
        }

        private bool pcontrol_2;
        [DatabaseTableATR.DatabaseColumn("pcontrol_2", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Pcontrol_2
        {
            get { return pcontrol_2; }
            set
            {
                if (pcontrol_2 != value)
                {
                    pcontrol_2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pcontrol_2"));
                }
            }
        }

        private int serie;
        [DatabaseTableATR.DatabaseColumn("serie", DatabaseTableATR.ColumnDomain.Integer)]
        public int Serie
        {
            get { return serie; }
            set
            {
                if (serie != value)
                {
                    serie = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Serie"));
                }
            }
        }

        private DateTime fec_ult;
        [DatabaseTableATR.DatabaseColumn("fec_ult", DatabaseTableATR.ColumnDomain.DateTime)]
        public DateTime Fec_Ult
        {
            get { return fec_ult; }
            set
            {
                if (fec_ult != value)
                {
                    fec_ult = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Ult"));
                }
            }
        }
        
        protected DateTime? fec_prox;
        /// <summary>
        /// Nullable column; the lifted != comparison counts null versus a date as a change, so
        /// switching between null and a value raises the event.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("fec_prox", DatabaseTableATR.ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Fec_Prox
        {
            get { return fec_prox; }
            set
            {
                if (fec_prox != value)
                {
                    fec_prox = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Prox"));
                }
            }
        }

        private int veces;
        [DatabaseTableATR.DatabaseColumn("veces", DatabaseTableATR.ColumnDomain.Integer)]
        public int Veces
        {
            get { return veces; }
            set
            {
                if (veces != value)
                {
                    veces = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Veces"));
                }
            }
        }

        protected DateTime? fec_ult_fa;
        [DatabaseTableATR.DatabaseColumn("fec_ult_fa", DatabaseTableATR.ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Fec_Ult_Fa
        {
            get { return fec_ult_fa; }
            set
            {
                if (fec_ult_fa != value)
                {
                    fec_ult_fa = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Ult_Fa"));
                }
            }
        }

        protected char? estado;
        /// <summary>
        /// The property name differs from its column name, and the PropertyChanged event uses the
        /// property name EstadoUsuario, not the column name estado; ValoresPorDefecto sets it to
        /// 'A'.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("estado", DatabaseTableATR.ColumnDomain.Char, Size = 1, Nullable = true)]
        public char? EstadoUsuario
        {
            get { return estado; }
            set
            {
                if (estado != value)
                {
                    estado = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EstadoUsuario"));
                }
            }
        }
        private bool acceso_todas_empresa;
        /// <summary>
        /// Two column attributes split this value by operation: acceso_todas_empresa is tagged for
        /// Insert, Update and Delete, while acceso_todas_empresa_nomi is tagged for Select. The
        /// same pattern is repeated for Cod_empresa, Sel_emp and Co_Mapa.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("acceso_todas_empresa", DatabaseTableATR.ColumnDomain.Boolean, CRUD = (int)(DatabaseTableATR.CRUD.Insert | DatabaseTableATR.CRUD.Update | DatabaseTableATR.CRUD.Delete))]
        [DatabaseTableATR.DatabaseColumn("acceso_todas_empresa_nomi", DatabaseTableATR.ColumnDomain.Boolean, CRUD = (int)DatabaseTableATR.CRUD.Select)]
        public bool Acceso_Todas_empresa
        {
            get { return acceso_todas_empresa; }
            set
            {
                if (acceso_todas_empresa != value)
                {
                    acceso_todas_empresa = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Acceso_Todas_empresa"));
                }
            }
        }

        /// <summary>
        /// Perfil has no DatabaseColumn attribute and is not touched by ValoresPorDefecto.
        /// </summary>
        protected int? perfil;
        public int? Perfil
        {
            get { return perfil; }
            set
            {
                if (perfil != value)
                {
                    perfil = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Perfil"));
                }
            }
        }

        private string cod_empresa;
        /// <summary>
        /// Char column of size 10 that allows null, with the same write/select column split as
        /// Acceso_Todas_empresa.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("cod_empresa", DatabaseTableATR.ColumnDomain.Char, Size = 10, Nullable = true, CRUD = (int)(DatabaseTableATR.CRUD.Insert | DatabaseTableATR.CRUD.Update | DatabaseTableATR.CRUD.Delete))]
        [DatabaseTableATR.DatabaseColumn("cod_empresa_nomi", DatabaseTableATR.ColumnDomain.Char, Size = 10, Nullable = true, CRUD = (int)DatabaseTableATR.CRUD.Select)]
        public string Cod_empresa
        {
            get { return cod_empresa; }
            set
            {
                if (cod_empresa != value)
                {
                    cod_empresa = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_empresa"));
                }
            }
        }

        private bool sel_emp;
        [DatabaseTableATR.DatabaseColumn("sel_emp", DatabaseTableATR.ColumnDomain.Boolean, CRUD = (int)(DatabaseTableATR.CRUD.Insert | DatabaseTableATR.CRUD.Update | DatabaseTableATR.CRUD.Delete))]
        [DatabaseTableATR.DatabaseColumn("sel_emp_nomi", DatabaseTableATR.ColumnDomain.Boolean, CRUD = (int)DatabaseTableATR.CRUD.Select)]
        public bool Sel_emp
        {
            get { return sel_emp; }
            set
            {
                if (sel_emp != value)
                {
                    sel_emp = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sel_emp"));
                }
            }
        }

        private string co_mapa;
        [DatabaseTableATR.DatabaseColumn("co_mapa", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, CRUD = (int)(DatabaseTableATR.CRUD.Insert | DatabaseTableATR.CRUD.Update | DatabaseTableATR.CRUD.Delete))]
        [DatabaseTableATR.DatabaseColumn("co_mapa_nomi", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, CRUD = (int)DatabaseTableATR.CRUD.Select)]
        public string Co_Mapa
        {
            get { return co_mapa; }
            set
            {
                if (co_mapa != value)
                {
                    co_mapa = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
                }
            }
        }

        /// <summary>
        /// The field starts as "NOMI" on construction, and ValoresPorDefecto does not reset it, so
        /// it keeps whatever value was last assigned.
        /// </summary>
        private string producto = "NOMI";
        [DatabaseTableATR.DatabaseColumn("Producto", DatabaseTableATR.ColumnDomain.VarChar, Size = 10, CRUD = (int)(DatabaseTableATR.CRUD.Insert | DatabaseTableATR.CRUD.Update | DatabaseTableATR.CRUD.Delete))]
        public string Producto
        {
            get { return producto; }
            set
            {
                if (producto != value)
                {
                    producto = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Producto"));
                }
            }
        }

        private string co_mapaperfil;
        /// <summary>
        /// This setter and the two that follow store the value without raising PropertyChanged, so
        /// bound controls are not told when these three change; none of them has a column
        /// attribute.
        /// </summary>
        public string Co_mapaperfil
        {
            get { return co_mapaperfil; }
            set
            {
                if (co_mapaperfil != value)
                {
                    co_mapaperfil = value;
                }
            }
        }

        private string co_empresaperfil;
        public string Co_empresaperfil
        {
            get { return co_empresaperfil; }
            set
            {
                if (co_empresaperfil != value)
                {
                    co_empresaperfil = value;
                }
            }
        }

        private string estadoperfil;
        public string Estadoperfil
        {
            get { return estadoperfil; }
            set
            {
                if (estadoperfil != value)
                {
                    estadoperfil = value;
                }
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// This creates a new SOAP proxy each time it is called. The proxy carries a token built
        /// from the DrararaBO singleton, and its timeout is read from the TiempoEspera app
        /// setting. If that setting is missing, Convert.ToInt32 returns 0. If it is not numeric, a
        /// FormatException is thrown.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            // The proxy field is replaced on every call rather than reused. Because it is
            // [NonSerialized], a deserialized instance has it null until IniServicios runs, which
            // is why every service method calls IniServicios first.
            objUsuarioServicios = new UsuarioServices.Usuario();
            // The token is rebuilt from the current singleton on each call, so it reflects the
            // session state at the time of the request.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objUsuarioServicios.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // A positive value sets the proxy's request timeout in milliseconds, as SOAP client
            // proxies interpret it.
            objUsuarioServicios.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));//Configuración para asignar tiempo de espera al WS
        }

        /// <summary>
        /// Resets the object for a new record by assigning through the public setters, so each
        /// value that actually changes raises its own PropertyChanged.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Cod_Usuario = string.Empty;
            Desc_Usuario = string.Empty;
            Autenticado = false;
            Pcontrol_1 = false;
            Pcontrol_2 = false;
            Pide_sucu = false;
            Camb_sucu = false;
            Cod_empresa = string.Empty;
            Sel_emp = false;
            EstadoUsuario = 'A';
            Prioridad = 0;
            Veces = 0;
            Pk_Password = "";
            Camb_sucu = false;
            Pide_sucu = false;
            Sucursal = string.Empty;
            Id_idioma = '0';
            Pcontrol_1 = false;
            Pcontrol_2 = false;
            Serie = 0;
            // The three date fields are set to today's date at midnight. For example, a call at
            // 15:42 yields that same day at 00:00, because only year, month and day are passed to
            // the DateTime constructor.
            Fec_Ult = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            Fec_Prox = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            Fec_Ult_Fa = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            Ad_Login = string.Empty;
            Acceso_Todas_empresa = false;
            Veces = 0;
            Co_Mapa = string.Empty;
            // This assigns the field directly rather than the Id_grupo property, so no
            // PropertyChanged is raised for this reset.
            id_grupo = "0";
            // The base reset runs after the assignments above, so anything it sets is applied
            // last.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Sends this object, with the code and credentials currently held in its properties, to
        /// the service. It returns a new UsuarioBO built from the reply and leaves this instance
        /// unchanged, so callers must use the returned object.
        /// </summary>
        public UsuarioBO Autenticar()
        {
            try
            {
                IniServicios();
                string ObjUsuarioSerializado = ConvertirAXml();
                ObjUsuarioSerializado = objUsuarioServicios.Autenticar(ObjUsuarioSerializado);
                // The reply is XML for a full user record; Deserializar rebuilds it as a separate
                // instance.
                UsuarioBO objUsuarioBO = objGeneralBOMetodos.Deserializar<UsuarioBO>(ObjUsuarioSerializado);
                return objUsuarioBO;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // A fault that carries serialized exception text in its Detail is rebuilt and
                // rethrown as that exception. A fault without it is wrapped in a business
                // exception with code 4000 and the SOAP message. Non-SOAP failures such as network
                // errors are not caught here and propagate unchanged.
                if (!string.IsNullOrEmpty(ex.Detail.InnerText))
                    throw objGeneralBOMetodos.Deserializar<System.Exception>(ex.Detail.InnerText);
                else
                    throw new DrararaBusinessException("UsuarioBO", "Autenticar",
                        ex.Message, 4000);

            }
        }

        /// <summary>
        /// Método utilizado para cambiar la contraseña del usuario
        /// </summary>
        public void CambiarContrasenha()
        {
            try
            {
                // Sends the whole object as XML, so the values to apply must already be set in the
                // properties before this call. On a SOAP fault, the exception text in the fault
                // Detail is rebuilt and rethrown; this method and the following ones have no
                // empty-detail branch like Autenticar.
                IniServicios();
                objUsuarioServicios.CambiarContrasehna(ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw objGeneralBOMetodos.Deserializar<System.Exception>(ex.Detail.InnerText);
            }
        }

        /// <summary>
        /// Método utilizado para cambiar la fecha del ultimo acceso del usuario
        /// </summary>
        public void ActualizarFechaUltimoLogueo()
        {
            try
            {
                // The service receives the whole serialized object; no value is read back, and
                // this instance is not updated locally.
                IniServicios();
                objUsuarioServicios.ActualizarFechaUltimoLogueo(ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw objGeneralBOMetodos.Deserializar<System.Exception>(ex.Detail.InnerText);
            }
        }

        /// <summary>
        /// The reiniciar flag is passed unchanged to the service together with the serialized user;
        /// nothing is returned or updated locally.
        /// </summary>
        public void ActualizarNumeroIntentos(bool reiniciar)
        {
            try
            {
                IniServicios();
                this.objUsuarioServicios.UsuarioActualizarNumeroIntentos(this.ConvertirAXml(), reiniciar);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw objGeneralBOMetodos.Deserializar<System.Exception>(ex.Detail.InnerText);
            }
        }

        /// <summary>
        /// Método utilizado para hacer el seguimiento de la autenticacion del usuario
        /// </summary>
        public void InsertarPistaAutenticacion()
        {
            try
            {
                IniServicios();
                // Records an authentication trace on the service side using this object's
                // serialized state; nothing is returned.
                this.objUsuarioServicios.InsertarPistaAutenticacion(this.ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw objGeneralBOMetodos.Deserializar<System.Exception>(ex.Detail.InnerText);
            }
        }

        public void ActualizarEstadoUsuario()
        {
            try
            {
                IniServicios();
                // The new state travels in the serialized object, so EstadoUsuario must be set
                // before calling this.
                this.objUsuarioServicios.UsuarioActualizarEstadoUsuario(this.ConvertirAXml());
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw objGeneralBOMetodos.Deserializar<System.Exception>(ex.Detail.InnerText);
            }
        }
        
        /// <summary>
        /// Fetches one record by key: only the key object is serialized and sent, not this
        /// instance, and the result is a new UsuarioBO built from the reply.
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pSeleccionarUsuario", TipoOperacion = DatabaseTableATR.Buscar)]
        protected override UsuarioBO ArmarObtenerObjeto(PK_UsuarioBO ObjPk_Usuario)
        {
            IniServicios();
            UsuarioBO obj = objGeneralBOMetodos.Deserializar<UsuarioBO>(objUsuarioServicios.ObtenerObjeto(ObjPk_Usuario.ConvertirAXml()));
            return obj;
        }

        [DatabaseTableATR.DatabaseMethod("pActualizarUsuario", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseTableATR.DatabaseMethod("pEliminarUsuario", TipoOperacion = DatabaseTableATR.Eliminar)]
        [DatabaseTableATR.DatabaseMethod("pInsertarUsuario", TipoOperacion = DatabaseTableATR.Crear)]
        protected override void ArmarActualizar(ref UsuarioBO ObjUsuarioBO)
        {
            // One method serves insert, update and delete, and the attributes map each to its
            // stored procedure. It also decides whether the record being saved is the logged-in
            // user, so that the session copy can be refreshed afterwards.
            bool blnLogeado = false;
            IniServicios();

            // The check uses the Original snapshot, not the current key, so editing the code field
            // still matches the logged-in user. For example, an original code of "ADM  " and a
            // session code of "ADM" compare equal after TrimEnd. Both Original and the session
            // user must be non-null here.
            if (string.Compare(ObjUsuarioBO.Original.Pk_Cod_Usuario.TrimEnd(),
                DrararaBO.Instancia.Usuario.Pk_Cod_Usuario.TrimEnd()) ==0 )
            {
                blnLogeado = true;
            }
            // The reply is deserialized as a DataBaseBO rather than a UsuarioBO; its values are
            // merged into the object passed by reference.
            DataBaseBO ExceptionBD = objGeneralBOMetodos.Deserializar<DataBaseBO>(objUsuarioServicios.Actualizar(ObjUsuarioBO.ConvertirAXml()));

            ObjUsuarioBO.ActualizarObjetoBaseDesdeObjeto(ExceptionBD, true);
            // Runs after the merge, so the snapshot that later calls such as ArmarSiguiente read
            // from Original is reset only after the saved values are in place.
            ObjUsuarioBO.ReiniciarObjetoViejo();
            // The flag was computed before the save and the snapshot reset, so it still reflects
            // the key the record had before this update.
            if (blnLogeado)
            {
                //Usada cuando actualizo mi propio usuario con este metodo. 
                string strCodUsuario = DrararaBO.Instancia.Usuario.Pk_Password;
                // The session user is replaced with a clone, so later edits to ObjUsuarioBO do not
                // leak into it. The password held in memory before the save is then copied back
                // onto the clone.
                DrararaBO.Instancia.Usuario = (UsuarioBO)ObjUsuarioBO.Clonar();
                DrararaBO.Instancia.Usuario.Pk_Password = strCodUsuario;
            
            }
        }

        /// <summary>
        /// The prefix is passed unchanged to the service, and the string the service returns is
        /// used as the next code.
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            return objUsuarioServicios.ObtenerProximoCodigo(sPrefijo);
        }

        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override UsuarioBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // No key is sent; the service alone picks the first record, and ArmarUltimo below
            // likewise lets it pick the last one.
            UsuarioBO objUsuario = objGeneralBOMetodos.Deserializar<UsuarioBO>(objUsuarioServicios.ObtenerPrimero());
            return objUsuario;
        }

        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override UsuarioBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            UsuarioBO objUsuario = objGeneralBOMetodos.Deserializar<UsuarioBO>(objUsuarioServicios.ObtenerUltimo());
            return objUsuario;
        }

        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override UsuarioBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Navigation starts from the Original snapshot's key, so the next record is found
            // relative to the record as last loaded or saved, even if the code field has been
            // edited since.
            PK_UsuarioBO objPK_Usuario = new PK_UsuarioBO(this.Original);
            UsuarioBO objUsuario = new UsuarioBO();
            objUsuario = objGeneralBOMetodos.Deserializar<UsuarioBO>(objUsuarioServicios.ObtenerSiguiente(objPK_Usuario.ConvertirAXml()));
            return objUsuario;
        }

        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override UsuarioBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Same as ArmarSiguiente but in the other direction, starting from the key in the
            // Original snapshot.
            PK_UsuarioBO objPK_Usuario = new PK_UsuarioBO(this.Original);
            UsuarioBO objUsuario = new UsuarioBO();
            objUsuario = objGeneralBOMetodos.Deserializar<UsuarioBO>(objUsuarioServicios.ObtenerAnterior(objPK_Usuario.ConvertirAXml()));
            return objUsuario;
        }

        public void SalvarUsuarioPerfil()
        {
            IniServicios();
            // Unlike the other service calls, this method and BorrarUsuarioPerfil have no
            // try/catch, so SOAP faults reach the caller as raw SoapException instances.
            objUsuarioServicios.SalvarUsuarioPerfil(ConvertirAXml());
            
        }


        public void BorrarUsuarioPerfil()
        {
            IniServicios();
            // Sends this object's serialized state to the service; nothing is returned or updated
            // locally.
            objUsuarioServicios.BorrarUsuarioPerfil(ConvertirAXml());
            
        }
        #endregion

        
    }
}
