/*
 * Holds one entry of table SNREN_CR. It adds cod_emp and co_depart key columns to the calendar-day
 * fields and uses LaboralRecurrenteBO as its configurator type. The two new keys use the same
 * notify-on-change setters as its bases. Before each service call, IniServicios builds a fresh web
 * service proxy with a token and a timeout. ArmarProximoCodigo asks the service for the next code
 * for a prefix. ArmarActualizar sends the whole object as XML and then calls ReiniciarObjetoViejo
 * on it.
 */
using System;
using System.Web.Services;
using System.Runtime.Remoting.Metadata;
using Drarara.BusinessObject;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Configuration;
using Drarara.Nomina.BusinessObject.FechaCalendarioRotativoServices;
using System.ComponentModel;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    [DatabaseTable("SNREN_CR")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 8, CRUD = 32, ValorCtte = "co_fecha")]
    public class FechaCalendarioRotativoBO : BaseFechaCalendarioLaboralBO<PK_FechaCalendarioRotativoBO, FechaCalendarioRotativoBO, LaboralRecurrenteBO>, IPKFechaCalendarioRotativoBO
    {
        #region Declaraciones
        /// <summary>
        /// NonSerialized, so copies made by serialization carry no proxy; IniServicios recreates
        /// one before use.
        /// </summary>
        [NonSerializedAttribute()]
        private FechaCalendarioRotativo objServicioFechaCalendarioRotativo;
        private string pk_cod_emp;
        private string pk_co_depart;

        #endregion

        #region Constructores      

        public FechaCalendarioRotativoBO()
        {

        }

        public FechaCalendarioRotativoBO(PK_FechaCalendarioRotativoBO objPK_CalendarioRotativoRenglonBO)
            : base(objPK_CalendarioRotativoRenglonBO)
        {
            
        }    

        #endregion

        #region Propiedades

        /// <summary>
        /// Key of up to 17 characters; a changed value calls the row hook when attached, then
        /// raises PropertyChanged.
        /// </summary>
        [DatabaseColumn("cod_emp", ColumnDomain.VarChar, Size = 17, IsPk = true, CRUD = 15)]
        public string Pk_Cod_Emp
        {
            get { return this.pk_cod_emp; }
            set
            {
                if (this.pk_cod_emp != value)
                {
                    this.pk_cod_emp = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Pk_Cod_Emp"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp"));
                }
            }
        }

        [DatabaseColumn("co_depart", ColumnDomain.VarChar, Size = 12, IsPk = true, CRUD = 5)]
        public string Pk_Co_Depart
        {
            get { return this.pk_co_depart; }
            set
            {
                // Same-value assignments are ignored, so no notification fires unless the
                // department code really changes.
                if (this.pk_co_depart != value)
                {
                    this.pk_co_depart = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Pk_Co_Depart"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Depart"));
                }
            }
        }
        #endregion

        #region Metodos Protegidos

        #region Sobrescritos

        /// <summary>
        /// Same setup as CampoValoresBO: base first, then a new proxy on each call with a token
        /// from DrararaBO.Instancia and a timeout from the TiempoEspera app setting. A missing
        /// value becomes 0, and a non-numeric one throws FormatException.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            this.objServicioFechaCalendarioRotativo = new FechaCalendarioRotativo();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServicioFechaCalendarioRotativo.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            this.objServicioFechaCalendarioRotativo.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }


        /// <summary>
        /// Overrides the base method, so a call through a BaseFechaCalendarioBO reference
        /// also reaches the service.
        /// </summary>
        [DatabaseMethod("pObtenerProximoNumeroCalendario", TipoOperacion = 32)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // The proxy is rebuilt first, and the prefix is passed to the service unchanged.
            IniServicios();
            return objServicioFechaCalendarioRotativo.ObtenerProximoCodigo(sPrefijo);
        }

        #region Sobrecargados

        [DatabaseMethod("pInsertarFechaCalendarioRotativo", TipoOperacion = 1)]
        [DatabaseMethod("pEliminarFechaCalendarioRotativo", TipoOperacion = 8)]
        [DatabaseMethod("pActualizarFechaCalendarioRotativo", TipoOperacion = 4)]
        protected override void ArmarActualizar(ref FechaCalendarioRotativoBO objFechaCalendarioRotativoBO)
        {
            // The proxy is rebuilt first. The reply is deserialized as a DataBaseBO before
            // ReiniciarObjetoViejo is called on the passed object.
            IniServicios();
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServicioFechaCalendarioRotativo.Actualizar((objFechaCalendarioRotativoBO.ConvertirAXml())));
            objFechaCalendarioRotativoBO.ReiniciarObjetoViejo();
        }

        #endregion       
        #endregion

        #endregion 
    }
}
