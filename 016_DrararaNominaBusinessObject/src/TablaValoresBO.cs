/*
 * Reads, navigates and saves a value table with its lines through the TablaValores web-service
 * proxy. Each Armar method rebuilds the proxy with IniServicios, sends a key or the whole object
 * as XML and deserializes the reply, and TablaBO's public methods wrap these calls. Navigation
 * goes through the shared integer-key procedure pObtenerTablaInt, which receives the key column
 * name co_tabla from the class-level Campo constant. The attributes on ArmarActualizar also bind
 * pObtenerProximoConsecutivo to the ProximoCodigo operation.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Tabla de valores (SNTABLA, consecutive key co_tabla) with its lines (TablaValoresRenglonBO).
    /// Only the key is mapped: no caller reads another column.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNTABLA")]
    [DatabaseColumn("Campo", ColumnDomain.Integer, CRUD = Navegar, ValorCtte = "co_tabla")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TablaValoresBO : TablaConRenglonesBO<PK_TablaValoresBO, TablaValoresBO, PK_TablaValoresRenglonBO, TablaValoresRenglonBO>
    {
        /// <summary>
        /// Not serialized. It is rebuilt by IniServicios at the start of every remote method, so a
        /// deserialized copy still reaches the service.
        /// </summary>
        [NonSerialized]
        private TablaValoresServices.TablaValores objServiciosTablaValores;
        private int pk_co_tabla;

        public TablaValoresBO()
        {
        }

        public TablaValoresBO(PK_TablaValoresBO objPk_TablaValoresBO)
            : base(objPk_TablaValoresBO)
        {
        }

        /// <summary>
        /// Integer key. The current value maps to Co_Tabla for insert, select, update and the line
        /// search (BuscarRenglones), and the old object's value maps to Co_TablaOri on update.
        /// </summary>
        [DatabaseColumn("Co_Tabla", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | BuscarRenglones)]
        [DatabaseColumn("Co_TablaOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public int Pk_Co_Tabla
        {
            get { return pk_co_tabla; }
            set { if (pk_co_tabla != value) { pk_co_tabla = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tabla")); } }
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosTablaValores = new TablaValoresServices.TablaValores();
            // A fresh token from DrararaBO.Instancia on each call, attached to the proxy so every
            // request carries the current session.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosTablaValores.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEspera key yields 0 through Convert.ToInt32(null). A non-numeric
            // value throws FormatException.
            objServiciosTablaValores.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarTabla", TipoOperacion = Buscar)]
        [DatabaseMethod("pSeleccionarRenglonesTabla", TipoOperacion = BuscarRenglones)]
        protected override TablaValoresBO ArmarObtenerObjeto(PK_TablaValoresBO objPk_TablaValoresBO)
        {
            IniServicios();
            // The attributes bind pSeleccionarTabla to the header and pSeleccionarRenglonesTabla
            // to the lines. The reply is deserialized into a new object rather than into this one.
            return objGeneralBOMetodos.Deserializar<TablaValoresBO>(objServiciosTablaValores.ObtenerObjeto(objPk_TablaValoresBO.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override TablaValoresBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // First and last need no key, and the menu context argument is not sent.
            return objGeneralBOMetodos.Deserializar<TablaValoresBO>(objServiciosTablaValores.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override TablaValoresBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<TablaValoresBO>(objServiciosTablaValores.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override TablaValoresBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The starting key is built from Original rather than from this object's current
            // fields. ArmarAnterior takes its key from the same source.
            return objGeneralBOMetodos.Deserializar<TablaValoresBO>(objServiciosTablaValores.ObtenerSiguiente(new PK_TablaValoresBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override TablaValoresBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<TablaValoresBO>(objServiciosTablaValores.ObtenerAnterior(new PK_TablaValoresBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarTabla", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarTabla", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarTabla", TipoOperacion = Eliminar)]
        [DatabaseMethod("pObtenerProximoConsecutivo", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        protected override void ArmarActualizar(ref TablaValoresBO objTablaValoresBO)
        {
            IniServicios();
            // The object goes as XML. The DataBaseBO reply carries the values the server returns,
            // which the next line copies onto the object passed by ref.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosTablaValores.Actualizar(objTablaValoresBO.ConvertirAXml()));
            objTablaValoresBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            // Both snapshots are reset after the copy, so the next update's Co_TablaOri and line
            // comparisons start from the saved state.
            objTablaValoresBO.ReiniciarObjetoViejo();
            objTablaValoresBO.ReiniciarObjetoViejoLista();
        }

        public override PK_TablaValoresBO ObtenerPk()
        {
            return new PK_TablaValoresBO(this);
        }
    }
}
