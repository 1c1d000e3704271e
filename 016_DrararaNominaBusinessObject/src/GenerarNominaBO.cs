/*
 * Represents one payroll-generation run stored in SNGENNOMI under an integer code. The contract,
 * dates and state map to columns, while the filters, cheque and transfer numbering, error flag and
 * timeout are plain properties with no change notification. Every fetch, navigation step and save
 * first calls IniServicios to build a new service client with a token and the TiempoEspera
 * timeout, then sends the object or its key as XML and deserializes the reply. Next and previous
 * navigation start from the key of Original, while first and last send no key. Saving merges the
 * returned DataBaseBO into the object and resets its snapshot.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Generación de nómina (SNGENNOMI): the contract, the period and the receipt emission date
    /// (co_cont, fec_ini, fec_fin, fec_emis, estado, as the rules query them) plus the worker
    /// filters and the cheque/transfer numbering that GenerarNominaBPC reads while it runs;
    /// those are sent with the object and stored in no column.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNGENNOMI")]
    [DatabaseColumn("Campo", ColumnDomain.Integer, CRUD = Navegar, ValorCtte = "co_gennomi")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class GenerarNominaBO : TablaBO<PK_GenerarNominaBO, GenerarNominaBO>, IPKGenerarNominaBO
    {
        /// <summary>
        /// NonSerialized because IniServicios rebuilds the client on every call, so it is never
        /// sent with the object.
        /// </summary>
        [NonSerialized]
        private GenerarNominaServices.GenerarNomina objServiciosGenerarNomina;
        private int pk_co_gennomi;
        private string co_cont;
        private DateTime dtfecha_ini;
        private DateTime dtfecha_fin;
        private DateTime dtfecha_emis_rec;
        private GeneralBO.EstadoNomina estadonomina;
        /// <summary>
        /// Fields from here down have no DatabaseColumn attribute and use plain setters, so they
        /// raise no PropertyChanged and travel only inside the serialized object.
        /// </summary>
        private string co_emp_desde;
        private string co_emp_hasta;
        private string co_depart_desde;
        private string co_depart_hasta;
        private string selemple;
        /// <summary>
        /// Number and count come in pairs: one pair for transfers and five for cheques (NumCheq_1
        /// to NumCheq_5, each with its CantCheq).
        /// </summary>
        private int numtransf;
        private int canttransf;
        private int numcheq_1;
        private int cantcheq_1;
        private int numcheq_2;
        private int cantcheq_2;
        private int numcheq_3;
        private int cantcheq_3;
        private int numcheq_4;
        private int cantcheq_4;
        private int numcheq_5;
        private int cantcheq_5;
        private bool mostrarerror;
        private int tiempotimeout;

        public GenerarNominaBO()
        {
        }

        public GenerarNominaBO(PK_GenerarNominaBO objPk_GenerarNominaBO)
            : base(objPk_GenerarNominaBO)
        {
        }

        /// <summary>
        /// Co_GenNomi is sent on insert, select and update, while Co_GenNomiOri is marked
        /// GetObjectOld and mapped only for update.
        /// </summary>
        [DatabaseColumn("Co_GenNomi", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_GenNomiOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public int Pk_Co_GenNomi
        {
            get { return pk_co_gennomi; }
            // Integer comparison, so setting the same code twice raises PropertyChanged only once.
            set { if (pk_co_gennomi != value) { pk_co_gennomi = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_GenNomi")); } }
        }

        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Size = 12)]
        public string Co_Cont
        {
            get { return co_cont; }
            set { if (co_cont != value) { co_cont = value; OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont")); } }
        }

        [DatabaseColumn("Fec_Ini", ColumnDomain.SmallDateTime)]
        public DateTime DtFecha_Ini
        {
            get { return dtfecha_ini; }
            set { if (dtfecha_ini != value) { dtfecha_ini = value; OnPropertyChanged(new PropertyChangedEventArgs("DtFecha_Ini")); } }
        }

        [DatabaseColumn("Fec_Fin", ColumnDomain.SmallDateTime)]
        public DateTime DtFecha_Fin
        {
            get { return dtfecha_fin; }
            set { if (dtfecha_fin != value) { dtfecha_fin = value; OnPropertyChanged(new PropertyChangedEventArgs("DtFecha_Fin")); } }
        }

        [DatabaseColumn("Fec_Emis", ColumnDomain.SmallDateTime)]
        public DateTime DtFecha_Emis_Rec
        {
            get { return dtfecha_emis_rec; }
            // DateTime != compares ticks only, so a change in Kind alone raises no event.
            set { if (dtfecha_emis_rec != value) { dtfecha_emis_rec = value; OnPropertyChanged(new PropertyChangedEventArgs("DtFecha_Emis_Rec")); } }
        }

        [DatabaseColumn("Estado", ColumnDomain.Integer)]
        public GeneralBO.EstadoNomina EstadoNomina
        {
            get { return estadonomina; }
            // Enum comparison; the value goes to the Estado integer column.
            set { if (estadonomina != value) { estadonomina = value; OnPropertyChanged(new PropertyChangedEventArgs("EstadoNomina")); } }
        }

        public string Co_Emp_Desde
        {
            get { return co_emp_desde; }
            // Plain assignment: unlike the mapped properties above, changing it raises no
            // PropertyChanged.
            set { co_emp_desde = value; }
        }

        public string Co_Emp_Hasta
        {
            get { return co_emp_hasta; }
            set { co_emp_hasta = value; }
        }

        public string Co_Depart_Desde
        {
            get { return co_depart_desde; }
            set { co_depart_desde = value; }
        }

        public string Co_Depart_Hasta
        {
            get { return co_depart_hasta; }
            set { co_depart_hasta = value; }
        }

        public string SelEmple
        {
            get { return selemple; }
            set { selemple = value; }
        }

        public int NumTransf
        {
            get { return numtransf; }
            set { numtransf = value; }
        }

        public int CantTransf
        {
            get { return canttransf; }
            set { canttransf = value; }
        }

        public int NumCheq_1
        {
            get { return numcheq_1; }
            set { numcheq_1 = value; }
        }

        public int CantCheq_1
        {
            get { return cantcheq_1; }
            set { cantcheq_1 = value; }
        }

        public int NumCheq_2
        {
            get { return numcheq_2; }
            set { numcheq_2 = value; }
        }

        public int CantCheq_2
        {
            get { return cantcheq_2; }
            set { cantcheq_2 = value; }
        }

        public int NumCheq_3
        {
            get { return numcheq_3; }
            set { numcheq_3 = value; }
        }

        public int CantCheq_3
        {
            get { return cantcheq_3; }
            set { cantcheq_3 = value; }
        }

        public int NumCheq_4
        {
            get { return numcheq_4; }
            set { numcheq_4 = value; }
        }

        public int CantCheq_4
        {
            get { return cantcheq_4; }
            set { cantcheq_4 = value; }
        }

        public int NumCheq_5
        {
            get { return numcheq_5; }
            set { numcheq_5 = value; }
        }

        public int CantCheq_5
        {
            get { return cantcheq_5; }
            set { cantcheq_5 = value; }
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
            objServiciosGenerarNomina = new GenerarNominaServices.GenerarNomina();
            // A new token is wrapped on every call, built from DrararaBO.Instancia at that moment.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosGenerarNomina.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEspera setting (null) converts to 0, and a non-numeric value throws
            // FormatException.
            objServiciosGenerarNomina.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarGenerarNomina", TipoOperacion = Buscar)]
        protected override GenerarNominaBO ArmarObtenerObjeto(PK_GenerarNominaBO objPk_GenerarNominaBO)
        {
            IniServicios();
            // Returns a new deserialized object for the given key; this instance is not filled.
            return objGeneralBOMetodos.Deserializar<GenerarNominaBO>(objServiciosGenerarNomina.ObtenerObjeto(objPk_GenerarNominaBO.ConvertirAXml()));
        }

        /// <summary>
        /// All four navigation methods share the pObtenerTablaInt mapping; the service method each
        /// one calls sets the direction: ObtenerPrimero, ObtenerUltimo, ObtenerSiguiente or
        /// ObtenerAnterior.
        /// </summary>
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override GenerarNominaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // No key is sent, so the service alone picks the record returned.
            return objGeneralBOMetodos.Deserializar<GenerarNominaBO>(objServiciosGenerarNomina.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override GenerarNominaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<GenerarNominaBO>(objServiciosGenerarNomina.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override GenerarNominaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The starting key is built from Original, not from this instance's own properties; if
            // Original holds code 5, the key with 5 is sent.
            return objGeneralBOMetodos.Deserializar<GenerarNominaBO>(objServiciosGenerarNomina.ObtenerSiguiente(new PK_GenerarNominaBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override GenerarNominaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Same as ArmarSiguiente, but with the service call for the preceding record.
            return objGeneralBOMetodos.Deserializar<GenerarNominaBO>(objServiciosGenerarNomina.ObtenerAnterior(new PK_GenerarNominaBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarGenerarNomina", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarGenerarNomina", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarGenerarNomina", TipoOperacion = Eliminar)]
        [DatabaseMethod("pObtenerProximoConsecutivo", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        protected override void ArmarActualizar(ref GenerarNominaBO objGenerarNominaBO)
        {
            // One save path serves the four mapped operations (insert, update, delete and next
            // code), and the whole object is sent to Actualizar.
            IniServicios();
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosGenerarNomina.Actualizar(objGenerarNominaBO.ConvertirAXml()));
            objGenerarNominaBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            // Only the object snapshot is reset, since this type has no lines.
            objGenerarNominaBO.ReiniciarObjetoViejo();
        }
    }
}
