/*
 * Maps accounting integration rules, keyed by a single code, onto calls to a web service proxy
 * rather than to the database directly. Each Armar override first calls IniServicios to build a
 * fresh proxy that carries a new token header. It then sends a key as XML, or nothing when asking
 * for the first or last record, and deserializes the XML reply into a ReglaIntegracionBO. Saving
 * sends the whole object, merges the DataBaseBO reply back into it and resets the old-object
 * baseline.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Regla de integración contable (SNREGLA_INT, clave co_reg). The rule texts are read
    /// by Compilador straight from the table; here only the key is mapped.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNREGLA_INT")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ReglaIntegracionBO : TablaBO<PK_ReglaIntegracionBO, ReglaIntegracionBO>, IPKReglaIntegracionBO
    {
        /// <summary>
        /// Not serialized, so a copied or deserialized object holds no proxy until IniServicios
        /// builds one.
        /// </summary>
        [NonSerialized]
        private ReglaIntegracionServices.ReglaIntegracion objServiciosReglaIntegracion;
        private string pk_co_reg;

        public ReglaIntegracionBO()
        {
        }

        public ReglaIntegracionBO(PK_ReglaIntegracionBO objPk_ReglaIntegracionBO)
            : base(objPk_ReglaIntegracionBO)
        {
        }

        /// <summary>
        /// Co_RegOri takes its value from the old object, so an update carries both the edited code
        /// and the code the row had before, which lets the key itself be changed.
        /// </summary>
        [DatabaseColumn("Co_Reg", ColumnDomain.Char, Size = 10, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_RegOri", ColumnDomain.Char, Size = 10, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Reg
        {
            get { return pk_co_reg; }
            // Notifies only when the value really changes; assigning the same code again raises no
            // event.
            set { if (pk_co_reg != value) { pk_co_reg = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Reg")); } }
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy and a new token are built on every call, so the header reflects
            // DrararaBO.Instancia at that moment. The timeout comes from the TiempoEspera app
            // setting and is in milliseconds.
            objServiciosReglaIntegracion = new ReglaIntegracionServices.ReglaIntegracion();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosReglaIntegracion.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosReglaIntegracion.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarReglaIntegracion", TipoOperacion = Buscar)]
        protected override ReglaIntegracionBO ArmarObtenerObjeto(PK_ReglaIntegracionBO objPk_ReglaIntegracionBO)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<ReglaIntegracionBO>(objServiciosReglaIntegracion.ObtenerObjeto(objPk_ReglaIntegracionBO.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ReglaIntegracionBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<ReglaIntegracionBO>(objServiciosReglaIntegracion.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ReglaIntegracionBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<ReglaIntegracionBO>(objServiciosReglaIntegracion.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ReglaIntegracionBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Next and previous send a key built from Original rather than from the fields
            // currently being edited.
            return objGeneralBOMetodos.Deserializar<ReglaIntegracionBO>(objServiciosReglaIntegracion.ObtenerSiguiente(new PK_ReglaIntegracionBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ReglaIntegracionBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<ReglaIntegracionBO>(objServiciosReglaIntegracion.ObtenerAnterior(new PK_ReglaIntegracionBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarReglaIntegracion", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarReglaIntegracion", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarReglaIntegracion", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref ReglaIntegracionBO objReglaIntegracionBO)
        {
            IniServicios();
            // The server reply is merged into the object before the baseline is reset, so values
            // returned by the server become part of the saved state.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosReglaIntegracion.Actualizar(objReglaIntegracionBO.ConvertirAXml()));
            objReglaIntegracionBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            objReglaIntegracionBO.ReiniciarObjetoViejo();
        }
    }
}
