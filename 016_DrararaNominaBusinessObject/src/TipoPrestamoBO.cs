/*
 * Reads, navigates and saves loan types through the TipoPrestamo web-service proxy. Every Armar
 * method starts with IniServicios, which builds a new proxy with the current session token and
 * timeout, then sends XML and deserializes the reply. TablaBO's public methods wrap these calls
 * and translate SoapException. Navigation steps from Original's key through the string-key
 * procedure pObtenerTablaStr, and a save writes the server's DataBaseBO back onto the object.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Tipo de préstamo (SNTIPOPREST, clave co_tipoprest, el Co_TipoPrest de PrestamoDetalladoBO).
    /// Only the key is mapped: no caller reads another column.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNTIPOPREST")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TipoPrestamoBO : TablaBO<PK_TipoPrestamoBO, TipoPrestamoBO>
    {
        /// <summary>
        /// Not serialized. It is recreated at the start of every remote method.
        /// </summary>
        [NonSerialized]
        private TipoPrestamoServices.TipoPrestamo objServiciosTipoPrestamo;
        private string pk_co_tipoprest;

        public TipoPrestamoBO()
        {
        }

        public TipoPrestamoBO(PK_TipoPrestamoBO objPk_TipoPrestamoBO)
            : base(objPk_TipoPrestamoBO)
        {
        }

        /// <summary>
        /// The current key maps to Co_TipoPrest for insert, select and update, and the old object's
        /// key maps to Co_TipoPrestOri on update.
        /// </summary>
        [DatabaseColumn("Co_TipoPrest", ColumnDomain.Char, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_TipoPrestOri", ColumnDomain.Char, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_TipoPrest
        {
            get { return pk_co_tipoprest; }
            set { if (pk_co_tipoprest != value) { pk_co_tipoprest = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_TipoPrest")); } }
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosTipoPrestamo = new TipoPrestamoServices.TipoPrestamo();
            // Built from DrararaBO.Instancia on each call, so requests carry the session current
            // at that moment.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosTipoPrestamo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Convert.ToInt32 returns 0 for a missing TiempoEspera key and throws FormatException
            // for a non-numeric one.
            objServiciosTipoPrestamo.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarTipoPrestamo", TipoOperacion = Buscar)]
        protected override TipoPrestamoBO ArmarObtenerObjeto(PK_TipoPrestamoBO objPk_TipoPrestamoBO)
        {
            IniServicios();
            // Sends the PK as XML. The reply becomes a new TipoPrestamoBO rather than an update of
            // this one.
            return objGeneralBOMetodos.Deserializar<TipoPrestamoBO>(objServiciosTipoPrestamo.ObtenerObjeto(objPk_TipoPrestamoBO.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoPrestamoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // First and last need no key and ignore iContextoMenu.
            return objGeneralBOMetodos.Deserializar<TipoPrestamoBO>(objServiciosTipoPrestamo.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoPrestamoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<TipoPrestamoBO>(objServiciosTipoPrestamo.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoPrestamoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Starts from the key of Original rather than from the current fields. ArmarAnterior
            // builds its key the same way.
            return objGeneralBOMetodos.Deserializar<TipoPrestamoBO>(objServiciosTipoPrestamo.ObtenerSiguiente(new PK_TipoPrestamoBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoPrestamoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<TipoPrestamoBO>(objServiciosTipoPrestamo.ObtenerAnterior(new PK_TipoPrestamoBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarTipoPrestamo", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarTipoPrestamo", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarTipoPrestamo", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref TipoPrestamoBO objTipoPrestamoBO)
        {
            IniServicios();
            // Sends the whole object as XML. The attributes bind create, update and delete to
            // their procedures.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosTipoPrestamo.Actualizar(objTipoPrestamoBO.ConvertirAXml()));
            objTipoPrestamoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            // Reset after the copy so that the next update's Co_TipoPrestOri is the key just
            // saved. Unlike the tables with lines, this object resets no line snapshot.
            objTipoPrestamoBO.ReiniciarObjetoViejo();
        }
    }
}
