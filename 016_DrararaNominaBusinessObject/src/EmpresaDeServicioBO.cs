namespace Drarara.Nomina.BusinessObject
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using static GeneralBO;
    using Drarara.Exceptions.Business;
    using System.Runtime.Remoting.Metadata;
    using Drarara.Nomina.BusinessObject.EmpresaDeServicioServices;

    /// <summary>
    /// BO correspondiente a la tabla SNEMPSERV
    /// </summary>
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SNEMPSERV")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_empserv")]
    [Serializable]
    public class EmpresaDeServicioBO : TablaBO<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>, IPKEmpresaDeServicioBO
    {
        /// <summary>
        /// Servicios
        /// </summary>
        [NonSerialized]
        private EmpresaDeServicio objServiciosEmpresaDeServicio;

        /// <summary>
        /// The fields below back the mapped properties. Every setter compares before assigning, so
        /// PropertyChanged is raised only when the value really changes. Assigning the value a
        /// field already holds raises nothing.
        /// </summary>
        private string pk_Co_EmpServ;
        private string des_EmpServ;
        private string rif;
        private string direccion;
        private string telefonos;
        private string contacto;
        private string telefonosContacto;
        private string direccionContacto;
        private DateTime fechaRegistro;

        /// <summary>
        /// Constructor sin parametros
        /// </summary>
        public EmpresaDeServicioBO()
            : base()
        { }

        /// <summary>
        /// Constructor con parámetro clave primaria
        /// </summary>
        /// <param name="objPk_EmpresaDeServicioBO">BO que define la clave primaria del BO</param>
        public EmpresaDeServicioBO(PK_EmpresaDeServicioBO objPk_EmpresaDeServicioBO)
            : base(objPk_EmpresaDeServicioBO)
        { }

        #region Propiedades
        /// <summary>
        /// Propiedad Co_Empserv
        /// </summary>
        [DatabaseColumnAttribute("Co_EmpServOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumnAttribute("Co_EmpServ", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [PantalladeBusqueda.IfCombo(0, "Código Empresa de Servicio")]
        public string Pk_Co_EmpServ
        {
            set
            {
                // String != compares content, not reference, so setting an equal string built
                // elsewhere raises no event. Going from null to an empty string does count as a
                // change.
                if (this.pk_Co_EmpServ != value)
                {
                    this.pk_Co_EmpServ = value;
                    // The event name must match the property name exactly, or listeners bound to
                    // "Pk_Co_EmpServ" will not hear the change.
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_EmpServ"));
                }
            }
            get { return this.pk_Co_EmpServ; }
        }
        /// <summary>
        /// Propiedad Des_EmpServ
        /// </summary>
        [DatabaseColumnAttribute("Des_EmpServ", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [PantalladeBusqueda.IfCombo(1, "Descripción")]
        public string Des_EmpServ
        {
            set
            {
                if (this.des_EmpServ != value)
                {
                    this.des_EmpServ = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Des_EmpServ"));
                }
            }
            get { return this.des_EmpServ; }
        }
        /// <summary>
        /// Propiedad Rif
        /// </summary>
        [DatabaseColumnAttribute("Rif", ColumnDomain.VarChar, Size = 16, Nullable = false)]
        public string Rif
        {
            set
            {
                if (this.rif != value)
                {
                    this.rif = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Rif"));
                }
            }
            get { return this.rif; }
        }
        /// <summary>
        /// Propiedad Direccion
        /// </summary>
        [DatabaseColumnAttribute("Direccion", ColumnDomain.VarChar, Nullable = true)]
        public string Direccion
        {
            set
            {
                if (this.direccion != value)
                {
                    this.direccion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Direccion"));
                }
            }
            get { return this.direccion; }
        }
        /// <summary>
        /// Propiedad Telefonos
        /// </summary>
        [DatabaseColumnAttribute("Telefonos", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Telefonos
        {
            set
            {
                if (this.telefonos != value)
                {
                    this.telefonos = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Telefonos"));
                }
            }
            get { return this.telefonos; }
        }
        /// <summary>
        /// Propiedad Contacto
        /// </summary>
        [DatabaseColumnAttribute("Contacto", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Contacto
        {
            set
            {
                if (this.contacto != value)
                {
                    this.contacto = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Contacto"));
                }
            }
            get { return this.contacto; }
        }
        /// <summary>
        /// Propiedad TelefonosContacto
        /// </summary>
        [DatabaseColumnAttribute("ContacTelf", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string TelefonosContacto
        {
            set
            {
                if (this.telefonosContacto != value)
                {
                    this.telefonosContacto = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TelefonosContacto"));
                }
            }
            get { return this.telefonosContacto; }
        }
        /// <summary>
        /// Propiedad DireccionContacto
        /// </summary>
        [DatabaseColumnAttribute("ContactDirec", ColumnDomain.VarChar, Nullable = true)]
        public string DireccionContacto
        {
            set
            {
                if (this.direccionContacto != value)
                {
                    this.direccionContacto = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("DireccionContacto"));
                }
            }
            get { return this.direccionContacto; }
        }
        /// <summary>
        /// Propiedad FechaRegistro
        /// </summary>
        [DatabaseColumnAttribute("FechaRegistro", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime FechaRegistro
        {
            set
            {
                // DateTime inequality compares ticks, so a value that differs only in the time of
                // day still counts as a change and raises the event.
                if (this.fechaRegistro != value)
                {
                    this.fechaRegistro = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FechaRegistro"));
                }
            }
            get { return this.fechaRegistro; }
        }
        #endregion

        /// <summary>
        /// Asigna los valores por defecto a las propiedades del objeto
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Defaults go through the property setters, not the fields, so each change raises
            // PropertyChanged. Strings default to empty rather than null.
            this.Pk_Co_EmpServ = string.Empty;
            this.Des_EmpServ = string.Empty;
            this.Rif = string.Empty;
            this.Direccion = string.Empty;
            this.Telefonos = string.Empty;
            this.Contacto = string.Empty;
            this.TelefonosContacto = string.Empty;
            this.DireccionContacto = string.Empty;
            // DateTime.Today has a zero time part, so a new record registered at 15:40 still gets
            // a date at midnight.
            this.FechaRegistro = DateTime.Today;
            // This class's own fields are reset before the base defaults run.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Hereda del método base <see cref="BaseBO.IniServicios"/>, crea la instancia de los servicios a utilizar por el BO.
        /// </summary>
        protected override void IniServicios()
        {
            // A new client and token are built on every call from the current
            // DrararaBO.Instancia. The client field is NonSerialized, so it is null after the BO
            // is deserialized and cannot be kept between calls.
            base.IniServicios();
            objServiciosEmpresaDeServicio = new EmpresaDeServicio();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            // The token is attached before any request is sent, so every service call below
            // carries it.
            objServiciosEmpresaDeServicio.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Convert.ToInt32 returns 0 when the "TiempoEspera" setting is missing and throws
            // FormatException when it is not numeric. The SOAP client reads Timeout in
            // milliseconds.
            objServiciosEmpresaDeServicio.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        #region Métodos del BaseBO
        /// <summary>
        /// Obtiene un objeto EmpresaDeServicioBO desde los datos persistentes de la base de datos.
        /// </summary>
        /// <param name="objPk_EmpresaDeServicio">BO que contiene los datos de la clave primaria de nuevo objeto a cargar</param>
        /// <returns>El BO correspondiente con los datos completos de la base de datos.</returns>
        [DatabaseMethodAttribute("pSeleccionarEmpresaDeServicio", TipoOperacion = Buscar)]
        protected override EmpresaDeServicioBO ArmarObtenerObjeto(PK_EmpresaDeServicioBO objPk_EmpresaDeServicio)
        {
            // IniServicios must run first in every Armar method, because the service field may be
            // null after deserialization.
            this.IniServicios();
            // The key travels as XML and the reply is deserialized into a new BO. This instance is
            // not filled; the caller uses the returned object.
            var objDatosEmpresaDeServicios = this.objGeneralBOMetodos.Deserializar<EmpresaDeServicioBO>(
                this.objServiciosEmpresaDeServicio.ObtenerObjeto(
                    objPk_EmpresaDeServicio.ConvertirAXml()));
            return objDatosEmpresaDeServicios;
        }

        /// <summary>
        /// Obtiene el primer objeto EmpresaDeServicioBO desde los datos persistentes de la base de datos.
        /// </summary>
        /// <param name="iContextoMenu">ContextoMenu que contiene los criterios de la clave primaria "Primero".</param>
        /// <returns>El BO correspondiente con los datos completos de la base de datos.</returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override EmpresaDeServicioBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // No key is sent for the first record, so the service alone decides which one is
            // first.
            var objDatosEmpresaDeServicios = this.objGeneralBOMetodos.Deserializar<EmpresaDeServicioBO>(
                this.objServiciosEmpresaDeServicio.ObtenerPrimero());
            return objDatosEmpresaDeServicios;
        }

        /// <summary>
        /// Obtiene último objeto EmpresaDeServicioBO desde los datos persistentes de la base de datos.
        /// </summary>
        /// <param name="iContextoMenu">ContextoMenu que contiene los criterios de la clave primaria "Ultimo"</param>
        /// <returns>El BO correspondiente con los datos completos de la base de datos.</returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override EmpresaDeServicioBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            var objDatosEmpresaDeServicios = this.objGeneralBOMetodos.Deserializar<EmpresaDeServicioBO>(
                this.objServiciosEmpresaDeServicio.ObtenerUltimo());
            return objDatosEmpresaDeServicios;
        }

        /// <summary>
        /// Obtiene el objeto EmpresaDeServicioBO desde los datos persistentes de la base de datos el siguiente al actual.
        /// </summary>
        /// <remarks>
        /// El objeto actual es tomado de el BO.
        /// </remarks>
        /// <param name="iContextoMenu">ContextoMenu que contiene los criterios de la clave primaria "Siguiente".</param>
        /// <returns>El BO correspondiente con los datos completos de la base de datos.</returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override EmpresaDeServicioBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The key comes from Original, not from the current fields, so unsaved edits to the
            // code do not shift the position used for Siguiente.
            var ObjPk_EmpresaDeServicios = new PK_EmpresaDeServicioBO(this.Original);
            var objDatosEmpresaDeServicios = this.objGeneralBOMetodos.Deserializar<EmpresaDeServicioBO>(this.objServiciosEmpresaDeServicio.ObtenerSiguiente(ObjPk_EmpresaDeServicios.ConvertirAXml()));
            return objDatosEmpresaDeServicios;
        }

        /// <summary>
        /// Obtiene el objeto EmpresaDeServicioBO desde los datos persistentes de la base de datos el anterior al actual.
        /// </summary>
        /// <remarks>
        /// El objeto actual es tomado de el BO.
        /// </remarks>
        /// <param name="iContextoMenu">ContextoMenu que contiene los criterios de la clave primaria "Anterior"</param>
        /// <returns>El BO correspondiente con los datos completos de la base de datos.</returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override EmpresaDeServicioBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // Anterior uses Original for the same reason as Siguiente.
            var ObjPk_EmpresaDeServicios = new PK_EmpresaDeServicioBO(this.Original);
            var objDatosEmpresaDeServicios =
                this.objGeneralBOMetodos.Deserializar<EmpresaDeServicioBO>(
                this.objServiciosEmpresaDeServicio.ObtenerAnterior(ObjPk_EmpresaDeServicios.ConvertirAXml()));
            return objDatosEmpresaDeServicios;
        }

        /// <summary>
        /// Actualiza con el método de actualización apropiado según el estado del objeto.
        /// </summary>
        /// <param name="objEmpresaDeServicioBO">Objeto de tipo EmpresaDeServicioBO que fué modificado.</param>
        [DatabaseMethodAttribute("pEliminarEmpresaDeServicio", TipoOperacion = Eliminar)]
        [DatabaseMethodAttribute("pInsertarEmpresaDeServicio", TipoOperacion = Crear)]
        [DatabaseMethodAttribute("pActualizarEmpresaDeServicio", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref EmpresaDeServicioBO objEmpresaDeServicioBO)
        {
            // The one Actualizar call covers delete, insert and update. The three procedure
            // attributes above name the operations mapped to it.
            this.IniServicios();
            // se envia el objeto para que se actualize en la capa de datos
            var objDatosBasicos = this.objGeneralBOMetodos.Deserializar<DataBaseBO>(
                this.objServiciosEmpresaDeServicio.Actualizar(objEmpresaDeServicioBO.ConvertirAXml()));

            // The data returned by the service are copied back into the object the caller passed
            // by ref, not into this instance.
            objEmpresaDeServicioBO.ActualizarObjetoBaseDesdeObjeto(objDatosBasicos, true);
            // This reset runs after the copy, so the returned values become the new baseline for
            // the old-object snapshot.
            objEmpresaDeServicioBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Obtiene el siguiente numero del código del objeto que se encuentra en la fuente de datos
        /// </summary>
        /// <returns>El próximo código a ser asignado al objeto</returns>
        [DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            this.IniServicios();

            // The prefix is passed through unchanged. The code column comes from the class
            // attribute, co_empserv.
            return this.objServiciosEmpresaDeServicio.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion
    }
}
