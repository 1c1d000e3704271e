/*
 * Loads, navigates and saves the tax-unit table, keyed only by an integer, through a SOAP client
 * of UnidadTributariaServices. Every read or write method first rebuilds the client with
 * IniServicios, sends a key or the whole object as XML, and deserializes the XML string that comes
 * back. Writes then merge the returned DataBaseBO into the object and reset its old copy. The
 * client field is not serialized, so it exists only after an IniServicios call in the current
 * process.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Unidad tributaria (SNUNI_TRIB), keyed by the integer uni_fec of PK_UnidadTributariaBO.
    /// Only the key is mapped: no caller reads another column.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNUNI_TRIB")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UnidadTributariaBO : TablaBO<PK_UnidadTributariaBO, UnidadTributariaBO>, IPKUnidadTributariaBO
    {
        [NonSerialized]
        private UnidadTributariaServices.UnidadTributaria objServiciosUnidadTributaria;
        private int pk_uni_fec;

        public UnidadTributariaBO()
        {
        }

        public UnidadTributariaBO(PK_UnidadTributariaBO objPk_UnidadTributariaBO)
            : base(objPk_UnidadTributariaBO)
        {
        }

        /// <summary>
        /// Updates map the key to two columns: Uni_Fec with the current value and Uni_FecOri,
        /// flagged GetObjectOld, for update only.
        /// </summary>
        [DatabaseColumn("Uni_Fec", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Uni_FecOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public int Pk_Uni_Fec
        {
            get { return pk_uni_fec; }
            // Changing 5 to 6 raises one PropertyChanged for Pk_Uni_Fec; assigning 5 again raises
            // none.
            set { if (pk_uni_fec != value) { pk_uni_fec = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Uni_Fec")); } }
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            // A new client and token are built on each call, so the token reflects
            // DrararaBO.Instancia at that moment, and the header property sends it with every
            // request.
            objServiciosUnidadTributaria = new UnidadTributariaServices.UnidadTributaria();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosUnidadTributaria.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // TiempoEspera is read on every call: a missing key makes Convert.ToInt32 return 0,
            // and a non-numeric value throws FormatException.
            objServiciosUnidadTributaria.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarUnidadTributaria", TipoOperacion = Buscar)]
        protected override UnidadTributariaBO ArmarObtenerObjeto(PK_UnidadTributariaBO objPk_UnidadTributariaBO)
        {
            IniServicios();
            // ObtenerObjeto receives the key alone as XML, not the whole object.
            return objGeneralBOMetodos.Deserializar<UnidadTributariaBO>(objServiciosUnidadTributaria.ObtenerObjeto(objPk_UnidadTributariaBO.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override UnidadTributariaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<UnidadTributariaBO>(objServiciosUnidadTributaria.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override UnidadTributariaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<UnidadTributariaBO>(objServiciosUnidadTributaria.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override UnidadTributariaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Next and previous send the key built from Original, not from the current Pk_Uni_Fec.
            return objGeneralBOMetodos.Deserializar<UnidadTributariaBO>(objServiciosUnidadTributaria.ObtenerSiguiente(new PK_UnidadTributariaBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override UnidadTributariaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<UnidadTributariaBO>(objServiciosUnidadTributaria.ObtenerAnterior(new PK_UnidadTributariaBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarUnidadTributaria", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarUnidadTributaria", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarUnidadTributaria", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref UnidadTributariaBO objUnidadTributariaBO)
        {
            IniServicios();
            // The whole object goes out whether it is being created, updated or deleted; the three
            // DatabaseMethod attributes share this one method.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosUnidadTributaria.Actualizar(objUnidadTributariaBO.ConvertirAXml()));
            objUnidadTributariaBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            // ReiniciarObjetoViejo comes after the merge of the returned DataBaseBO.
            objUnidadTributariaBO.ReiniciarObjetoViejo();
        }
    }
}
