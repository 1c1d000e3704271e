/*
 * Represents one row of table SCINPRCO: a year key and twelve decimal monthly values, ene_mont
 * through dic_mont. It overrides TablaBO's Armar* hooks for reading by key, moving to the first,
 * last, next or previous row, and saving. Each of them calls IniServicios to build a fresh SOAP
 * proxy, sends the key or the object as XML where one is needed, and deserializes the XML reply
 * through objGeneralBOMetodos. Setters raise OnPropertyChanged; the monthly ones only when the
 * value changes, the year one on every assignment. ValoresPorDefecto resets the year to the
 * current one and all months to zero.
 */
using Drarara.BusinessObject.IPCServices;
using Drarara.Exceptions.Business;
using System;
using static Drarara.BusinessObject.DatabaseTableATR;
using static Drarara.BusinessObject.GeneralBO;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Remoting.Metadata;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
namespace Drarara.BusinessObject
{
    [DatabaseTable("SCINPRCO")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [Serializable]
    public class IPCBO : TablaBO<PK_IPCBO, IPCBO>, IPKIPCBO
    {
        [NonSerialized]
        protected const int iMENOR_ANHO = 1954;

        protected int pk_year;
        /// <summary>
        /// Twelve monthly amounts, one per month from ene to dic; each maps to a non-nullable
        /// decimal column of the same name, and only Feb_mont carries a range validator.
        /// </summary>
        protected decimal ene_mont;
        protected decimal feb_mont;
        protected decimal mar_mont;
        protected decimal abr_mont;
        protected decimal may_mont;
        protected decimal jun_mont;
        protected decimal jul_mont;
        protected decimal ago_mont;
        protected decimal sep_mont;
        protected decimal oct_mont;
        protected decimal nov_mont;
        protected decimal dic_mont;
        /// <summary>
        /// Not serialized, so it is null on a deserialized instance until IniServicios runs; each
        /// Armar* method calls IniServicios first.
        /// </summary>
        [NonSerialized]
        protected Drarara.BusinessObject.IPCServices.IPC objServiciosIPC;

        #region Constructores
        /// <summary>
        /// Builds a new proxy on every call and attaches a token built from DrararaBO.Instancia.
        /// The timeout comes from the "TiempoEspera" app setting, and a value that is not numeric
        /// makes Convert.ToInt32 throw FormatException.
        /// </summary>
        protected override void IniServicios()
        {
            // Base setup runs before this class creates its proxy and token.
            base.IniServicios();

            this.objServiciosIPC = new Drarara.BusinessObject.IPCServices.IPC();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosIPC.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Reads the TiempoEspera key, not the TiempoEsperaProcesos key that EtiquetaBO uses; a
            // missing key reaches Convert.ToInt32 as null and gives 0.
            this.objServiciosIPC.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        public IPCBO()
            : base()
        {
        }
        /// <summary>
        /// Passes the key on to the TablaBO constructor; no fields of this class are set here.
        /// </summary>
        public IPCBO(PK_IPCBO objPk_Ipc)
            : base(objPk_Ipc)
        {
        }
        #endregion

        #region Campos
        /// <summary>
        /// Mapped twice, both as key columns: as Year with full CRUD, and as YearOri with CRUD
        /// value 4 and GetObjectOld set.
        /// </summary>
        [DatabaseColumnAttribute("Year", ColumnDomain.Integer, CRUD = Create | Read | Update | Delete, IsPk = true)]
        [DatabaseColumnAttribute("YearOri", ColumnDomain.Integer, CRUD = 4, IsPk = true, GetObjectOld = true)]
        public int Pk_Year
        {
            get { return this.pk_year; }
            // No equality check, unlike the monthly setters: assigning the year it already holds
            // still raises a Pk_Year change.
            set
            {
                this.pk_year = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Year"));
            }
        }
        /// <summary>
        /// The column is not nullable; unlike Feb_mont, this property carries no RangeValidator.
        /// </summary>
        [DatabaseColumnAttribute("ENE_MONT", ColumnDomain.Decimal, Nullable=false)]
        public decimal Ene_mont
        {
            get { return this.ene_mont; }
            set
            {
                // Equal values are ignored, so no event fires; for example, setting 0 on a month
                // that already holds 0 stores nothing and notifies nothing.
                if (this.ene_mont != value)
                {
                    this.ene_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ene_mont"));
                }
            }
        }
        [DatabaseColumnAttribute("FEB_MONT", ColumnDomain.Decimal, Nullable = false)]
        [RangeValidator(typeof(decimal), "00000000000.00000", RangeBoundaryType.Exclusive, "999999999999.99999", RangeBoundaryType.Inclusive, Ruleset = "RuleSet", MessageTemplate = "El valor debe ser mayor estricto a cero")]
        public decimal Feb_mont
        {
            get { return this.feb_mont; }
            set
            {
                if (this.feb_mont != value)
                {
                    this.feb_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Feb_mont"));
                }
            }
        }
        [DatabaseColumnAttribute("MAR_MONT", ColumnDomain.Decimal, Nullable = false)]
        public decimal Mar_mont
        {
            get { return this.mar_mont; }
            set
            {
                if (this.mar_mont != value)
                {
                    this.mar_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Mar_mont"));
                }
            }
        }
        [DatabaseColumnAttribute("ABR_MONT", ColumnDomain.Decimal, Nullable = false)]
        public decimal Abr_mont
        {
            get { return this.abr_mont; }
            set
            {
                if (this.abr_mont != value)
                {
                    this.abr_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Abr_mont"));
                }
            }
        }
        [DatabaseColumnAttribute("MAY_MONT", ColumnDomain.Decimal, Nullable = false)]
        public decimal May_mont
        {
            get { return this.may_mont; }
            set
            {
                if (this.may_mont != value)
                {
                    this.may_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("May_mont"));
                }
            }
        }
        [DatabaseColumnAttribute("JUN_MONT", ColumnDomain.Decimal, Nullable = false)]
        public decimal Jun_mont
        {
            get { return this.jun_mont; }
            set
            {
                if (this.jun_mont != value)
                {
                    this.jun_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Jun_Mont"));
                }
            }
        }
        [DatabaseColumnAttribute("JUL_MONT", ColumnDomain.Decimal, Nullable = false)]
        public decimal Jul_mont
        {
            get { return this.jul_mont; }
            set
            {
                if (this.jul_mont != value)
                {
                    this.jul_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Jul_mont"));
                }
            }
        }
        [DatabaseColumnAttribute("AGO_MONT", ColumnDomain.Decimal, Nullable = false)]
        public decimal Ago_mont
        {
            get { return this.ago_mont; }
            set
            {
                if (this.ago_mont != value)
                {
                    this.ago_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ago_mont"));
                }
            }
        }
        [DatabaseColumnAttribute("SEP_MONT", ColumnDomain.Decimal, Nullable = false)]
        public decimal Sep_mont
        {
            get { return this.sep_mont; }
            set
            {
                if (this.sep_mont != value)
                {
                    this.sep_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("sep_mont"));
                }
            }
        }
        [DatabaseColumnAttribute("OCT_MONT", ColumnDomain.Decimal, Nullable = false)]
        public decimal Oct_mont
        {
            get { return this.oct_mont; }
            set
            {
                if (this.oct_mont != value)
                {
                    this.oct_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("oct_mont"));
                }
            }
        }
        [DatabaseColumnAttribute("NOV_MONT", ColumnDomain.Decimal, Nullable = false)]
        public decimal Nov_mont
        {
            get { return this.nov_mont; }
            set
            {
                if (this.nov_mont != value)
                {
                    this.nov_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("nov_mont"));
                }
            }
        }
        [DatabaseColumnAttribute("DIC_MONT", ColumnDomain.Decimal, Nullable = false)]
        public decimal Dic_mont
        {
            get { return this.dic_mont; }
            set
            {
                if (this.dic_mont != value)
                {
                    this.dic_mont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("dic_mont"));
                }
            }
        }
        #endregion

        public override void ValoresPorDefecto()
        {
            // Set through the properties, so the year always raises a change event, while each
            // month raises one only if it did not already hold 0.
            this.Pk_Year = DateTime.Now.Year;
            this.Ene_mont = 0;
            this.Feb_mont = 0;
            this.Mar_mont = 0;
            this.Abr_mont = 0;
            this.May_mont = 0;
            this.Jun_mont = 0;
            this.Jul_mont = 0;
            this.Ago_mont = 0;
            this.Sep_mont = 0;
            this.Oct_mont = 0;
            this.Nov_mont = 0;
            this.Dic_mont = 0;

            // The base class's defaults run last, after the year and all twelve months are in
            // place.
            base.ValoresPorDefecto();
        }

        #region Metodos escondidos
        #region ArmarObtenerObjeto
        //<summary>Obtiene un objeto IPCBO desde la Interfaz
        //declarada la cual llama a pSeleccionarInprco en la BD
        //al final con la ayuda de los metodos de
        //la utilidad General se deserializa para devolver el objeto</summary>
        //<fecha>06-10-2005</fecha> 
        [DatabaseMethod("pSeleccionarInprco",
             TipoOperacion = Read)]
        protected override IPCBO ArmarObtenerObjeto(PK_IPCBO objPK_IPC)
        {
            // Sends the key as XML to the service's ObtenerObjeto and casts the deserialized reply
            // to IPCBO. A reply of another type throws InvalidCastException, and a null result is
            // returned as null.
            this.IniServicios();
            IPCBO objP = (IPCBO)objGeneralBOMetodos.Deserializar(this.objServiciosIPC.ObtenerObjeto(objPK_IPC.ConvertirAXml()));
            return objP;
        }
        #endregion
        #region ArmarPrimero
        //<summary>Lleva a IPC al primer objeto</summary>
        //<fecha>06-10-2005</fecha> 
        [DatabaseMethod("pObtenerTablaInt",
            TipoOperacion = Find)]
        protected override IPCBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            // No key is sent: ObtenerPrimero is called with no arguments, and its reply is
            // deserialized and cast as in ArmarObtenerObjeto.
            this.IniServicios();
            IPCBO objP = (IPCBO)(objGeneralBOMetodos.Deserializar(objServiciosIPC.ObtenerPrimero()));
            return objP;
        }
        #endregion
        #region ArmarUltimo
        //<summary>Lleva a IPC al ultimo objeto</summary>
        //<fecha>06-10-2005</fecha> 
        [DatabaseMethod("pObtenerTablaInt",
            TipoOperacion = Find)]
        protected override IPCBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            // Same steps as ArmarPrimero, through ObtenerUltimo.
            this.IniServicios();
            IPCBO objP = (IPCBO)(objGeneralBOMetodos.Deserializar(objServiciosIPC.ObtenerUltimo()));
            return objP;
        }
        #endregion
        #region ArmarSiguiente
        //<summary>Lleva a IPC al objeto siguiente</summary>
        //<fecha>06-10-2005</fecha> 
        [DatabaseMethod("pObtenerTablaInt",
            TipoOperacion = Find)]
        protected override IPCBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The key is built from this instance, so the neighbouring row is sought relative to
            // the object this method is called on.
            PK_IPCBO objPk = new PK_IPCBO(this);
            IPCBO objP = new IPCBO();
            objP = (IPCBO)objGeneralBOMetodos.Deserializar(this.objServiciosIPC.ObtenerSiguiente(objPk.ConvertirAXml()));
            return objP;
        }
        #endregion
        #region ArmarAnterior
        //<summary>Lleva a IPC al objeto 
        //anterior inmediato con respecto al que esta situado 
        //actualmente</summary>
        //<fecha>06-10-2005</fecha> 
        [DatabaseMethod("pObtenerTablaInt",
            TipoOperacion = Find)]
        protected override IPCBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // As in ArmarSiguiente, the key comes from this instance; the reply of ObtenerAnterior
            // is deserialized and cast to IPCBO.
            PK_IPCBO objPk = new PK_IPCBO(this);
            IPCBO objP = new IPCBO();
            objP = (IPCBO)objGeneralBOMetodos.Deserializar(this.objServiciosIPC.ObtenerAnterior(objPk.ConvertirAXml()));
            return objP;
        }
        #endregion
        #region ArmarActualizar
        //<summary>Realiza la modificacion de la tabla IPC 
        //en la BD tambien se puede insertar y eliminar</summary>
        //<param name="objIPCBo">IPCBO cuyas modificaciones se 
        //haran efectivas</param>
        //<fecha>06-10-2005</fecha>
        [DatabaseMethod("pActualizarInPrCo",
          TipoOperacion = Update)]
        [DatabaseMethod("pInsertarInPrCo",
           TipoOperacion = Create)]
        [DatabaseMethod("pEliminarInPrCo",
           TipoOperacion = Delete)]
        protected override void ArmarActualizar(ref IPCBO objIPCBo)
        {
            // One method serves Update, Create and Delete, as its three DatabaseMethod attributes
            // show; the whole object goes to the service's Actualizar as XML.
            this.IniServicios();
            // The reply is deserialized as DataBaseBO, not IPCBO, so a reply of another type
            // throws InvalidCastException here.
            DataBaseBO objBase = (DataBaseBO)objGeneralBOMetodos.Deserializar(objIPCBo.objServiciosIPC.Actualizar(objIPCBo.ConvertirAXml()));
            // Merges the returned DataBaseBO into objIPCBo, passing true, and only afterwards
            // calls ReiniciarObjetoViejo on the same object.
            objIPCBo.ActualizarObjetoBaseDesdeObjeto(objBase, true);
            objIPCBo.ReiniciarObjetoViejo();
        }
        #endregion
        #endregion

        #region Sobrecargas
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

        private enum TipoCambioIPC
        {
            Porcentaje, Indice
        };
    }
}
