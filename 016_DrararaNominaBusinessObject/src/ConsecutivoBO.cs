using System;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Win32;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Exceptions;
using Drarara.Nomina.Objeto.Usuario;

using System.Xml.Serialization;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Record of SNCONSECUTIVO: a named counter with its current Valor and the audit user and date
    /// columns. It is read and updated through the Consecutivo web service; this class defines no
    /// insert, delete or navigation.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNCONSECUTIVO")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ConsecutivoBO : ProfitPlusPersistenteBO<PK_ConsecutivoBO, ConsecutivoBO>, IPKConsecutivoBO
    {
        #region Variables Protegidas       

        /// <summary>
        /// Representa la Campo en la base de datos.
        /// </summary>
        private string pk_campo;

        /// <summary>
        /// Representa el Valor en la base de datos.
        /// </summary>
        private int valor;

        /// <summary>
        /// Representa el Usuario que Ingreso el Consecutivo en la base de datos.
        /// </summary>
        private string co_us_in;

        /// <summary>
        /// Representa la Fecha en que se Ingreso el Consecutivo en la base de datos.
        /// </summary>
        private DateTime fe_us_in;

        /// <summary>
        /// Representa el Usuario que Modifico el Consecutivo en la base de datos.
        /// </summary>
        private string co_us_mo;

        /// <summary>
        /// Representa el Fecha que Modifico el Consecutivo en la base de datos.
        /// </summary>
        private DateTime fe_us_mo;

        /// <summary>
        /// Representa la Marca de Tiempo el Consecutivo en la base de datos.
        /// </summary>
        private byte[] marca_tiempo;

        #endregion

        #region Variables NO Serializadas
        
        /// <summary>
        /// The proxy is excluded from serialization. A copy that was serialized and restored has it
        /// null until IniServicios runs, and every Armar method calls that first.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.ConsecutivoServices.Consecutivo objServiciosConsecutivo;

        #endregion        
        
        #region Constructores

        /// <summary>
        /// Constructor por defecto de la Clase que representa al objeto de entidad ConsecutivoBO.
        /// </summary>
        public ConsecutivoBO()
            : base()
        {

        }

        /// <summary>
        /// Constructor sobrecargado Porque recibe desde parametro un objeto con la PK seteada
        /// </summary>
        /// <param name="objPkConsecutivo">Objeto con Pk importante seteada.</param>
        public ConsecutivoBO(PK_ConsecutivoBO objPkConsecutivo)
            : base(objPkConsecutivo)
        {

        }

        #endregion

        #region Metodos

        /// <summary>
        /// Metodo encargado de Inicializar los servicios y seteo de los mismos.
        /// </summary>
        protected override void IniServicios()
        {
            // Base setup runs first. A fresh proxy is then built on every call, so it always
            // carries the current session token from DrararaBO.Instancia and the current
            // TiempoEspera setting.
            base.IniServicios();

            objServiciosConsecutivo = new Drarara.Nomina.BusinessObject.ConsecutivoServices.Consecutivo();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));

            objServiciosConsecutivo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEspera key gives 0 from Convert.ToInt32. A non-numeric value throws
            // FormatException before any request is sent.
            objServiciosConsecutivo.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Método para el Manejo de los valores por defecto del Objeto ConsecutivoBO
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Valor = 0;

            // 8 bytes, the width of the TimeStamp column validador.
            Marca_Tiempo = new byte[8];

            Co_Us_Mo = string.Empty;
            Co_Us_In = string.Empty;
            // DateTime cannot be null, so 1900-01-01 stands for "not set" in both audit dates.
            Fe_Us_In = new DateTime(1900, 1, 1);
            Fe_Us_Mo = new DateTime(1900, 1, 1);

            // Base defaults are applied after this class's own fields are set.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Metodo encargado de Armar el Objeto de Negocio ConsecutivoBO con los datos traidos desde la Base de Datos.
        /// </summary>
        /// <param name="objPk_Consecutivo">El Objeto de Negocio PkConsecutivoBO con los datoa cargados previamente</param>
        /// <returns>Retorna el Objeto de Negocio ConsecutivoBO con los datos TRAIDOS desde la Base de Datos.</returns>
        [DatabaseMethod("pSeleccionarConsecutivo", TipoOperacion = Buscar)]
        protected override ConsecutivoBO ArmarObtenerObjeto(PK_ConsecutivoBO objPk_Consecutivo)
        {
            // The key goes out as XML and the reply is deserialized into a new ConsecutivoBO; this
            // instance is not filled in.
            IniServicios();

            ConsecutivoBO objConsecutivo = objGeneralBOMetodos.Deserializar
                                            <ConsecutivoBO>(objServiciosConsecutivo.ObtenerObjeto(
                                                objPk_Consecutivo.ConvertirAXml()));

            return objConsecutivo;
        }

        /// <summary>
        /// Metodo encargado de Armar el Objeto de datos para Actualizar un Consecutivo
        /// </summary>
        /// <param name="objConsecutivoBO">La Clase del Objeto de Datos Publica convertida en XML a Enviar como parametro.</param>
        [DatabaseMethod("pActualizarConsecutivo", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref ConsecutivoBO objConsecutivoBO)
        {
            IniServicios();

            // The service answers with a DataBaseBO, not a full record.
            var objReturnDataBase = objGeneralBOMetodos.Deserializar
                                    <DataBaseBO>(objServiciosConsecutivo.Actualizar(
                                                objConsecutivoBO.ConvertirAXml()));

            // The returned database values are copied onto the saved object before its old-object
            // snapshot is reset. In this order, the GetObjectOld columns CampoOri and validadorori
            // hold the just-saved values on the next update.
            objConsecutivoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objReturnDataBase, true);
            objConsecutivoBO.ReiniciarObjetoViejo();
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Propiedad para el manejo del Campo en la base de datos.
        /// </summary>        
        [DatabaseColumn("CampoOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumn("Campo", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Update))]             
        [StringLengthValidator(1, 20, Ruleset = "RuleSet", MessageTemplate = "El código para Consecutivos debe estar entre 1 y 20 caracteres")]
        public string Pk_Campo
        {
            // An empty code or one longer than 20 characters fails the RuleSet validation,
            // matching the 20-character column. PropertyChanged is raised only on an actual
            // change.
            get { return pk_campo; }
            set { if (pk_campo != value) { pk_campo = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Campo")); } }
        }

        /// <summary>
        /// Propiedad para el manejo del Valor en la base de datos.
        /// </summary>        
        [DatabaseColumn("valor", ColumnDomain.Integer, Nullable = false)]
        public int Valor
        {
            // Not nullable in the table; ValoresPorDefecto sets it to 0.
            get { return valor; }
            set { if (valor != value) { valor = value; OnPropertyChanged(new PropertyChangedEventArgs("Valor")); } }
        }

        /// <summary>
        /// Propiedad para el manejo del Usuario que Ingreso el Consecutivo en la base de datos.
        /// </summary>        
        [DatabaseColumn("co_us_in", ColumnDomain.Char, Size = 6, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        public string Co_Us_In
        {
            // Sent only on create and read back on select. No change notification is raised.
            get { return co_us_in; }
            set { if (co_us_in != value) { co_us_in = value; } }
        }

        /// <summary>
        /// Propiedad para el manejo del Usuario que Modifico el Consecutivo en la base de datos.
        /// </summary>        
        [DatabaseColumn("co_us_mo", ColumnDomain.Char, Size = 6, CRUD = (int)(CRUD.Select | CRUD.Update))]
        public string Co_Us_Mo
        {
            // Sent only on update and read back on select.
            get { return co_us_mo; }
            set { if (co_us_mo != value) { co_us_mo = value; } }
        }

        /// <summary>
        /// Propiedad para el manejo de la Fecha en que se Ingreso el Consecutivo en la base de datos.
        /// </summary>        
        [DatabaseColumn("fe_us_in", ColumnDomain.DateTime, CRUD = (int)CRUD.Select)]
        public DateTime Fe_Us_In
        {
            // Mapped for select only, so this value is never sent; the stored date comes back from
            // the database.
            get { return fe_us_in; }
            set { if (fe_us_in != value) fe_us_in = value; }
        }

        /// <summary>
        /// Propiedad para el manejo de la Fecha en que se Modifico el Consecutivo en la base de datos.
        /// </summary>        
        [DatabaseColumn("fe_us_mo", ColumnDomain.DateTime, CRUD = (int)CRUD.Select)]
        public DateTime Fe_Us_Mo
        {
            get { return fe_us_mo; }
            set { if (fe_us_mo != value) fe_us_mo = value; }
        }

        /// <summary>
        /// Propiedad para el manejo de la Marca de Tiempo en la base de datos.
        /// </summary>        
        [DatabaseColumn("validadorori", ColumnDomain.TimeStamp, Nullable = false, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumn("validador", ColumnDomain.TimeStamp, Nullable = false, CRUD = (int)CRUD.Select)]
        public byte[] Marca_Tiempo
        {
            // Read as validador and sent back as validadorori on update, taken from the old-object
            // snapshot. Arrays are compared by reference, so a new array with the same bytes still
            // replaces the field.
            get { return marca_tiempo; }
            set { if (marca_tiempo != value) { marca_tiempo = value; } }
        }

        #endregion
    }
}
