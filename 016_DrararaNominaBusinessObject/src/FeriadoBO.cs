using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using Drarara.Nomina.BusinessObject;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Net.Mime;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Descripción breve de FeriadoBO
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("SNFERIADO")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 8, CRUD = 32 ,ValorCtte = "co_fecha")]
    public class FeriadoBO : BaseFechaCalendarioBO<PK_FeriadoBO, FeriadoBO, FeriadoRecurrenteBO>, IPKFeriadoBO
    {
        /// <summary>
        /// Not serialized. IniServicios rebuilds the proxy before every service call.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.FeriadoServices.Feriado objServiciosFeriado;

        #region Constructores
        /// <summary>
        /// Constructor de la clase FeriadoBO
        /// </summary>
        public FeriadoBO()
            : base()
        {
        }

        /// <summary>
        /// Constructor de la clase FeriadoBO con la clave primaria del feriado
        /// </summary>
        /// <param name="objPk_Feriado">Objeto que contiene la clave primaria del feriado</param>
        public FeriadoBO(PK_FeriadoBO objPk_Feriado)
            : base(objPk_Feriado)
        {
        }
        #endregion

        #region Metodos Propios

        /// <summary>
        /// Inicializar el servicio
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosFeriado = new Drarara.Nomina.BusinessObject.FeriadoServices.Feriado();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosFeriado.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Uses the general "TiempoEspera" key, not the processing key used by
            // ContabilizacionBO. A missing key converts to 0; a non-numeric value throws
            // FormatException.
            objServiciosFeriado.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        #endregion

        #region Metodos Abstractos Implementados
        /// <summary>
        /// Método que obtiene una entidad apartir de la clave primaria del parámetro
        /// </summary>
        /// <param name="ObjPk_Feriado">Clave primaria del feriado</param>
        /// <returns>Objeto que contiene el feriado</returns>
        [DatabaseMethodAttribute("pSeleccionarFeriado", TipoOperacion = Buscar)]
        protected override FeriadoBO ArmarObtenerObjeto(PK_FeriadoBO ObjPk_Feriado)
        {
            IniServicios();

            FeriadoBO objFeriadoBO = objGeneralBOMetodos.Deserializar<FeriadoBO>(objServiciosFeriado.ObtenerObjeto(
                ObjPk_Feriado.ConvertirAXml()));

            // A missing holiday comes back as null, so subscribing is guarded. Each successful
            // load adds this instance's handler to the new object, so its row changes notify this
            // instance.
            if (objFeriadoBO != null)
                objFeriadoBO.eventRenglonCambio += new EventHandler(this.EventHandlerOnPropertyChanged);
            return objFeriadoBO;
        }

        /// <summary>
        /// Método para actualizar, eliminar y crear una entidad de feriado
        /// </summary>
        /// <param name="ObjFeriadoBO">Feriado a eliminar, actualizar o crear</param>
        [DatabaseMethodAttribute("pActualizarFeriado", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethodAttribute("pEliminarFeriado", TipoOperacion = Eliminar)]
        [DatabaseMethodAttribute("pInsertarFeriado", TipoOperacion = Crear)]
        protected override void ArmarActualizar(ref FeriadoBO ObjFeriadoBO)
        {
            IniServicios();
            // The reply is a plain DataBaseBO with no key in it. The holiday keeps the key it was
            // sent with, unlike runs, which take a server-assigned number.
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosFeriado.Actualizar(ObjFeriadoBO.ConvertirAXml()));
            ObjFeriadoBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
            // Runs after the server state is copied in, so the reset state matches what was
            // stored.
            ObjFeriadoBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Método que arma el proximo codigo para un feriado
        /// </summary>
        /// <param name="sPrefijo">Prefijo del codigo de los feriados</param>
        /// <returns>Próximo código (Cadena)</returns>
        [DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // The service's string is returned as is, without the deserialization used for the
            // other calls.
            return objServiciosFeriado.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion Metodos Abstractos Implementados
    }
}
