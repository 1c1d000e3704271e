/*
 * A budget voucher business object that reaches its data only through a web service proxy. Each
 * read, navigation or save call first rebuilds the proxy in IniServicios, sends a key or menu
 * context as XML and deserializes the reply into a voucher. The issue date is the real key state:
 * day, month and year are views over it, and their setters rebuild the whole date. Custom
 * serialization through ISerializable writes every public property and the live and deleted row
 * lists by name. The serialization constructor must read back the same names, and OnDeserialized
 * then restores the per-row setup.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Exceptions.UI;
using Drarara.Exceptions.Business;
using Drarara.Exceptions;
using static Drarara.BusinessObject.DatabaseTableATR;
using static Drarara.BusinessObject.GeneralBO;

using System.Runtime.Serialization.Formatters.Soap;

namespace Drarara.BusinessObject
{
    using DataBaseTableAttribute = DatabaseTableATR.DatabaseTableAttribute;
    using ColumnDbAttribute = DatabaseTableATR.DatabaseColumnAttribute;

    /// <summary>
    /// Maps the class to table SCPRESU. The generic arguments tie the header key, header, row key
    /// and row types together for the base class.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DataBaseTable(@"SCPRESU")]
        public class ComprobantePresupuestoBO : ComprobanteBaseBO<PK_ComprobantePresupuestoBO, ComprobantePresupuestoBO, PK_ComprobantePresuRenglonBO, ComprobantePresupuestoRenglonBO>,
        IPKComprobantePresupuestoBO, ISerializable
    {
        #region Variables
        /// <summary>
        /// Representa la referencia al proxy del servicio
        /// </summary>
        [NonSerialized]
        protected Drarara.BusinessObject.ComprobantePresupuestoServices.ComprobantePresupuesto objServiciosComprobantePresupuesto;

        #endregion

        #region Constructores
        public ComprobantePresupuestoBO() : base() { }

        /// <summary>
        /// Hands the given key object unchanged to the base constructor.
        /// </summary>
        public ComprobantePresupuestoBO(PK_ComprobantePresupuestoBO objPk_ComprobantePresu)
            : base(objPk_ComprobantePresu)
        {
        }

        /// <summary>
        /// Restores the state written by GetObjectData. The issue date is read first because
        /// Pk_Dia, Pk_Mes and Pk_Anho are derived from it. Every other public property is then set
        /// from the entry of the same name and type. Last, the live and deleted rows go back into
        /// the existing renglones and renglones_eliminados containers under the keys lista and
        /// lista_eliminados.
        /// </summary>
        protected ComprobantePresupuestoBO(SerializationInfo info, StreamingContext context)
        {
            this.Pk_Fecha_Emision = info.GetDateTime("Pk_Fecha_Emision");
            PropertyInfo p;
            PropertyInfo[] property = this.GetType().GetProperties();
            for (int i = 0; i < property.Length; i++)
            {
                p = (PropertyInfo)property[i];
                // The three date parts carry nothing beyond the date already restored above, and
                // the date itself is not read twice.
                if (p.Name != "Pk_Dia" && p.Name != "Pk_Mes" && p.Name != "Pk_Anho" && p.Name != "Pk_Fecha_Emision")
                    p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            }

            renglones.lista = (BindingList<ComprobantePresupuestoRenglonBO>)info.GetValue("lista", typeof(BindingList<ComprobantePresupuestoRenglonBO>));
            renglones_eliminados.lista = (BindingList<ComprobantePresupuestoRenglonBO>)info.GetValue("lista_eliminados", typeof(BindingList<ComprobantePresupuestoRenglonBO>));

        }
        /// <summary>
        /// Runs after the whole object graph is deserialized, when the rows in renglones.lista
        /// exist. Each row is fetched by index through ObtenerRenglon and passed to
        /// ArmarEventosAlAgregar_ListaRenglones with false. This redoes the per-row setup that the
        /// serialization constructor does not perform. A null container or list leaves nothing to
        /// do.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        private void OnDeserialized(StreamingContext context)
        {
            if (renglones != null && renglones.lista != null)
            {
                for(int i=0; i<renglones.lista.Count; i++)
                {
                    ComprobantePresupuestoRenglonBO objDetalle = this.ObtenerRenglon(i);
                    this.ArmarEventosAlAgregar_ListaRenglones(objDetalle, false);
                }
            }
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o fija el día del año.
        /// </summary>
        public int Pk_Dia
        {
            // The day is read from the issue date. The setter keeps year and month, so a day past
            // the month's end, such as 31 in April, makes the DateTime constructor throw
            // ArgumentOutOfRangeException. Unlike month and year, the day has no column mapping.
            get { return this.Pk_Fecha_Emision.Day; }
            set { this.pk_fecha_emision = new System.DateTime(this.Pk_Anho, this.Pk_Mes, value); }
        }

        /// <summary>
        /// Obtiene o fija el mes del año.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Mes", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        [DatabaseTableATR.DatabaseColumn("MesOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = Delete)]
        public int Pk_Mes
        {
            // The month comes from the issue date. Two mappings apply: Mes for read, update and
            // delete, and MesOri, taken from the old object, for delete only.
            get { return this.Pk_Fecha_Emision.Month; }
            // The day is clamped to the new month's length. From 31 March of a non-leap year,
            // setting month 2 gives Math.Min(31, 28) = 28, so the date becomes 28 February.
            set { this.pk_fecha_emision = new System.DateTime(this.Pk_Anho, value, Math.Min(this.Pk_Dia, System.DateTime.DaysInMonth(this.Pk_Anho, value))); }
        }

        /// <summary>
        /// Obtiene o fija el año.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Anho", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        [DatabaseTableATR.DatabaseColumn("AnhoOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = Delete)]
        public int Pk_Anho
        {
            get { return this.Pk_Fecha_Emision.Year; }
            // Day and month are kept as they are, so moving 29 February to a non-leap year makes
            // the DateTime constructor throw. The AnhoOri mapping supplies the old year on delete.
            set { this.pk_fecha_emision = new System.DateTime(value, this.Pk_Mes, this.Pk_Dia); }
        }

        #endregion
        #region Metodos
        /// <summary>
        /// Inicializa los procesos necesarios para realizar los llamados al servicio Web.
        /// </summary>
        protected override void IniServicios()
        {
            // The base setup runs before the voucher proxy is created. Each call replaces the
            // proxy and the token with fresh ones built from DrararaBO.Instancia. The timeout
            // comes from the TiempoEsperaProcesos app setting; if the key is missing,
            // Convert.ToInt32 gives 0.
            base.IniServicios();

            this.objServiciosComprobantePresupuesto = new Drarara.BusinessObject.ComprobantePresupuestoServices.ComprobantePresupuesto();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosComprobantePresupuesto.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            this.objServiciosComprobantePresupuesto.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        /// <summary>
        /// Only defers to the base defaults.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            base.ValoresPorDefecto();
        }
        #endregion

        #region Implementación de Metodos Abstractos

        /// <summary>
        /// The stored procedure names describe the header lookup and the row read, but the call
        /// itself goes through the service.
        /// </summary>
        [DatabaseMethod("pSeleccionarComprobantePresuRenglon",TipoOperacion = Read | BuscarRenglones)]
        [DatabaseMethod("pSeleccionarComprobantePresupuesto",  TipoOperacion = Find)]
        protected override ComprobantePresupuestoBO ArmarObtenerObjeto(PK_ComprobantePresupuestoBO objPK_Comprobante)
        {
            IniServicios();
            ComprobantePresupuestoBO objComprobante;
            // The key travels as XML and the reply is deserialized into a separate voucher, so the
            // current instance is not changed.
            objComprobante = (ComprobantePresupuestoBO)objGeneralBOMetodos.Deserializar(objServiciosComprobantePresupuesto.ObtenerObjeto(objPK_Comprobante.ConvertirAXml()));
            return objComprobante;
        }

        [DatabaseMethod("pSeleccionarComprobantePresuRenglon", TipoOperacion = Read | BuscarRenglones)]
        [DatabaseMethod("pObtenerTablaIntIntInt", TipoOperacion = Find)]
        protected override ComprobantePresupuestoBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            IniServicios();
            ComprobantePresupuestoBO objComprobante;
            // First and last send only the serialized menu context, so the result does not depend
            // on this voucher's key.
            objComprobante = (ComprobantePresupuestoBO)objGeneralBOMetodos.Deserializar(objServiciosComprobantePresupuesto.ObtenerPrimero(objGeneralBOMetodos.Serializar(iContextoMenu)));
            return objComprobante;
        }

        [DatabaseMethod("pObtenerTablaIntIntInt", TipoOperacion = Find)]
        [DatabaseMethod("pSeleccionarComprobantePresuRenglon", TipoOperacion = Read | BuscarRenglones)]
        protected override ComprobantePresupuestoBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            IniServicios();
            ComprobantePresupuestoBO objComprobante;
            objComprobante = (ComprobantePresupuestoBO)objGeneralBOMetodos.Deserializar(objServiciosComprobantePresupuesto.ObtenerUltimo(objGeneralBOMetodos.Serializar(iContextoMenu)));
            return objComprobante;
        }

        [DatabaseMethod("pSeleccionarComprobantePresuRenglon", TipoOperacion = Read | BuscarRenglones)]
        [DatabaseMethod("pObtenerTablaIntIntInt", TipoOperacion = Find)]
        protected override ComprobantePresupuestoBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key is taken from this instance, so the move is relative to the voucher
            // currently loaded. The service gets the key XML together with the serialized menu
            // context.
            PK_ComprobantePresupuestoBO objPK_ComprobanteP = new PK_ComprobantePresupuestoBO(this);
            ComprobantePresupuestoBO objComprobante = new ComprobantePresupuestoBO();
            objComprobante = (ComprobantePresupuestoBO)objGeneralBOMetodos.Deserializar(objServiciosComprobantePresupuesto.ObtenerSiguiente(objPK_ComprobanteP.ConvertirAXml(), objGeneralBOMetodos.Serializar(iContextoMenu)));
            return objComprobante;
        }

        [DatabaseMethod("pSeleccionarComprobantePresuRenglon",TipoOperacion = Read | BuscarRenglones)]
        [DatabaseMethod("pObtenerTablaIntIntInt", TipoOperacion = Find)]
        protected override ComprobantePresupuestoBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Mirrors ArmarSiguiente, asking the service for the voucher before this one's key.
            PK_ComprobantePresupuestoBO objPK_ComprobanteP = new PK_ComprobantePresupuestoBO(this);
            ComprobantePresupuestoBO objComprobante = new ComprobantePresupuestoBO();
            objComprobante = (ComprobantePresupuestoBO)objGeneralBOMetodos.Deserializar(objServiciosComprobantePresupuesto.ObtenerAnterior(objPK_ComprobanteP.ConvertirAXml(), objGeneralBOMetodos.Serializar(iContextoMenu)));
            return objComprobante;
        }

        [DatabaseMethod("pEliminarComprobantePresupuesto", TipoOperacion = Delete)]
        [DatabaseMethod("pInsertarComprobantePresupuesto", TipoOperacion = Create | Update)]
        [DatabaseMethod("pActualizarComprobantePresupuesto", TipoOperacion = Update)]
        [DatabaseMethod("pObtenerProximoConsecutivoComp", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        protected override void ArmarActualizar(ref ComprobantePresupuestoBO ObjComprobantePresupuesto)
        {
            // Origen holds an OrigenComp member name. An empty or null value becomes -1, and a
            // name that is not a member makes Enum.Parse throw ArgumentException before anything
            // is sent.
            int origen = -1;
            if (!string.IsNullOrEmpty(ObjComprobantePresupuesto.Origen))
                origen = (int)Enum.Parse(typeof(OrigenComp), ObjComprobantePresupuesto.Origen);

            // The rows are validated against the origin before the proxy is built and the save
            // goes out.
            ValidarHijos(origen);
            IniServicios();
            // The reply deserializes to an object array. Element 0 is a DataBaseBO whose values
            // are copied onto the passed voucher, and element 1 is the voucher number the save
            // assigned.
            object[] resultado = (object[])objGeneralBOMetodos.Deserializar(objServiciosComprobantePresupuesto.Actualizar(ObjComprobantePresupuesto.ConvertirAXml()));
            DataBaseBO objDBBO = (DataBaseBO)resultado[0];
            ObjComprobantePresupuesto.ActualizarObjetoBaseDesdeObjeto(objDBBO, true);
            ObjComprobantePresupuesto.Pk_Comp_Num = (int)resultado[1];
            // The two reset calls come after the database values and the number are copied, so any
            // snapshot they take already includes them.
            ObjComprobantePresupuesto.ReiniciarObjetoViejo();
            ObjComprobantePresupuesto.ReiniciarObjetoViejoLista();
        }
        
        public override PK_ComprobantePresupuestoBO ObtenerPk()
        {
            // Returns a new key object built from this voucher's current values on each call.
            PK_ComprobantePresupuestoBO objPKComprobP = new PK_ComprobantePresupuestoBO(this);
            return objPKComprobP;
        }

        #endregion

        /// <summary>
        /// Writes every public property under its own name, including Pk_Dia, Pk_Mes and Pk_Anho,
        /// which the serialization constructor reads past. A missing row container is written as
        /// null under the same key, so both lista and lista_eliminados are always present for the
        /// reader.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo p;
            PropertyInfo[] property = this.GetType().GetProperties();
            for (int i = 0; i < property.Length; i++)
            {
                p = (PropertyInfo)property[i];
                info.AddValue(p.Name, p.GetValue(this, null));
            }

            if (renglones != null) info.AddValue("lista", renglones.lista);
            else info.AddValue("lista", null);
            if (renglones_eliminados != null) info.AddValue("lista_eliminados", renglones_eliminados.lista);
            else info.AddValue("lista_eliminados", null);
        }
    }
}
