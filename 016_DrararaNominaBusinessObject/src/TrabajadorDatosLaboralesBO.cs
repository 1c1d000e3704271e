using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;
using Drarara.Nomina.Objeto.Usuario;
using Drarara.Nomina.BusinessObject.TrabajadorDatosLaboralesServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase de Negocios que Contiene Datos Laborales del empleado
    /// </summary>
    [Serializable()]
    [DatabaseTable("SNEMPLE_DATLAB")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 17, CRUD = (int)CRUD.Update, ValorCtte="cod_emp")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TrabajadorDatosLaboralesBO : TablaBO<PK_TrabajadorDatosLaboralesBO, TrabajadorDatosLaboralesBO>, IPKTrabajadorDatosLaboralesBO, ITrabajadorDatosLaboralesBO
    {

        //Servicios
        [NonSerialized()]
        TrabajadorDatosLaborales objServiciosTrabajadorDatosLaborales =null;

         #region Variables

        string pk_cod_emp;


        bool etnia_indigena;
        bool enf_ocup;
        bool disc_auditiva;
        bool disc_visual;
        bool disc_intelectual;
        bool disc_mental;
        bool disc_musc_esq;
        bool disc_accid_trabajo;
        string disc_otra;
        int tipo_trabajador ;
        int tipo_jornada;
        decimal ingreso_promedio ;
        string especializacion ;
        int horas_laboradas ;
        int horas_extras;
        int horas_nocturnas;
        bool labora_domingo;
        string ocupacion ;
        string subproceso ;
        string carga_familiar;
        int num_hijos_benef ;
        decimal monto_men_educ;
        bool familiar_disc;
        bool embarazada;
        
        //Defino la variable del Objeto Usuario que debe el Trabajador pero es un atributo de la misma aplicación
        UTrabajador objTrabajadorDatosLaborales = new UTrabajador();


        #endregion Variables
        /// <summary>
        /// Constructor para la clase TrabajadorDatosLaboralesBO
        /// </summary>
        public TrabajadorDatosLaboralesBO()
        {
        }

        #region Propiedades
        /// <summary>
        /// Propiedad de Primary Key
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Cod_Emp { get { return pk_cod_emp; } set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp")); } } }

        #region Propiedades del Objeto Usuario Necesarias en DrararaApp
        /// <summary>
        /// Propiedad que Indica si el trabajador pertenece o no a una Etnia Indigena.
        /// </summary>
        [DatabaseColumn("etnia_indigena", ColumnDomain.Boolean, Nullable = false)]
        public bool Etnia_Indigena { get { return etnia_indigena; } set { if (etnia_indigena != value) { etnia_indigena = value; OnPropertyChanged(new PropertyChangedEventArgs("Etnia_Indigena")); } } }
        /// <summary>
        /// Propiedad que Indica si el trabajador tiene enfermedades ocupacionales.
        /// </summary>
        [DatabaseColumn("enf_ocup", ColumnDomain.Boolean, Nullable = false)]
        public bool Enf_Ocup { get { return enf_ocup; } set { if (enf_ocup != value) { enf_ocup = value; OnPropertyChanged(new PropertyChangedEventArgs("Enf_Ocup")); } } }
        /// <summary>
        /// Propiedad que Indica Si el Trabajador tiene Discapacidad Auditiva para el Calculo del Salario Base.
        /// </summary>
        [DatabaseColumn("disc_auditiva", ColumnDomain.Boolean, Nullable = false)]
        public bool Disc_Auditiva { get { return disc_auditiva; } set { if (disc_auditiva != value) { disc_auditiva = value; OnPropertyChanged(new PropertyChangedEventArgs("Disc_Auditiva")); } } }
        /// <summary>
        /// (bit) Propiedad que Indica Si el Trabajador tiene Discapacidad Visual
        /// </summary>
        [DatabaseColumn("disc_visual", ColumnDomain.Boolean, Nullable = false)]
        public bool Disc_Visual { get { return disc_visual; } set { if (disc_visual != value) { disc_visual = value; OnPropertyChanged(new PropertyChangedEventArgs("Disc_Visual")); } } }
        /// <summary>
        /// (bit) Propiedad que Indica Si el Trabajador tiene Discapacidad Intelectual.
        /// </summary>
        [DatabaseColumn("disc_intelectual", ColumnDomain.Boolean, Nullable = false)]
        public bool Disc_Intelectual { get { return disc_intelectual; } set { if (disc_intelectual != value) { disc_intelectual = value; OnPropertyChanged(new PropertyChangedEventArgs("Disc_Intelectual")); } } }
        /// <summary>
        /// (bit) Propiedad que Indica Si el Trabajador tiene Discapacidad Mental.
        /// </summary>
        [DatabaseColumn("disc_mental", ColumnDomain.Boolean, Nullable = false)]
        public bool Disc_Mental { get { return disc_mental; } set { if (disc_mental != value) { disc_mental = value; OnPropertyChanged(new PropertyChangedEventArgs("Disc_Mental")); } } }
        /// <summary>
        /// (bit) Propiedad que Indica Si el Trabajador tiene Discapacidad Musculo Esqueletica.
        /// </summary>
        [DatabaseColumn("disc_musc_esq", ColumnDomain.Boolean, Nullable = false)]
        public bool Disc_Musc_Esq { get { return disc_musc_esq; } set { if (disc_musc_esq != value) { disc_musc_esq = value; OnPropertyChanged(new PropertyChangedEventArgs("Disc_Musc_Esq")); } } }
        /// <summary>
        /// (bit) Propiedad que Indica Si el Trabajador tiene Discapacidad por Accidente de Trabajo
        /// </summary>
        [DatabaseColumn("disc_accid_trabajo", ColumnDomain.Boolean, Nullable = false)]
        public bool Disc_Accid_Trabajo { get { return disc_accid_trabajo; } set { if (disc_accid_trabajo != value) { disc_accid_trabajo = value; OnPropertyChanged(new PropertyChangedEventArgs("Disc_Accid_Trabajo")); } } }
        /// <summary>
        /// Propiedad que Indica Si el Trabajador tiene otra Discapacidad.
        /// </summary>
        [DatabaseColumn("disc_otra", ColumnDomain.VarChar, Nullable = true)]
        public string Disc_Otra { get { return disc_otra; } set { if (disc_otra != value) { disc_otra = value; OnPropertyChanged(new PropertyChangedEventArgs("Disc_Otra")); } } }
        /// <summary>
        /// Propiedad que indica el tipo de Trabajador
        /// </summary>
        [DatabaseColumn("tipo_trabajador", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Trabajador { get { return tipo_trabajador; } set { if (tipo_trabajador != value) { tipo_trabajador = value; OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Trabajador")); } } }
        /// <summary>
        /// Propiedad que indica el tipo de Jornada que realiza el Trabajador
        /// </summary>
        [DatabaseColumn("tipo_jornada", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Jornada { get { return tipo_jornada; } set { if (tipo_jornada != value) { tipo_jornada = value; OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Jornada")); } } }
        /// <summary>
        /// Propiedad que indica el ultimo ingreso promedio del trabajador
        /// </summary>
        [DatabaseColumn("ingreso_promedio", ColumnDomain.Decimal, Nullable = true)]
        public decimal Ingreso_Promedio { get { return ingreso_promedio; } set { if (ingreso_promedio != value) { ingreso_promedio = value; OnPropertyChanged(new PropertyChangedEventArgs("Ingreso_Promedio")); } } }
        /// <summary>
        /// Propiedad que define la especializacion laboral del trabajador
        /// </summary>
        [DatabaseColumn("especializacion", ColumnDomain.Char, Size = 60, Nullable = true)]
        public string Especializacion { get { return especializacion; } set { if (especializacion != value) { especializacion = value; OnPropertyChanged(new PropertyChangedEventArgs("Especializacion")); } } }
        /// <summary>
        /// Propiedad que indica las horas laboradas por el Trabajador
        /// </summary>
        [DatabaseColumn("horas_laboradas", ColumnDomain.Integer, Nullable = true)]
        public int Horas_Laboradas { get { return horas_laboradas; } set { if (horas_laboradas != value) { horas_laboradas = value; OnPropertyChanged(new PropertyChangedEventArgs("Horas_Laboradas")); } } }
        /// <summary>
        /// Propiedad que indica las horas extras realizadas por el trabajador
        /// </summary>
        [DatabaseColumn("horas_extras", ColumnDomain.Integer, Nullable = true)]
        public int Horas_Extras { get { return horas_extras; } set { if (horas_extras != value) { horas_extras = value; OnPropertyChanged(new PropertyChangedEventArgs("Horas_Extras")); } } }
        /// <summary>
        /// Propiedad que indica las horas nocturnas realizadas por el trabajador
        /// </summary>
        [DatabaseColumn("horas_nocturnas", ColumnDomain.Integer, Nullable = true)]
        public int Horas_Nocturnas { get { return horas_nocturnas; } set { if (horas_nocturnas != value) { horas_nocturnas = value; OnPropertyChanged(new PropertyChangedEventArgs("Horas_Nocturnas")); } } }
        /// <summary>
        /// Propiedad que indica si el trabajador labora dias domingos
        /// </summary>
        [DatabaseColumn("labora_domingo", ColumnDomain.Boolean, Nullable = false)]
        public bool Labora_Domingo { get { return labora_domingo; } set { if (labora_domingo != value) { labora_domingo = value; OnPropertyChanged(new PropertyChangedEventArgs("Labora_Domingo")); } } }
        /// <summary>
        /// Propiedad que indica la ocupacion realizada por el trabajador
        /// </summary>
        [DatabaseColumn("ocupacion", ColumnDomain.Char, Size = 60, Nullable = true)]
        public string Ocupacion { get { return ocupacion; } set { if (ocupacion != value) { ocupacion = value; OnPropertyChanged(new PropertyChangedEventArgs("Ocupacion")); } } }
        /// <summary>
        /// Propiedad que indica el subproceso realizado por el trabajador
        /// </summary>
        [DatabaseColumn("subproceso", ColumnDomain.Char, Size = 60, Nullable = true)]
        public string Subproceso { get { return subproceso; } set { if (subproceso != value) { subproceso = value; OnPropertyChanged(new PropertyChangedEventArgs("Subproceso")); } } }
        /// <summary>
        /// Propiedad que define la carga familiar del trabajador
        /// </summary>
        [DatabaseColumn("carga_familiar", ColumnDomain.Char, Size = 60, Nullable = true)]
        public string Carga_Familiar { get { return carga_familiar; } set { if (carga_familiar != value) { carga_familiar = value; OnPropertyChanged(new PropertyChangedEventArgs("Carga_Familiar")); } } }
        /// <summary>
        /// Propiedad que indica el número de hijos beneficiados del trabajador
        /// </summary>
        [DatabaseColumn("num_hijos_benef", ColumnDomain.Integer, Nullable = false)]
        public int Num_Hijos_Benef { get { return num_hijos_benef; } set { if (num_hijos_benef != value) { num_hijos_benef = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_Hijos_Benef")); } } }
        /// <summary>
        /// monto de mensualidades de educación del trabajador
        /// </summary>
        [DatabaseColumn("monto_men_educ", ColumnDomain.Decimal, Nullable = true)]
        public decimal Monto_Men_Educ { get { return monto_men_educ; } set { if (monto_men_educ != value) { monto_men_educ = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto_Men_Educ")); } } }
        /// <summary>
        /// Propiedad que indica si el trabajador tiene algun familiar discapacitado
        /// </summary>
        [DatabaseColumn("familiar_disc", ColumnDomain.Boolean, Nullable = false)]
        public bool Familiar_Disc { get { return familiar_disc; } set { if (familiar_disc != value) { familiar_disc = value; OnPropertyChanged(new PropertyChangedEventArgs("Familiar_Disc")); } } }

        [DatabaseColumn("embarazada", ColumnDomain.Boolean, Nullable = false)]
        public bool Embarazada { get { return embarazada; } set { if (embarazada != value) { embarazada = value; OnPropertyChanged(new PropertyChangedEventArgs("Embarazada")); } } }
        #endregion //Propiedades del Objeto Usuario Necesarias en DrararaApp
        #endregion Propiedades

        #region Metodos
        /// <summary>
        /// Metodo que realiza la Inicializacion de Servicios
        /// </summary>
        protected override void IniServicios()
        {
            // The base setup runs first; objDrararaTokenBOXml and objGeneralBOMetodos, used here
            // and by the Armar methods, are inherited members.
            base.IniServicios();
            // The proxy field is NonSerialized and the objects here are built by deserialization,
            // so each Armar method calls IniServicios and gets a fresh proxy instead of relying on
            // one that may be null.
            objServiciosTrabajadorDatosLaborales = new TrabajadorDatosLaborales();
            // A new token is built on every call from the current DrararaBO.Instancia, so it
            // reflects that instance at call time.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            // The token is attached before IniServicios returns, so every Armar method receives a
            // proxy that already holds it.
            objServiciosTrabajadorDatosLaborales.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // TiempoEspera is read on every call and is in milliseconds. A non-numeric value
            // throws FormatException, and a missing key gives 0.
            objServiciosTrabajadorDatosLaborales.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        /// <summary>
        /// Cargamos los valores por defecto de las propiedades en lugar de nulos
        /// </summary>
        public override void ValoresPorDefecto() 
        {
            // Only the key goes through its setter, so it alone can raise PropertyChanged here.
            // The other fields are assigned directly and raise nothing.
            Pk_Cod_Emp = string.Empty;

            etnia_indigena = false;
            enf_ocup = false;
            disc_auditiva = false;
            disc_visual = false;
            disc_intelectual = false;
            disc_mental = false;
            disc_musc_esq = false;
            disc_accid_trabajo = false;
            // Disc_Otra is free text rather than a flag, so its default is the empty string and
            // not false.
            disc_otra = string.Empty;
            tipo_trabajador = 0;
            tipo_jornada = 0;
            // Ingreso_Promedio, the hour counts and Monto_Men_Educ map to nullable columns but are
            // value types, so this object cannot hold null for them and uses 0 instead.
            ingreso_promedio = 0;
            especializacion = string.Empty;
            horas_laboradas = 0;
            horas_extras = 0;
            horas_nocturnas = 0;
            labora_domingo = false;
            ocupacion = string.Empty;
            subproceso = string.Empty;
            carga_familiar = string.Empty;
            num_hijos_benef = 0;
            monto_men_educ = 0;
            familiar_disc = false;
            embarazada = false;
            
            // The base reset runs after the fields are set.
            base.ValoresPorDefecto();
        }

        [DatabaseMethod("pSeleccionarDatosLaboralesEmpleado", TipoOperacion = Buscar)]
        protected override TrabajadorDatosLaboralesBO ArmarObtenerObjeto(PK_TrabajadorDatosLaboralesBO ObjPk_TrabajadorDatosLaborales)
        {
			IniServicios();
            // The key is sent to the service as XML and the reply is deserialized into a new
            // instance; this instance is left unchanged.
            TrabajadorDatosLaboralesBO objRetorno = objGeneralBOMetodos.Deserializar<TrabajadorDatosLaboralesBO>(objServiciosTrabajadorDatosLaborales.ObtenerObjeto(ObjPk_TrabajadorDatosLaborales.ConvertirAXml()));
            return objRetorno;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TrabajadorDatosLaboralesBO ArmarPrimero (GeneralBO.ContextoMenu iContextoMenu)
        {
			IniServicios();
            // iContextoMenu is not used; the service call takes no key, and the same holds for
            // ArmarUltimo.
            TrabajadorDatosLaboralesBO objRetorno =objGeneralBOMetodos.Deserializar<TrabajadorDatosLaboralesBO>( objServiciosTrabajadorDatosLaborales.ObtenerPrimero());
            return objRetorno;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TrabajadorDatosLaboralesBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
			IniServicios();
            TrabajadorDatosLaboralesBO objRetorno = objGeneralBOMetodos.Deserializar<TrabajadorDatosLaboralesBO>(objServiciosTrabajadorDatosLaborales.ObtenerUltimo());
            return objRetorno;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TrabajadorDatosLaboralesBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
			IniServicios();
            // The key comes from Original rather than from this instance's current values, so
            // editing Pk_Cod_Emp does not change where navigation starts. ArmarAnterior does the
            // same.
            PK_TrabajadorDatosLaboralesBO objPK = new PK_TrabajadorDatosLaboralesBO(Original);
            TrabajadorDatosLaboralesBO objRetorno = objGeneralBOMetodos.Deserializar<TrabajadorDatosLaboralesBO>(objServiciosTrabajadorDatosLaborales.ObtenerSiguiente(objPK.ConvertirAXml()));
            return objRetorno;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TrabajadorDatosLaboralesBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
			IniServicios();
            PK_TrabajadorDatosLaboralesBO objPK = new PK_TrabajadorDatosLaboralesBO(Original);
            TrabajadorDatosLaboralesBO objRetorno = objGeneralBOMetodos.Deserializar<TrabajadorDatosLaboralesBO>(objServiciosTrabajadorDatosLaborales.ObtenerAnterior(objPK.ConvertirAXml()));
            return objRetorno;
        }
        /// <summary>
        /// One method carries both the UPDATE and the INSERT procedure; the service's Actualizar
        /// call is used in either case.
        /// </summary>
        [DatabaseMethod("pActualizarDatosLaboralesEmpleado", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pInsertarDatosLaboralesEmpleado", TipoOperacion = Crear)]
        protected override void ArmarActualizar(ref TrabajadorDatosLaboralesBO ObjTrabajadorDatosLaboralesBO)
        {
			IniServicios();
            // The reply is deserialized as a DataBaseBO, not as a full TrabajadorDatosLaboralesBO.
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosTrabajadorDatosLaborales.Actualizar(ObjTrabajadorDatosLaboralesBO.ConvertirAXml()));
            // The returned values are copied into the object passed by ref, so the caller's
            // instance receives what the server sent back.
            ObjTrabajadorDatosLaboralesBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
            // This runs after the copy, so the reset works from the values returned by the server.
            ObjTrabajadorDatosLaboralesBO.ReiniciarObjetoViejo();

        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
			IniServicios();
            // The prefix is passed to the service unchanged.
            return objServiciosTrabajadorDatosLaborales.ObtenerProximoCodigo(sPrefijo);
        }
        /// <summary>
		/// Metodo que obtiene el objeto de Usuario correspondiente a la Tabla
		/// </summary>
		/// <returns>Interfaz identificada con el Nombre del Objeto</returns>
		public UTrabajador ObjetoUsuario()
		{
			// The same UTrabajador instance, created with this object, is always returned. Loading
			// or saving never replaces it.
			return objTrabajadorDatosLaborales;
		}
        #endregion Metodos
    }
}
