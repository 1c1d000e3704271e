using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Remoting.Metadata;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Base for rows that carry the audit columns: the user and date of creation and of
    /// modification, plus the row-version validator.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class DataBaseBO : BaseBO
    {
        public byte[] marca_tiempo;

        protected DateTime fe_us_in;

        protected DateTime fe_us_mo;

        protected string co_us_in;

        protected string co_us_mo;

        public DataBaseBO()
        {
            // Eight bytes is the size of a SQL Server timestamp (rowversion) value, so a new
            // object already holds a validator of the column's length.
            Marca_Tiempo = new byte[8];
            // 1900-01-01 lies inside the SQL Server datetime range, which the default DateTime
            // (year 1) does not, so unsaved objects still carry storable dates.
            Fe_Us_In = new DateTime(1900, 1, 1);
            Fe_Us_Mo = new DateTime(1900, 1, 1);
            // Empty rather than null, so both user-code columns start with a value.
            Co_Us_In = String.Empty;
            Co_Us_Mo = String.Empty;
        }

        #region Propiedades

        [DatabaseColumnAttribute("validador", ColumnDomain.TimeStamp, Nullable = false, CRUD = 2)]
        public Byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set
            {
                marca_tiempo = value;

            }
        }

        [DatabaseColumnAttribute("fe_us_in", ColumnDomain.DateTime, CRUD = 2)]
        public DateTime Fe_Us_In
        {
            get { return fe_us_in; }
            set { fe_us_in = value; }
        }

        [DatabaseColumnAttribute("fe_us_mo", ColumnDomain.DateTime, CRUD = 2)]
        public DateTime Fe_Us_Mo
        {
            get { return fe_us_mo; }
            set { fe_us_mo = value; }
        }

        [DatabaseColumnAttribute("co_us_in", ColumnDomain.VarChar, CRUD = 0)]
        public string Co_Us_In
        {
            get { return co_us_in; }
            set { co_us_in = value; }
        }



        [DatabaseColumnAttribute("co_us_mo", ColumnDomain.VarChar, CRUD = 0)]
        public string Co_Us_Mo
        {
            get { return co_us_mo; }
            set { co_us_mo = value; }
        }

        #endregion
    }

    /// <summary>
    /// Progress of a long-running server process, read as NumeroProcesado out of
    /// NumeroTotalProcesos. For example, 3 of 12 gives 3/12 = 0.25 done.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class EstadoProcesoBO
    {
        string identificacion;
        int numeroprocesado;
        int numerototalprocesos;
        string mensaje;
        DateTime fechacreado;

        /// <summary>
        /// Clase que me indica el estado del proceso que se esta realizada en el servidor
        /// </summary>
        /// <param name="_identificacion">Identificacion en el servidor del Proceso</param>
        /// <param name="_numeroprocesado">Numero del proceso que se ha procesado</param>
        /// <param name="_numerototalprocesos">Numero del Total de Procesos</param>
        /// <param name="_mensaje">Mensaje con la descripcion del Objeto que esta procesando</param>
        public EstadoProcesoBO(string _identificacion, int _numeroprocesado, int _numerototalprocesos, string _mensaje)
        {
            // Unlike the parameterless constructor, this one accepts a total of 0, so any division
            // by NumeroTotalProcesos must check for it.
            identificacion = _identificacion;
            numeroprocesado = _numeroprocesado;
            numerototalprocesos = _numerototalprocesos;
            mensaje = _mensaje;
            // Creation time is local machine time taken here. FechaCreado has no setter, so
            // XmlSerializer leaves it out, and a copy rebuilt from XML gets its own construction
            // time. Binary serialization keeps the field.
            fechacreado = DateTime.Now;
        }

        /// <summary>
        /// Constructor de la Clase EstadoProcesoBO
        /// </summary>
        public EstadoProcesoBO()
        {
            // XmlSerializer can only rebuild this class through the parameterless constructor.
            this.identificacion = string.Empty;
            this.numeroprocesado = 0;
            this.numerototalprocesos = 1; // no puede ser cero por la división zero
            this.mensaje = string.Empty;
            this.fechacreado = DateTime.Now;
        }

        /// <summary>
        /// Identificacion en el servidor del Proceso
        /// </summary>
        public string Identificacion
        {
            get { return identificacion; }
            set { identificacion = value; }
        }
        /// <summary>
        /// Numero del proceso que se ha procesado
        /// </summary>
        public int NumeroProcesado
        {
            get { return numeroprocesado; }
            set { numeroprocesado = value; }
        }
        /// <summary>
        /// Numero del Total de Procesos
        /// </summary>
        public int NumeroTotalProcesos
        {
            get { return numerototalprocesos; }
            set { numerototalprocesos = value; }
        }
        /// <summary>
        /// Mensaje con la descripcion del Objeto que esta procesando
        /// </summary>
        public string Mensaje
        {
            get { return mensaje; }
            set { mensaje = value; }
        }
        /// <summary>
        /// Fecha en el que fue creado el registro
        /// </summary>
        public DateTime FechaCreado
        {
            get { return fechacreado; }
        }
    }


    [Serializable]
    [System.Xml.Serialization.SoapType(Namespace = "http://ProfitPlus/")]
    public static class GeneralBO
    {
        /// <summary>
        /// Ninguno = 0 is the default, so an unset message type means no message.
        /// </summary>
        public enum TipoMensaje
        {
            Ninguno = 0,
            Error = 1,
            Advertencia = 2
        }

        /// <summary>
        /// Número fijo de 75000 registros para el número de registros máximos que  permite la edicion desktop.
        /// </summary>
        public const int nro_max_rec_desktop = 75000;
        /// <summary>
        /// Número fijo de 70000 registros para mostrar el mensaje indicando que se ha sobrepasado el número máximo de registros que  permite la edicion desktop.
        /// </summary>
        public const int nro_war_rec_desktop = 70000;
        /// <summary>
        /// Número fijo de 150000 registros para el número de registros máximos que  permite la edicion profesional.
        /// </summary>
        public const int nro_max_rec_profesional = 150000;
        /// <summary>
        /// Número fijo de 140000 registros para mostrar el mensaje indicando que se ha sobrepasado el número máximo de registros que  permite la edicion profesional.
        /// </summary>
        public const int nro_war_rec_profesional = 140000;
        /// <summary>
        /// Número fijo de 150 registros para el número de registros máximos que  permite la edicion demo.
        /// </summary>
        public const int nro_max_rec_demo = 150;
        /// <summary>
        /// Número fijo de 130 registros para mostrar el mensaje indicando que se ha sobrepasado el número máximo de registros que permite la edicion demo.
        /// </summary>
        public const int nro_war_rec_demo = 130;

        private static string urlservidorweb;

        /// <summary>
        /// The Licenciamiento client builds its Url as this value followed by its configured path,
        /// so this must hold the server address before a client is created.
        /// </summary>
        public static string URLServidorWeb
        {
            get { return urlservidorweb; }
            set
            {
                urlservidorweb = ObtenerUrlServidorWeb();
            }
        }

        #region Definiciones de variables para REST

        private static string ObtenerUrlServidorWeb()
        {
            // A missing UrlServidorWeb key makes Get return null, and the ToString call then
            // throws NullReferenceException.
            return System.Configuration.ConfigurationManager.AppSettings.Get("UrlServidorWeb").ToString();
        }

        #endregion

        /// <summary>
        /// Values are implicit, from CentroCosto = 0 through DistribucionCentros = 5, so inserting
        /// or reordering members renumbers every member after the change.
        /// </summary>
        public enum TipoObjetoXml
        {
            CentroCosto,
            CuentaGasto,
            CuentaContable,
            Descripcion,
            Monto,
            DistribucionCentros
        }

        /// <summary>
        /// Explicit values 0 to 2 keep stored states stable if members are reordered.
        /// </summary>
        public enum Estado
        {
            /// <summary>
            /// el registro no ha sufrido cambios o es nuevo
            /// </summary>
            Inicial=0,
            /// <summary>
            /// el registro ha sido modificado
            /// </summary>
            Modificado=1,
            /// <summary>
            /// el registro ha sido eliminado
            /// </summary>
           Eliminado=2
        }

        public enum OrdenContabilizacion
        {
            Tipo_DocRef_Fecha =0,
            Fecha_Tipo_DocRef=1
        }

        /// <summary>
        /// Indica los tipos de menu que tiene la aplicación
        /// </summary>
        public enum TipoObjetoMenu
        {
            /// <summary>
            /// Representa a los menús que llevan a una interfaz del sistema
            /// </summary>
            Pantalla = 0,
            /// <summary>
            /// Representa a los menús que llevan a la generación de un reporte
            /// </summary>
            Reporte = 1,
            /// <summary>
            /// Representa a los menús que llevan a otros menús del sistema
            /// </summary>
            Modulo = 2
        }

        /// <summary>
        /// indica si el proceso es un proceso de procesar o de reversar ejemp "procesar contabilizacion" o "reversar contabilizacion"
        /// </summary>
        public enum TipoOperacion
        {
            /// <summary>
            /// An unset operation reads as Procesar, the 0 value.
            /// </summary>
            Procesar = 0,
            Reversar = 1
        }

        /// <summary>
        /// NINGUNO = 0 is also the value of an unset field of this type.
        /// </summary>
        public enum IdObjetosModulo
        {
            NINGUNO = 0,
            NomiProcesar = 1,
            NomiGeneral = 2,
            NomiRelaciones = 3,
            NomiIntegracion = 4,
            NomiMantenimiento = 5,
            ContabilidadGeneral = 6,
            ContabilidadFinanciera = 7,
            ContabilidadFiscal = 8,
            ActivosFijos = 9,
            Presupuesto = 10,
            Integracion = 11,
            Mantenimiento = 12,
            Etiqueta = 13,
            Impresion = 14
        }

        /// <summary>
        /// Ids run without gaps from 1 to 43, and NINGUNO = 0 is the unset value.
        /// </summary>
        public enum IdObjetosPantalla
        {
            NINGUNO = 0,
            Atributo = 1,
            Auxiliar = 2,
            Banco = 3,
            Calendario = 4,
            CampoAdicional = 5,
            CampoGrupo = 6,
            Cargo = 7,
            ClasificacionMapeo = 8,
            ConceptoGrupo = 9,
            Consecutivo = 10,
            Constante = 11,
            Contrato = 12,
            Contabilizacion = 13,
            Departamento = 14,
            Etiqueta = 15,
            Ficha = 16,
            FichaEmpleado = 17,
            GenerarNomina = 18,
            Grupo = 19,
            GrupoAdicional = 20,
            GrupoCampo = 21,
            GrupoFamiliar = 22,
            InformacionAdministrativa = 23,
            Mapa = 24,
            MapeoCuenta = 25,
            ParametrosEmpresa = 26,
            Recibo = 27,
            ReciboTrabajador = 28,
            ReglaIntegracion = 29,
            RelacionesXContrato = 30,
            RelacionTrabajadorConcepto = 31,
            RelacionesXGrupo = 32,
            RelacionesXTrabajador = 33,
            Reportes = 34,
            TablaValores = 35,
            TipoAtributo = 36,
            TipoDocumento = 37,
            Trabajador = 38,
            TrabajadorValores = 39,
            TransferirAlAdmin = 40,
            Usuario = 41,
            Variable = 42,
            VariablesTrabajador = 43
            
        }        
        
        public enum IdObjetosReporte
        {
            NINGUNO = 0,
            Auxiliares = 1,
            TipoDocumento = 2,
            Atributos = 3,
            TipoAtributos = 4,
            ReglaIntegracion = 5
        }

        /// <summary>
        /// Implicit values run from ValorEntrada = 0 to ExportarRegistro = 7, so member order
        /// defines the numbers.
        /// </summary>
        public enum IdPropiedadesPantalla
        {
            ValorEntrada,
            Navegacion,
            Buscar,
            Nuevo,
            Borrar,
            Actualizar,
            Imprimir,
            ExportarRegistro
        }

        public enum TipoObjeto
        {
            Nuevo = 0,
            Viejo = 1
        }

        public enum BusquedaTabla
        {
            ObtenerPrimero = 0,
            ObtenerAnterior = 1,
            ObtenerSiguiente = 2,
            ObtenerUltimo = 3,
            ObtenerAnteriorIgual = 4,
            ObtenerSiguienteIgual = 5,
            ObtenerPrimeroConParam = 6,
            ObtenerUltimoConParam = 7            
        }

        /// <summary>
        /// Numbers are explicit and stop following name order at the end (PAREMP = 89, TIDOCD = 90,
        /// TRADOC = 91). A new code therefore takes the next free value, 92, and existing numbers
        /// stay unchanged.
        /// </summary>
        public enum IdGruposReportes
        {
            NINGUNO = 0,
            BANCOS = 1,
            BECOPR = 2,
            BENSOC = 3,
            BENTIB = 4,
            BENTIP = 5,
            BEPRET = 6,
            BONOAL = 7,
            CANDAB = 8,
            CANDID = 9,
            CANEDU = 10,
            CANEXL = 11,
            CARTAS = 12,
            CONCEP = 13,
            CONPOL = 14,
            CONTAB = 15,
            COPOLI = 16,
            CURSOS = 17,
            FORCUR = 18,
            FORPLA = 19,
            FORTIP = 20,
            GEBESO = 21,
            GENBEN = 22,
            INCES = 23,
            INFADM = 24,
            INFCON = 25,
            IVSS = 26,
            LEGBAN = 27,
            LEGTAR = 28,
            LEGUTR = 29,
            LEYPOL = 30,
            LIQUID = 31,
            MANCAM = 32,
            MANGRU = 33,
            MINTRA = 34,
            MOVNOM = 35,
            NOMAGR = 36,
            NOMASI = 37,
            NOMCER = 38,
            NOMCON = 39,
            NOMGEN = 40,
            NOMGRU = 41,
            NOMPRE = 42,
            NOMTVA = 43,
            NOVDIA = 44,
            NOVEDA = 45,
            NOVHOR = 46,
            POLFA = 47,
            PRESTA = 48,
            RECCAR = 49,
            RECIBO = 50,
            RECVAC = 51,
            RELCON = 52,
            RELGRU = 53,
            RELTRA = 54,
            REPADI = 55,
            REQUIS = 56,
            RREQPE = 57,
            TABFOR = 58,
            TABINT = 59,
            TABMAN = 60,
            TABNOM = 61,
            TABREC = 62,
            TBL001 = 63,
            TBL002 = 64,
            TBL003 = 65,
            TBL004 = 66,
            TBL005 = 67,
            TBL006 = 68,
            TBL007 = 69,
            TBLESE = 70,
            TOTNOM = 71,
            TRABAJ = 72,
            TRABDO = 73,
            TRABED = 74,
            TRABFI = 75,
            TRABGU = 76,
            TRABLA = 77,
            TRABSI = 78,
            TRACAL = 79,
            TRACTR = 80,
            TRACUR = 81,
            TRAEVA = 82,
            TRIBUT = 83,
            VACACI = 84,
            VACRYP = 85,
            VALING = 86,
            VARVCA = 87,
            VARVTR = 88,
            PAREMP = 89,
            TIDOCD = 90,
            TRADOC = 91

        }

        /// <summary>
        /// Members take character codes, so (char)UserEstate.Activo is 'A' and
        /// (int)UserEstate.Activo is 65. A stored one-letter status converts by casting the char to
        /// the enum, and a letter outside these five still casts without matching any member.
        /// </summary>
        public enum UserEstate
        {
            NoAutorizado = 'N',
            Inactivo = 'I',
            Bloqueado = 'B',
            Activo = 'A',
            ContrasenhaExpirada = 'C'
        }

        public enum ContextoMenu
        {
            Principal = 0,
            Mantenimiento = 1,
            Pantalla = 2,
        }

        /// <summary>
        /// Numbering starts at 1, so 0, the default of an unset field, names no edition.
        /// </summary>
        public enum EdicionBD
        {
            /// <summary>
            /// permite 1 usuario
            /// </summary>
            Personal_Desktop = 1,
           /// <summary>
           /// permite 5 usuarios
           /// </summary>
            Standard_WorkGroup = 2,
            /// <summary>
            /// permite múltiples usuarios
            /// </summary>
            Enterprise_Developer = 3,
            /// <summary>
            /// modo demo
            /// </summary>
            Express=4
        }        

       /// <summary>
       /// indica el criterio de agrupación que debe usarse para dibujar la fincha mensual
       /// </summary>
        public enum CriterioAgrupacion
        {
            /// <summary>
            /// Numbering starts at 1 here too, so the default 0 matches no criterion.
            /// </summary>
            Ninguno = 1, //descripcion del concepto usa un reporte personalizado
            Trabajador = 2, //nombre del trabajador
            Global = 3,//usa cr_totnom-cc_totnom-cg_totnom
            CntrCostos = 4,//usa cc_totnom nombre del centro de costo
            CtaGastos = 5,//usa cg_totnom innv_descr de la cuenta de gasto
            GlobalCostosGastos = 6//usa los grupos cr_totnom,cc_totnom,cg_totnom
        }

        /// <summary>
        /// indica a que licencia pertenece la aplicacion en cuestión (Corporativa, Profesional, SmallBusiness, Desktop)
        /// 0=NoLicenciado=0,Desktop=5,Profesional=1,Corporativa=3,SmallBusiness=4
        /// conserva la misma tipificación de la ayuda.. para no equivocarse
        /// </summary>
       public enum TipoLicencia
        {
            /// <summary>
            /// no esta licenciado
            /// </summary>
            NoLicenciado = 0,
            /// <summary>
            /// edicion Desktop
            /// </summary>
            Desktop = 5,
           /// <summary>
           /// edicion Profesional
           /// </summary>
            Profesional = 1,
            /// <summary>
            /// edicion corporativa
            /// </summary>
            Corporativa = 3,
            /// <summary>
            /// edicion para pymes
            /// </summary>
            SmallBusiness = 4
        }

        /// <summary>
        /// Número de usuarios que pueden usar la aplicación simultaneamente
        /// usado para la edición DeskTop --> DeshJet
        /// </summary>
       public enum NroUsuariosPermitidos
       {
           /// <summary>
           /// número de usuarios que no se aplica
           /// </summary>
           OP=0,
           /// <summary>
           /// un usuario
           /// </summary>
           Uno = 1,
           /// <summary>
           /// tres usuarios
           /// </summary>
           Tres = 3,
           /// <summary>
           /// cinco usuarios
           /// </summary>
           Cinco = 5,
           /// <summary>
           /// diez usuarios
           /// </summary>
           Diez = 10,
           /// <summary>
           /// veinte usuarios
           /// </summary>
           Veinte = 20          
       }
    }
}

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Datos de la sesión del sistema administrativo: usuario, empresa y mapa con que se trabaja y
    /// el estado de la licencia. Una sola instancia por proceso.
    /// </summary>
    [Serializable, System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public sealed class DrararaBO
    {
        static readonly object padlock = new object();
        static DrararaBO instancia;

        private DrararaBO()
        {
            Usuario = new UsuarioBO();
            Empresa = new EmpresaBO();
            Mapa = new MapaBO();
            EmpresaLicencia = "N/A";
            SerialLicencia = "N/A";
            IsDemo = true;
            EdicionBDValida = true;
            EdicionBD = GeneralBO.EdicionBD.Enterprise_Developer;
            TipoLicencia = GeneralBO.TipoLicencia.NoLicenciado;
            UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
        }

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

        public UsuarioBO Usuario { get; set; }
        public EmpresaBO Empresa { get; set; }
        public MapaBO Mapa { get; set; }
        public string VersionAplicacion { get; set; }
        public bool IsDemo { get; set; }
        public bool BDValida { get; set; }
        public GeneralBO.EdicionBD EdicionBD { get; set; }
        public bool EdicionBDValida { get; set; }
        public GeneralBO.TipoLicencia TipoLicencia { get; set; }
        public GeneralBO.NroUsuariosPermitidos UsuariosPermitidos { get; set; }
        public string EmpresaLicencia { get; set; }
        public string SerialLicencia { get; set; }
        public DateTime FechaStartUp { get; set; }
    }
}
