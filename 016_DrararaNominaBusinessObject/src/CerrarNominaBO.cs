/*
 * Maps one payroll closing record that has an integer key and reaches it only through the
 * CerrarNomina web service. Every read, navigation step and save first rebuilds the service proxy
 * in IniServicios, sends a key or the whole object as XML, and deserializes the XML that comes
 * back. Moving to the next or previous record starts from the key of Original, not from the values
 * being edited. A save returns a DataBaseBO whose values are copied back into the object before
 * its old copy is reset.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Cierre de nómina (SNCERNOMI): the contract and the closing date (co_cont, fec_fin) and
    /// whether it is closed (estado = 1, as the rules count closed payrolls). Cerrar/Reabrir,
    /// the field recovery flags, the user and the error/timeout options only travel with the
    /// object to CerrarNominaBPC.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNCERNOMI")]
    [DatabaseColumn("Campo", ColumnDomain.Integer, CRUD = Navegar, ValorCtte = "co_cernomi")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CerrarNominaBO : TablaBO<PK_CerrarNominaBO, CerrarNominaBO>, IPKCerrarNominaBO
    {
        /// <summary>
        /// This field is not serialized, so an object that arrives by deserialization has no proxy.
        /// That is why every Armar method calls IniServicios before using it.
        /// </summary>
        [NonSerialized]
        private CerrarNominaServices.CerrarNomina objServiciosCerrarNomina;
        private int pk_co_cernomi;
        private string co_cont;
        private DateTime dtfecha_fin;
        private bool cerrada;
        /// <summary>
        /// Cerrar through TiempoTimeOut have no DatabaseColumn, and their setters raise no
        /// PropertyChanged, so changing them sends no change notification.
        /// </summary>
        private bool cerrar;
        private bool reabrir;
        private bool recupfijo;
        private bool recupnofijo;
        private string co_us_mo;
        private bool mostrarerror;
        private int tiempotimeout;

        public CerrarNominaBO()
        {
        }

        public CerrarNominaBO(PK_CerrarNominaBO objPk_CerrarNominaBO)
            : base(objPk_CerrarNominaBO)
        {
        }

        /// <summary>
        /// Co_CerNomiOri is marked GetObjectOld and used only on update, so an update sends the key
        /// held by the old copy alongside the current one.
        /// </summary>
        [DatabaseColumn("Co_CerNomi", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_CerNomiOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public int Pk_Co_CerNomi
        {
            get { return pk_co_cernomi; }
            set { if (pk_co_cernomi != value) { pk_co_cernomi = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_CerNomi")); } }
        }

        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Size = 12)]
        public string Co_Cont
        {
            get { return co_cont; }
            set { if (co_cont != value) { co_cont = value; OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont")); } }
        }

        [DatabaseColumn("Fec_Fin", ColumnDomain.SmallDateTime)]
        public DateTime DtFecha_Fin
        {
            get { return dtfecha_fin; }
            set { if (dtfecha_fin != value) { dtfecha_fin = value; OnPropertyChanged(new PropertyChangedEventArgs("DtFecha_Fin")); } }
        }

        [DatabaseColumn("Estado", ColumnDomain.Boolean)]
        public bool Cerrada
        {
            get { return cerrada; }
            set { if (cerrada != value) { cerrada = value; OnPropertyChanged(new PropertyChangedEventArgs("Cerrada")); } }
        }

        public bool Cerrar
        {
            get { return cerrar; }
            set { cerrar = value; }
        }

        public bool Reabrir
        {
            get { return reabrir; }
            set { reabrir = value; }
        }

        public bool RecupFijo
        {
            get { return recupfijo; }
            set { recupfijo = value; }
        }

        public bool RecupNoFijo
        {
            get { return recupnofijo; }
            set { recupnofijo = value; }
        }

        public string Co_Us_Mo
        {
            get { return co_us_mo; }
            set { co_us_mo = value; }
        }

        public bool MostrarError
        {
            get { return mostrarerror; }
            set { mostrarerror = value; }
        }

        public int TiempoTimeOut
        {
            get { return tiempotimeout; }
            set { tiempotimeout = value; }
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy and a new token are built on each call. The token is built from the
            // session singleton DrararaBO.Instancia, so it reflects the session at the moment of
            // the call.
            objServiciosCerrarNomina = new CerrarNominaServices.CerrarNomina();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosCerrarNomina.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // The timeout comes from the TiempoEspera app setting. Convert.ToInt32 gives 0 when
            // the key is absent (a null string) and throws FormatException when the value is not a
            // number.
            objServiciosCerrarNomina.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarCerrarNomina", TipoOperacion = Buscar)]
        protected override CerrarNominaBO ArmarObtenerObjeto(PK_CerrarNominaBO objPk_CerrarNominaBO)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<CerrarNominaBO>(objServiciosCerrarNomina.ObtenerObjeto(objPk_CerrarNominaBO.ConvertirAXml()));
        }

        /// <summary>
        /// Navigation is mapped to pObtenerTablaInt, which matches the integer key co_cernomi named
        /// by the class-level Campo column. ConstanteBO has a string key and uses pObtenerTablaStr
        /// instead.
        /// </summary>
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override CerrarNominaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<CerrarNominaBO>(objServiciosCerrarNomina.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override CerrarNominaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<CerrarNominaBO>(objServiciosCerrarNomina.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override CerrarNominaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key is built from Original, the object as last loaded, so unsaved edits to
            // Pk_Co_CerNomi do not change where navigation moves.
            return objGeneralBOMetodos.Deserializar<CerrarNominaBO>(objServiciosCerrarNomina.ObtenerSiguiente(new PK_CerrarNominaBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override CerrarNominaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<CerrarNominaBO>(objServiciosCerrarNomina.ObtenerAnterior(new PK_CerrarNominaBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarCerrarNomina", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarCerrarNomina", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarCerrarNomina", TipoOperacion = Eliminar)]
        [DatabaseMethod("pObtenerProximoConsecutivo", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        protected override void ArmarActualizar(ref CerrarNominaBO objCerrarNominaBO)
        {
            IniServicios();
            // The attributes map create, update, delete and next-code to this one service call.
            // The reply is a serialized DataBaseBO.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosCerrarNomina.Actualizar(objCerrarNominaBO.ConvertirAXml()));
            objCerrarNominaBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            // The reset runs last, so it starts from the values the service returned rather than
            // from the ones that were sent.
            objCerrarNominaBO.ReiniciarObjetoViejo();
        }
    }
}
