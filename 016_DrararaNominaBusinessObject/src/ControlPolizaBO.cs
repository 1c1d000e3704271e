/*
 * Holds one header record of table SNCONTR_POL with its detail rows and moves it to and from a
 * remote service proxy as XML. Setters store column values and raise PropertyChanged only on a
 * real change. The two percentage setters keep worker and employer shares summing to 100. Each
 * service-backed Armar* method first calls IniServicios to build a fresh proxy carrying the token
 * and timeout, then sends a key or the whole object as XML and deserializes the reply. After a
 * read the row snapshots are reset, and after a save both header and row snapshots are reset.
 */
using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Nomina.BusinessObject.ControlPolizaServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level column entry ties the constant num_contrpol to the ProximoCodigo operation,
    /// matching the pObtenerProximoConsecutivo method listed on ArmarActualizar.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SNCONTR_POL")]
    [DatabaseColumn("Campo", ColumnDomain.Integer, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "num_contrpol")]
    public class ControlPolizaBO : TablaConRenglonesBO<PK_ControlPolizaBO, ControlPolizaBO, PK_ControlPolizaRenglonBO, ControlPolizaRenglonBO>, IPKControlPolizaBO
    {
        #region Attributes

        /// <summary>
        /// NonSerialized, so the proxy is not carried with the serialized object; IniServicios
        /// recreates it before each service call.
        /// </summary>
        [NonSerialized]
        private ControlPoliza objServiciosControlPoliza;
        /// <summary>
        /// Key value; zero after ValoresPorDefecto and overwritten with the number the service
        /// returns in ArmarActualizar.
        /// </summary>
        private int pk_num_contrpol;
        private string des_poliza;
        private DateTime fec_registro;
        private string co_empserv;
        private string tipo_poliza;
        private bool inactivo;
        /// <summary>
        /// Worker and employer shares in whole percent. The two setters keep porcent_trab plus
        /// porcent_patr equal to 100, and ValoresPorDefecto starts them at 0 and 100.
        /// </summary>
        private int porcent_trab;
        private int porcent_patr;
        private string co_campotrab;
        private string co_campofam;
        private string comentarios;

        #endregion Attributes

        #region Constructors

        public ControlPolizaBO()
        {
        }

        public ControlPolizaBO(PK_ControlPolizaBO objPk_ControlPoliza)
            : base(objPk_ControlPoliza)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Two key mappings: Num_ContrpolOri is selected using the value kept in the old-object
        /// snapshot (GetObjectOld), while Num_Contrpol carries the current value for select, update
        /// and delete. The IfCombo entry puts this column first in the search screen.
        /// </summary>
        [PantalladeBusqueda.IfCombo((short)0, "Número Control de Póliza")]
        [DatabaseColumn("Num_ContrpolOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Num_Contrpol", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Update | CRUD.Delete))]
        public int Pk_Num_Contrpol
        {
            get
            {
                return this.pk_num_contrpol;
            }
            set
            {
                // Only a real change stores the value and raises PropertyChanged, so assigning the
                // same number again fires no event; the other setters follow the same pattern.
                if (this.pk_num_contrpol != value)
                {
                    this.pk_num_contrpol = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Num_Contrpol"));
                }
            }
        }

        [DatabaseColumn("des_poliza", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [PantalladeBusqueda.IfCombo((short)1, "Descripción")]
        public string Des_Poliza
        {
            get
            {
                return this.des_poliza;
            }
            set
            {
                if (this.des_poliza != value)
                {
                    this.des_poliza = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Poliza"));
                }
            }
        }

        [DatabaseColumn("fec_registro", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fec_Registro
        {
            get
            {
                return this.fec_registro;
            }
            set
            {
                if (this.fec_registro != value)
                {
                    this.fec_registro = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Registro"));
                }
            }
        }

        [DatabaseColumn("co_empserv", ColumnDomain.Char, Size = 8, Nullable = false)]
        public string Co_EmpServ
        {
            get
            {
                return this.co_empserv;
            }
            set
            {
                if (this.co_empserv != value)
                {
                    this.co_empserv = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_EmpServ"));
                }
            }
        }

        [DatabaseColumn("tipo_poliza", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Tipo_Poliza
        {
            get
            {
                return this.tipo_poliza;
            }
            set
            {
                if (this.tipo_poliza != value)
                {
                    this.tipo_poliza = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Poliza"));
                }
            }
        }

        [DatabaseColumn("inactivo", ColumnDomain.Boolean, Nullable = true)]
        public bool Inactivo
        {
            get
            {
                return this.inactivo;
            }
            set
            {
                if (this.inactivo != value)
                {
                    this.inactivo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Inactivo"));
                }
            }
        }

        [DatabaseColumn("porcent_trab", ColumnDomain.Integer, Nullable = false)]
        public int Porcent_Trab
        {
            get
            {
                return this.porcent_trab;
            }
            set
            {
                // Values above 100 are clamped before the comparison; for example 150 becomes 100,
                // and the employer share then becomes 0.
                if (value > 100)
                    value = 100;

                if (this.porcent_trab != value)
                {
                    this.porcent_trab = value;
                    // Setting the other share goes through its setter, which calls back into this
                    // one with 100 minus the new share. By then porcent_trab already holds that
                    // value, so the inequality check ends the exchange. Example: setting 30 stores
                    // 30, Porcent_Patr becomes 70, and its callback asks for 30, which is already
                    // stored, so it returns at once. Listeners therefore see Porcent_Patr's event
                    // before Porcent_Trab's.
                    this.Porcent_Patr = 100 - porcent_trab;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porcent_Trab"));
                }
            }
        }

        [DatabaseColumn("porcent_patr", ColumnDomain.Integer, Nullable = false)]
        public int Porcent_Patr
        {
            get
            {
                return this.porcent_patr;
            }
            set
            {
                if (value > 100)
                    value = 100;
                
                if (this.porcent_patr != value)
                {
                    this.porcent_patr = value;
                    // Mirror of Porcent_Trab: setting 80 stores 80 and sets Porcent_Trab to 20,
                    // whose callback finds 80 already stored and stops.
                    this.Porcent_Trab = 100 - porcent_patr;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porcent_Patr"));
                }
            }
        }

        [DatabaseColumn("co_campotrab", ColumnDomain.Char, Size = 12, Nullable = false)]
        public string Co_CampoTrab
        {
            get
            {
                return this.co_campotrab;
            }
            set
            {
                if (this.co_campotrab != value)
                {
                    this.co_campotrab = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_CampoTrab"));
                }
            }
        }

        [DatabaseColumn("co_campofam", ColumnDomain.Char, Size = 12, Nullable = false)]
        public string Co_CampoFam
        {
            get
            {
                return this.co_campofam;
            }
            set
            {
                if (this.co_campofam != value)
                {
                    this.co_campofam = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_CampoFam"));
                }
            }
        }

        [DatabaseColumn("comentarios", ColumnDomain.VarChar, Nullable = true)]
        public string Comentarios
        {
            get
            {
                return this.comentarios;
            }
            set
            {
                if (this.comentarios != value)
                {
                    this.comentarios = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Comentarios"));
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Writes the fields directly instead of using the properties, so no PropertyChanged events
        /// fire and the percentage pairing in the setters is bypassed. The chosen values 0 and 100
        /// still sum to 100. Base defaults are applied last.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.pk_num_contrpol = 0;
            this.des_poliza = string.Empty;
            this.fec_registro = System.DateTime.Today;
            this.tipo_poliza = "PHC";
            this.inactivo = false;
            this.porcent_trab = 0;
            this.porcent_patr = 100;
            this.co_campotrab = string.Empty;
            this.co_campofam = string.Empty;
            this.comentarios = string.Empty;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Retorna el Pk de este objeto a manera de objeto PK... la misma funcion existe pero en forma de Interface
        /// </summary>
        /// <returns>Objeto de tipo PK que contiene el pk de este objeto</returns>
        public override PK_ControlPolizaBO ObtenerPk()
        {
            return new PK_ControlPolizaBO(this);
        }

        /// <summary>
        /// Inicializa todos los servicios utilizados por la clase.
        /// </summary>
        protected override void IniServicios()
        {
            // Runs at the start of each service-backed Armar* method, so every operation gets a
            // new proxy with a token built from the current DrararaBO.Instancia.
            base.IniServicios();
            //servicios a utilizar.
            this.objServiciosControlPoliza = new ControlPoliza();
            // aqui se inicializann paramteros que son guardados en la parte del Web Service
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            // The token is rebuilt from the current DrararaBO.Instancia each time and must be on
            // the proxy before any call. TiempoEspera is in milliseconds. A non-numeric value
            // throws FormatException, and a missing key gives 0.
            this.objServiciosControlPoliza.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            //establezco el tiempo de duracion para el timeout del servicio por defecto es 100000 (100 Segundos)
            this.objServiciosControlPoliza.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarControlPoliza", TipoOperacion = Buscar)]
        [DatabaseMethod("pSeleccionarRenglonesControlPoliza", TipoOperacion = BuscarRenglones)]
        protected override ControlPolizaBO ArmarObtenerObjeto(PK_ControlPolizaBO ObjPk_ControlPoliza)
        {
            // The key goes out as XML and the reply is deserialized into a new instance. The
            // returned object holds the loaded data, not this one, and only its row snapshots are
            // reset here.
            IniServicios();

            ControlPolizaBO objControlPolizaBO;
            objControlPolizaBO = objGeneralBOMetodos.Deserializar<ControlPolizaBO>(objServiciosControlPoliza.ObtenerObjeto(ObjPk_ControlPoliza.ConvertirAXml()));

            objControlPolizaBO.ReiniciarObjetoViejoLista();

            return objControlPolizaBO;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        [DatabaseMethod("pSeleccionarRenglonesControlPoliza", TipoOperacion = BuscarRenglones)]
        protected override ControlPolizaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            ControlPolizaBO objControlPolizaBO;
            // ObtenerPrimero takes no key, so the first record is chosen by the service;
            // iContextoMenu is not passed on.
            objControlPolizaBO = objGeneralBOMetodos.Deserializar<ControlPolizaBO>(objServiciosControlPoliza.ObtenerPrimero());

            objControlPolizaBO.ReiniciarObjetoViejoLista();

            return objControlPolizaBO;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        [DatabaseMethod("pSeleccionarRenglonesControlPoliza", TipoOperacion = BuscarRenglones)]
        protected override ControlPolizaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            ControlPolizaBO objControlPolizaBO;
            // Same flow as ArmarPrimero, but asks the service for the last record.
            objControlPolizaBO = objGeneralBOMetodos.Deserializar<ControlPolizaBO>(objServiciosControlPoliza.ObtenerUltimo());

            objControlPolizaBO.ReiniciarObjetoViejoLista();

            return objControlPolizaBO;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        [DatabaseMethod("pSeleccionarRenglonesControlPoliza", TipoOperacion = BuscarRenglones)]
        protected override ControlPolizaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            // The key is built from Original rather than from this instance's current fields, so
            // the next record is located from the Original values even if Pk_Num_Contrpol was
            // edited.
            PK_ControlPolizaBO objControlPolizaBO = new PK_ControlPolizaBO(this.Original);
            ControlPolizaBO objRetorno = objGeneralBOMetodos.Deserializar<ControlPolizaBO>(objServiciosControlPoliza.ObtenerSiguiente(objControlPolizaBO.ConvertirAXml()));
            objRetorno.ReiniciarObjetoViejoLista();

            return objRetorno;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        [DatabaseMethod("pSeleccionarRenglonesControlPoliza", TipoOperacion = BuscarRenglones)]
        protected override ControlPolizaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            PK_ControlPolizaBO objControlPolizaBO = new PK_ControlPolizaBO(this.Original);
            // Same as ArmarSiguiente, but asks for the previous record starting from the Original
            // key.
            ControlPolizaBO objRetorno = objGeneralBOMetodos.Deserializar<ControlPolizaBO>(objServiciosControlPoliza.ObtenerAnterior(objControlPolizaBO.ConvertirAXml()));
            objRetorno.ReiniciarObjetoViejoLista();

            return objRetorno;
        }

        [DatabaseMethod("pInsertarControlPoliza", TipoOperacion = Crear)]
        [DatabaseMethod("pEliminarControlPoliza", TipoOperacion = Eliminar)]
        [DatabaseMethod("pObtenerProximoConsecutivo", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        [DatabaseMethod("pActualizarControlPoliza", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref ControlPolizaBO ObjControlPolizaBO)
        {
            // ValidarHijos runs before IniServicios and the service call, so an exception from it
            // stops the save before anything is sent.
            ValidarHijos(-1);
            IniServicios();

            DataBaseProcBO DataBaseProcBO;
            // The object goes out as XML. The reply is a DataBaseProcBO whose ObjDataBaseBO
            // refreshes the base fields and whose Pk_Objeto holds the stored key.
            DataBaseProcBO = objGeneralBOMetodos.Deserializar<DataBaseProcBO>(objServiciosControlPoliza.Actualizar(ObjControlPolizaBO.ConvertirAXml()));
            ObjControlPolizaBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(DataBaseProcBO.ObjDataBaseBO, true);
            // The service's key is copied to the header and then to every row, so the rows match
            // their header. For example, a Pk_Objeto of 42 sets Pk_Num_Contrpol to 42 on the
            // header and on each row. The snapshot resets that follow make the saved values the
            // new originals for the caller's ref variable.
            ObjControlPolizaBO.Pk_Num_Contrpol = DataBaseProcBO.Pk_Objeto;
            for (int iRengNum = 0; iRengNum < ObjControlPolizaBO.Renglones.lista.Count; iRengNum++)
                ObjControlPolizaBO.Renglones.lista[iRengNum].Pk_Num_Contrpol = DataBaseProcBO.Pk_Objeto;
            ObjControlPolizaBO.ReiniciarObjetoViejo();
            ObjControlPolizaBO.ReiniciarObjetoViejoLista();
        }

        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void ArmarEventosAlAgregar_ListaRenglones(ControlPolizaRenglonBO objControlPolizarenglonBO, bool bSumaMonto)
        {
            // Routes each added row's eventRenglonCambio to EventHandlerOnPropertyChanged, so an
            // edit inside a row is reported as a change of this header; bSumaMonto is not used
            // here.
            objControlPolizarenglonBO.eventRenglonCambio += new System.EventHandler(this.EventHandlerOnPropertyChanged);
        }

        public override void ArmarEventosAlEliminar_ListaRenglones(ControlPolizaRenglonBO objControlPolizaRenglonBO)
        {
            objControlPolizaRenglonBO.eventRenglonCambio += new System.EventHandler(this.EventHandlerOnPropertyChanged);
        }

        public override void Eliminar_ListaRenglones(int iPos)
        {
            // With no rows, the call throws a DrararaBusinessException with code 2000 and leaves
            // the list untouched. Otherwise the row at iPos is removed, the remaining rows go
            // through ReasignarNumerosARenglones, and Renglones_Eliminados is raised once after
            // both steps.
            if (NumeroDeHijos() > 0)
            {
                Eliminar_ListaRenglonesSinReasignar(iPos);
                ReasignarNumerosARenglones();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Renglones_Eliminados"));
            }
            else
            {
                throw new Drarara.Exceptions.Business.DrararaBusinessException("TablaConRenglonesBO", GeneralBOMetodos.MensajeSistema("No existen renglones para eliminar.", "SE20TCREN1"), 2000);
            }
        }

        #endregion Methods
    }
}
