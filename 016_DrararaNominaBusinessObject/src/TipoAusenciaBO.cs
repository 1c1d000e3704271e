/*
 * Represents one SNTIPOAUS absence-type row, holding a code and a description, and reaches the
 * data through a SOAP service proxy. Attributes bind the properties to stored-procedure parameters
 * and name the procedure for each operation. Each Armar method first calls IniServicios for a
 * fresh proxy and token, then sends a key or the whole object as XML and deserializes the reply.
 * Next and previous navigation build their key from Original, and the single ArmarActualizar
 * serves delete, insert and update. ArmarProximoCodigo returns the service's string for a given
 * prefix.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Nomina.Exceptions;
using System.ComponentModel;
using System.Xml.Schema;
using System.Threading;
using Drarara.Nomina.BusinessObject.TipoAusenciaServices;
using System.Configuration;
using System.Web.Services;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase encargada de representar SNTIPOAUS
    /// </summary>
    [Serializable]
    [DatabaseTable("SNTIPOAUS")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_tipoaus")]
    public class TipoAusenciaBO : TablaBO<PK_TipoAusenciaBO, TipoAusenciaBO>, IPKTipoAusenciaBO
    {
        /// <summary>
        /// Excluded from serialization; each Armar method rebuilds it through IniServicios before
        /// use.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.TipoAusenciaServices.TipoAusencia objServiciosTipoAusencia;
        /// <summary>
        /// Code backing field. Its property binds it as Co_TipoAus for insert, select, update and
        /// delete, and as Co_TipoAusOri for update and delete with GetObjectOld set.
        /// </summary>
        private string pk_co_tipoaus;
        /// <summary>
        /// Description, VarChar 60, non-nullable and shown as the second search-screen column.
        /// </summary>
        private string des_tipoaus;

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public TipoAusenciaBO():base ()
        {
        }

        /// <summary>
        /// Constructor Con Parámetros
        /// </summary>
        /// <param name="objPk_TipoAusencia"></param>
        public TipoAusenciaBO(PK_TipoAusenciaBO objPk_TipoAusencia)
            : base (objPk_TipoAusencia)
        {
        }

        #endregion Constructores
        #region Propiedades

        /// <summary>
        /// Pk_Co_TipoAus
        /// </summary>
        [DatabaseColumnAttribute("Co_TipoAus", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update | CRUD.Delete)),
        DatabaseColumnAttribute("Co_TipoAusOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete)), PantalladeBusqueda.IfCombo(0, "Código Tipo de Ausencia")]
        public string Pk_Co_TipoAus
        {
            get { return pk_co_tipoaus; }
            set
            {
                // String value comparison: setting the same code raises no PropertyChanged.
                if (pk_co_tipoaus != value)
                {
                    pk_co_tipoaus = value;
                    // The literal must equal the property name, since the compiler does not check
                    // it.
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_TipoAus"));
                }
            }
        }

        /// <summary>
        /// Des_TipoAus
        /// </summary>
        [DatabaseColumnAttribute("des_tipoaus", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true), PantalladeBusqueda.IfCombo(1, "Descripción")]
        public string Des_TipoAus
        {
            get { return des_tipoaus; }
            set
            {
                // Same guard as the code property, so only a real change to the description
                // notifies listeners.
                if (des_tipoaus != value)
                {
                    des_tipoaus = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_TipoAus"));
                }
            }
        }
        #endregion Propiedades
        #region Funciones

        /// <summary>
        /// Iniciar Los Servicios
        /// </summary>
        protected override void IniServicios()
        {
            // Base initialization runs before the proxy is built; the inherited
            // objDrararaTokenBOXml is overwritten on every call.
            base.IniServicios();
            // A new proxy and a token from DrararaBO.Instancia are built per call and assigned
            // before the request. The timeout comes from TiempoEspera: a missing key gives 0, and
            // a non-numeric value throws FormatException.
            this.objServiciosTipoAusencia = new Drarara.Nomina.BusinessObject.TipoAusenciaServices.TipoAusencia ();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosTipoAusencia.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosTipoAusencia.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        #endregion Funciones

        #region Funciones de la Clase Abstracta
        /// <summary>
        /// Metodo que Arma el Proximo Codigo
        /// </summary>
        /// <param name="sPrefijo">String Prefijo</param>
        /// <returns>Devuelve El Próximo Código</returns>
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // The prefix is passed to ObtenerProximoCodigo unchanged, and the resulting string is
            // returned without deserialization.
            IniServicios();
            return objServiciosTipoAusencia.ObtenerProximoCodigo(sPrefijo);
        }
        /// <summary>
        /// Metodo Que Arma El Primero
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoAusenciaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
                IniServicios();
                // ObtenerPrimero takes no key; its XML reply is deserialized into a new
                // TipoAusenciaBO.
                TipoAusenciaBO res = objGeneralBOMetodos.Deserializar<TipoAusenciaBO>(objServiciosTipoAusencia.ObtenerPrimero());
                return res;
        }
        /// <summary>
        /// Método que Arma El Ultimo
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoAusenciaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
                IniServicios();
                // Same as ArmarPrimero, but calls ObtenerUltimo for the last record.
                TipoAusenciaBO res = objGeneralBOMetodos.Deserializar<TipoAusenciaBO>(objServiciosTipoAusencia.ObtenerUltimo());
                return res;
        }
        /// <summary>
        /// Método que Arma El Siguiente
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoAusenciaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
                IniServicios();
                // The key comes from Original, not from the current fields, so an unsaved change
                // to Pk_Co_TipoAus does not change which record comes next.
                PK_TipoAusenciaBO objTipoAusenciaPK = new PK_TipoAusenciaBO(Original);
                // The key travels as XML, and the following record arrives as a separate
                // TipoAusenciaBO.
                TipoAusenciaBO res = objGeneralBOMetodos.Deserializar<TipoAusenciaBO>(objServiciosTipoAusencia.ObtenerSiguiente(objTipoAusenciaPK.ConvertirAXml()));
                return res;
        }
        /// <summary>
        /// Método que Arma el Anterior
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoAusenciaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
                IniServicios();
                // Same key source as ArmarSiguiente, but ObtenerAnterior returns the preceding
                // record.
                PK_TipoAusenciaBO objTipoAusenciaPK = new PK_TipoAusenciaBO(Original);
                TipoAusenciaBO res = objGeneralBOMetodos.Deserializar<TipoAusenciaBO>(objServiciosTipoAusencia.ObtenerAnterior(objTipoAusenciaPK.ConvertirAXml()));
                return res;
        }
        /// <summary>
        /// Metodo Que Obtiene El Objeto
        /// </summary>
        /// <param name="ObjetoPkTipoAusencia">Objeto de tipo PK</param>
        /// <returns>Retorna El Tipo de Ausencia</returns>
        [DatabaseMethod("pSeleccionarTipoAusencia", TipoOperacion = Buscar)]
        protected override TipoAusenciaBO ArmarObtenerObjeto(PK_TipoAusenciaBO ObjetoPkTipoAusencia)
        {
                IniServicios();
                // The supplied key is serialized and sent to ObtenerObjeto. A new object is
                // returned and this instance is left unchanged.
                TipoAusenciaBO objTipoAusenciaBOReturned = objGeneralBOMetodos.Deserializar<TipoAusenciaBO>(objServiciosTipoAusencia.ObtenerObjeto(ObjetoPkTipoAusencia.ConvertirAXml()));
                return objTipoAusenciaBOReturned;
        }

        /// <summary>
        /// Metodo de Actualizar
        /// </summary>
        /// <param name="objTipoAusenciaBO">Objeto de tipo TipoAusenciaBO</param>
        [DatabaseMethod("pEliminarTipoAusencia", TipoOperacion = Eliminar)]
        [DatabaseMethod("pInsertarTipoAusencia", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarTipoAusencia", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref TipoAusenciaBO objTipoAusenciaBO)
        {
                IniServicios();
                // The whole object is sent for delete, insert or update alike, and the reply is
                // read as a DataBaseBO.
                DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosTipoAusencia.Actualizar(objTipoAusenciaBO.ConvertirAXml()));
                // The reply is copied into the ref argument, and ReiniciarObjetoViejo then runs on
                // that same argument, not on this.
                objTipoAusenciaBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
                objTipoAusenciaBO.ReiniciarObjetoViejo();
        }
        #endregion
    }
}
