/*
 * Holds the settings of one accounting-posting run (a date range, a voucher number and date,
 * branch and account code ranges, and one flag per document family) and loads, navigates and saves
 * them through a remote service proxy. Before every service call, the calling method runs
 * IniServicios. IniServicios builds a new proxy that carries the token and a timeout from
 * configuration. The method then passes XML of a key or of the whole object where one is needed,
 * and turns the reply back into objects with Deserializar. Most document-family setters call
 * ModificarOpcionesMarcadas when their value actually changes, so Nro_Opciones_Marcadas tracks how
 * many of those flags are on, and ArmarActualizar keeps that count across a save. Setting Desde
 * can also fill Hasta while the voucher number is zero and the voucher date still holds the 1900
 * default.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Drarara.Exceptions;
using Drarara.BusinessObject.ContabilizacionServices;
using static Drarara.BusinessObject.DatabaseTableATR;
using System.Configuration;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Marked Serializable, so its fields travel with binary serialization except the proxy field
    /// marked NonSerialized. The generic base is closed over the key type and this class itself,
    /// which is why the Armar overrides take and return PK_ContabilizacionBO and ContabilizacionBO.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCINTEGR")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 50, CRUD = 32, ValorCtte = "inte_num")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ContabilizacionBO : TablaBO<PK_ContabilizacionBO, ContabilizacionBO>, IPKContabilizacionBO
    {
        /// <summary>
        /// The service proxy is excluded from serialization, so a deserialized instance has it
        /// null. Every method here that uses it runs IniServicios first to rebuild it.
        /// </summary>
        [NonSerialized()]
        protected Contabilizacion objServiciosContabilizacion;
        /// <summary>
        /// Record key. ArmarActualizar overwrites it with the number the service returns, and
        /// ValoresPorDefecto resets it to 0.
        /// </summary>
        protected Int32 pk_inte_num;
        protected DateTime fec_emis;
        protected DateTime desde;
        protected DateTime hasta;
        /// <summary>
        /// Read together with numcom by the Desde setter to decide whether Hasta is derived.
        /// </summary>
        protected DateTime feccom;
        protected Int32 numcom;
        protected String des_inte;
        protected Boolean docnoint;
        protected Boolean marcar;
        protected Boolean val_cuad;
        protected Boolean compxfec;
        protected Boolean compxtip;
        protected GeneralBO.CriterioCosteo criterio;
        protected GeneralBO.CriterioAgrupamiento agrupam;
        protected Boolean compras;
        protected Boolean pagos;
        protected Boolean dev_pro;
        protected Boolean ncr_pro;
        protected Boolean ndb_pro;
        protected Boolean gir_pro;
        protected Boolean chdev_pro;
        protected Boolean adel_pro;
        protected Boolean islr_pro;
        protected Boolean ventas;
        protected Boolean cobros;
        protected Boolean dev_cli;
        protected Boolean ncr_cli;
        protected Boolean ndb_cli;
        protected Boolean gir_cli;
        protected Boolean chdev_cli;
        protected Boolean adel_cli;
        protected Boolean islr_cli;
        protected Boolean ord_pago;
        protected Boolean mov_caja;
        protected Boolean mov_banco;
        protected Boolean ajustes;
        protected Boolean not_ent;
        protected Boolean com_gen;
        protected Boolean nomina;
        protected Boolean not_rec;
        protected Boolean todos;
        protected Boolean act_ultf;
        protected Boolean placom;
        protected Boolean plavent;
        protected Boolean ajupr;
        protected Boolean ajucl;
        protected Boolean tras_alm;
        protected Boolean pedidos;
        protected Boolean ordenes;
        protected Boolean procesado;
        protected String co_sucu_desde;
        protected String co_sucu_hasta;
        protected String co_cont_desde;
        protected String co_cont_hasta;
        protected Boolean ajustexdif;
        protected Int32 orden;
        protected Boolean auxiliar_nom;

        /// <summary>
        /// Running count of the counted document-family flags that are true. It has no
        /// DatabaseColumn attribute, unlike the fields above.
        /// </summary>
        protected int nro_opciones_marcadas;

        /// <summary>
        /// Builds a fresh proxy each time it is called, replacing any earlier one, and attaches the
        /// token and timeout before any request. Callers rely on running it immediately before they
        /// use objServiciosContabilizacion.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();

            // A new proxy is created on every call, so the token and timeout below are applied
            // again each time rather than kept from an earlier call.
            objServiciosContabilizacion = new Contabilizacion();
			// The token wraps the DrararaBO.Instancia singleton and is attached to the proxy
			// before any request is sent.
			objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosContabilizacion.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // TiempoEspera comes from appSettings. When the key is missing, Get returns null and
            // Convert.ToInt32 turns that into 0. A non-numeric value makes Convert.ToInt32 throw
            // FormatException before the proxy is used.
            objServiciosContabilizacion.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        public ContabilizacionBO()
        {
        }

        public ContabilizacionBO(PK_ContabilizacionBO objPk_Contabilizacion)
            : base(objPk_Contabilizacion)
        {

        }

        [DatabaseColumn("Inte_NumOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = 4)]
        [DatabaseColumn("Inte_Num", ColumnDomain.Integer, IsPk = true, CRUD = 7)]
        public Int32 Pk_Inte_Num
        {
            // ArmarActualizar sets this from the service reply after refreshing the base state.
            // ArmarSiguiente and ArmarAnterior take their key from Old rather than from this
            // property.
            get { return pk_inte_num; }
            set
            {
                pk_inte_num = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Inte_Num"));
            }
        }

        /// <summary>
        /// Descricion: Fecha de emision del documento.
        /// Observacion: NOT NULL,
        /// </summary>
        [DatabaseColumn("Fec_Emis", ColumnDomain.SmallDateTime)]
        public DateTime Fec_Emis
        {
            get { return fec_emis; }
            set
            {
                fec_emis = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Emis"));
            }
        }
        /// <summary>
        /// Descricion: Desde.
        /// Observacion: NOT NULL,
        /// </summary>
        [DatabaseColumn("Desde", ColumnDomain.SmallDateTime)]
        public DateTime Desde
        {
            get { return desde; }
            set
            {
                desde = value;
                // Hasta is derived only while numcom is 0 and feccom equals new DateTime(1900, 1,
                // 1); once either differs, Hasta keeps whatever was assigned. Example: a Desde on
                // day 15 of a 31-day month gives AddMonths(1) = day 15 of the next month, and
                // subtracting 15 days lands on day 31 of the starting month. Assigning Desde after
                // Hasta can therefore overwrite Hasta, so a caller that wants its own Hasta
                // assigns it after Desde.
                if (numcom == 0 && DateTime.Compare(feccom, new DateTime(1900, 1, 1)) == 0)
                    hasta = desde.AddMonths(1).AddDays(-desde.Day);
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desde"));
            }
        }
        /// <summary>
        /// Descricion: Hasta.
        /// Observacion: NOT NULL,
        /// </summary>
        [DatabaseColumn("Hasta", ColumnDomain.SmallDateTime)]
        public DateTime Hasta
        {
            get { return hasta; }
            set
            {
                hasta = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta"));
            }
        }
        /// <summary>
        /// Descricion: Fecha del comprobante.
        /// Observacion: DEFAULT 1/1/1900
        /// </summary>
        [DatabaseColumn("Feccom", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime Feccom
        {
            // Any value other than new DateTime(1900, 1, 1) stops the Desde setter from deriving
            // Hasta. ValoresPorDefecto assigns exactly that value.
            get { return feccom; }
            set
            {
                feccom = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Feccom"));
            }
        }

        /// <summary>
        /// Descricion: Numero del comprobante.
        /// Observacion: DEFAULT 0,
        /// </summary>
        [DatabaseColumn("Numcom", ColumnDomain.Integer, Nullable = true)]
        public Int32 Numcom
        {
            // Any nonzero value stops the Desde setter from deriving Hasta. ValoresPorDefecto
            // assigns 0.
            get { return numcom; }
            set
            {
                numcom = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Numcom"));
            }
        }

        /// <summary>
		/// Descricion: Descripcion del comprobante.,
		/// Observacion: 
        /// </summary>
        [DatabaseColumn("Des_Inte", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public String Des_Inte
        {
            // ValoresPorDefecto sets an empty string. The setter does not trim the value or check
            // it against the 60-character column size.
            get { return des_inte; }
            set
            {
                des_inte = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Inte"));
            }
        }
        /// <summary>
        /// Descricion : Documentos de inteligencia.,
        /// Observacion: DEFAULT Transform(' 1',',')
        /// </summary>
        [DatabaseColumn("Docnoint", ColumnDomain.Boolean)]
        public Boolean Docnoint
        {
            // Not counted in Nro_Opciones_Marcadas. ValoresPorDefecto sets it to true, as it does
            // Marcar and Act_Ultf.
            get { return docnoint; }
            set
            {
                docnoint = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Docnoint"));
            }
        }
        /// <summary>
        /// Descricion: Informacion recibida a contabilizar.,
        /// Observacion: DEFAULT Transform(' 1',',')
        /// </summary>
        [DatabaseColumn("Marcar", ColumnDomain.Boolean)]
        public Boolean Marcar
        {
            get { return marcar; }
            set
            {
                marcar = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Marcar"));
            }
        }
        /// <summary>
        /// Descricion: Validacion de cuadre.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Val_Cuad", ColumnDomain.Boolean)]
        public Boolean Val_Cuad
        {
            // Like Compxfec and Compxtip, this option is not counted and raises PropertyChanged on
            // every assignment, even when the value is unchanged.
            get { return val_cuad; }
            set
            {
                val_cuad = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Val_Cuad"));
            }
        }
        /// <summary>
        /// Descricion: Compacta por fecha de movimiento.,
        /// Observacion: DEFAULT Transform(' 0',','),
        /// </summary>
        [DatabaseColumn("Compxfec", ColumnDomain.Boolean)]
        public Boolean Compxfec
        {
            get { return compxfec; }
            set
            {
                compxfec = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Compxfec"));
            }
        }
        /// <summary>
        /// Descricion: Compacta por tipo.,
        /// Observacion: DEFAULT Transform(' 0',','),
        /// </summary>
        [DatabaseColumn("Compxtip", ColumnDomain.Boolean)]
        public Boolean Compxtip
        {
            get { return compxtip; }
            set
            {
                compxtip = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Compxtip"));
            }
        }
        /// <summary>
        /// Descricion: Criterio de costeo. CostoPromedio(2) o Ultimo(1),
        /// Observacion: CostoPromedio(2) o Ultimo(1)
        /// </summary>
        [DatabaseColumn("Criterio", ColumnDomain.Integer)]
        public GeneralBO.CriterioCosteo Criterio
        {
            // ValoresPorDefecto picks CostoPromedio for this enum-typed option.
            get { return criterio; }
            set
            {
                criterio = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Criterio"));
            }
        }
        /// <summary>
        /// Descricion: Criterio de agrupamiento. Contable(1) o Fisico(2).,
        /// Observacion: Contable(1) o Fisico(2)
        /// </summary>
        [DatabaseColumn("Agrupam", ColumnDomain.Integer)]
        public GeneralBO.CriterioAgrupamiento Agrupam
        {
            // ValoresPorDefecto sets Ninguno, an enum member besides the two that the summary
            // lists.
            get { return agrupam; }
            set
            {
                agrupam = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Agrupam"));
            }
        }
        /// <summary>
        /// Descricion: Compras.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Compras", ColumnDomain.Boolean)]
        public Boolean Compras
        {
            get { return compras; }
            set
            {
                // The guard makes repeated assignments of the same value no-ops, so the count
                // moves once per real change. Setting Compras to true twice adds 1, not 2, and
                // setting it to false while it is already false subtracts nothing.
                if (compras != value)
                {
                    compras = value;
                    // Called after the field is updated and before the notification, so
                    // PropertyChanged handlers already see the adjusted Nro_Opciones_Marcadas.
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Compras"));
                }
            }
        }
        /// <summary>
        /// Descricion: Pagos.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Pagos", ColumnDomain.Boolean)]
        public Boolean Pagos
        {
            get { return pagos; }
            set
            {
                if (pagos != value)
                {
                    pagos = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pagos"));
                }
            }
        }
        /// <summary>
        /// Descricion: Devluciones de proveedores.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Dev_Pro", ColumnDomain.Boolean)]
        public Boolean Dev_Pro
        {
            get { return dev_pro; }
            set
            {
                if (dev_pro != value)
                {
                    dev_pro = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dev_Pro"));
                }
            }
        }
        /// <summary>
        /// Descricion: Notas de credito de proveedores.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Ncr_Pro", ColumnDomain.Boolean)]
        public Boolean Ncr_Pro
        {
            get { return ncr_pro; }
            set
            {
                if (ncr_pro != value)
                {
                    ncr_pro = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ncr_Pro"));
                }
            }
        }
        /// <summary>
        /// Descricion: Notas de débito de proveedores.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Ndb_Pro", ColumnDomain.Boolean)]
        public Boolean Ndb_Pro
        {
            get { return ndb_pro; }
            set
            {
                if (ndb_pro != value)
                {
                    ndb_pro = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ndb_Pro"));
                }
            }
        }
        /// <summary>
        /// Descricion: Giros de proveedores.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Gir_Pro", ColumnDomain.Boolean)]
        public Boolean Gir_Pro
        {
            get { return gir_pro; }
            set
            {
                if (gir_pro != value)
                {
                    gir_pro = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gir_Pro"));
                }
            }
        }
        /// <summary>
        /// Descricion: Cheques de devolucion de proveedores.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Chdev_Pro", ColumnDomain.Boolean)]
        public Boolean Chdev_Pro
        {
            get { return chdev_pro; }
            set
            {
                if (chdev_pro != value)
                {
                    chdev_pro = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Chdev_Pro"));
                }
            }
        }
        /// <summary>
        /// Descricion: Adelanto de proveedores.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Adel_Pro", ColumnDomain.Boolean)]
        public Boolean Adel_Pro
        {
            get { return adel_pro; }
            set
            {
                if (adel_pro != value)
                {
                    adel_pro = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Adel_Pro"));
                }
            }
        }
        /// <summary>
        /// Descricion: Islr-Retenido de poveedores.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Islr_Pro", ColumnDomain.Boolean)]
        public Boolean Islr_Pro
        {
            get { return islr_pro; }
            set
            {
                if (islr_pro != value)
                {
                    islr_pro = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Islr_Pro"));
                }
            }
        }
        /// <summary>
        /// Descricion: Ventas.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Ventas", ColumnDomain.Boolean)]
        public Boolean Ventas
        {
            get { return ventas; }
            set
            {
                // Counted in the same Nro_Opciones_Marcadas as the flags above. The count records
                // only how many flags are on, not which ones.
                if (ventas != value)
                {
                    ventas = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ventas"));
                }
            }
        }
        /// <summary>
        /// Descricion: Cobros.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Cobros", ColumnDomain.Boolean)]
        public Boolean Cobros
        {
            get { return cobros; }
            set
            {
                if (cobros != value)
                {
                    cobros = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cobros"));
                }
            }
        }
        /// <summary>
        /// Descricion: Devoluciones de clientes.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Dev_Cli", ColumnDomain.Boolean)]
        public Boolean Dev_Cli
        {
            get { return dev_cli; }
            set
            {
                if (dev_cli != value)
                {
                    dev_cli = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dev_Cli"));
                }
            }
        }
        /// <summary>
        /// Descricion: Notas de credito de clientes.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Ncr_Cli", ColumnDomain.Boolean)]
        public Boolean Ncr_Cli
        {
            get { return ncr_cli; }
            set
            {
                if (ncr_cli != value)
                {
                    ncr_cli = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ncr_Cli"));
                }
            }
        }
        /// <summary>
        /// Descricion: Notas de debito de clientes.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Ndb_Cli", ColumnDomain.Boolean)]
        public Boolean Ndb_Cli
        {
            get { return ndb_cli; }
            set
            {
                if (ndb_cli != value)
                {
                    ndb_cli = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ndb_Cli"));
                }
            }
        }
        /// <summary>
        /// Descricion: Girs de clientes.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Gir_Cli", ColumnDomain.Boolean)]
        public Boolean Gir_Cli
        {
            get { return gir_cli; }
            set
            {
                if (gir_cli != value)
                {
                    gir_cli = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gir_Cli"));
                }
            }
        }
        /// <summary>
        /// Descricion: Cheques de devolucion de clientes.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Chdev_Cli", ColumnDomain.Boolean)]
        public Boolean Chdev_Cli
        {
            get { return chdev_cli; }
            set
            {
                if (chdev_cli != value)
                {
                    chdev_cli = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Chdev_Cli"));
                }
            }
        }
        /// <summary>
        /// Descricion: Adelantos de clientes.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Adel_Cli", ColumnDomain.Boolean)]
        public Boolean Adel_Cli
        {
            get { return adel_cli; }
            set
            {
                if (adel_cli != value)
                {
                    adel_cli = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Adel_Cli"));
                }
            }
        }
        /// <summary>
        /// Descricion: Islr-retenido por clientes.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Islr_Cli", ColumnDomain.Boolean)]
        public Boolean Islr_Cli
        {
            get { return islr_cli; }
            set
            {
                if (islr_cli != value)
                {
                    islr_cli = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Islr_Cli"));
                }
            }
        }
        /// <summary>
        /// Descricion: Ordenes de pago.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Ord_Pago", ColumnDomain.Boolean)]
        public Boolean Ord_Pago
        {
            get { return ord_pago; }
            set
            {
                if (ord_pago != value)
                {
                    ord_pago = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ord_Pago"));
                }
            }
        }
        /// <summary>
        /// Descricion: Caja.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Mov_Caja", ColumnDomain.Boolean)]
        public Boolean Mov_Caja
        {
            get { return mov_caja; }
            set
            {
                if (mov_caja != value)
                {
                    mov_caja = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mov_Caja"));
                }
            }
        }
        /// <summary>
        /// Descricion: Bancos.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Mov_Banco", ColumnDomain.Boolean)]
        public Boolean Mov_Banco
        {
            get { return mov_banco; }
            set
            {
                if (mov_banco != value)
                {
                    mov_banco = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mov_Banco"));
                }
            }
        }
        /// <summary>
        /// Descricion: Ajustes.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Ajustes", ColumnDomain.Boolean)]
        public Boolean Ajustes
        {
            get { return ajustes; }
            set
            {
                if (ajustes != value)
                {
                    ajustes = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ajustes"));
                }
            }
        }
        /// <summary>
        /// Descricion: Notas de entrega no facturadas.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Not_Ent", ColumnDomain.Boolean)]
        public Boolean Not_Ent
        {
            get { return not_ent; }
            set
            {
                if (not_ent != value)
                {
                    not_ent = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Not_Ent"));
                }
            }
        }
        /// <summary>
        /// Descricion: Compras generales.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Com_Gen", ColumnDomain.Boolean)]
        public Boolean Com_Gen
        {
            get { return com_gen; }
            set
            {
                if (com_gen != value)
                {
                    com_gen = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Com_Gen"));
                }
            }
        }
        /// <summary>
        /// Descricion: Nomina.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Nomina", ColumnDomain.Boolean)]
        public Boolean Nomina
        {
            get { return nomina; }
            set
            {
                if (nomina != value)
                {
                    nomina = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nomina"));
                }
            }
        }
        /// <summary>
        /// Descricion: Reconverision monetaria.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Not_Rec", ColumnDomain.Boolean)]
        public Boolean Not_Rec
        {
            get { return not_rec; }
            set
            {
                if (not_rec != value)
                {
                    not_rec = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Not_Rec"));
                }
            }
        }
        /// <summary>
        /// Descricion: Todos.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Todos", ColumnDomain.Boolean)]
        public Boolean Todos
        {
            get { return todos; }
            set
            {
                todos = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Todos"));
            }
        }
        /// <summary>
        /// Descricion: No implementado.,
        /// Observacion: DEFAULT Transform(' 1',',')
        /// </summary>
        [DatabaseColumn("Act_Ultf", ColumnDomain.Boolean)]
        public Boolean Act_Ultf
        {
            // Uncounted. ValoresPorDefecto sets it to true.
            get { return act_ultf; }
            set
            {
                act_ultf = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Act_Ultf"));
            }
        }
        /// <summary>
        /// Descricion: Compras facturadas y no facturadas.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Placom", ColumnDomain.Boolean)]
        public Boolean Placom
        {
            get { return placom; }
            set
            {
                if (placom != value)
                {
                    placom = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Placom"));
                }
            }
        }
        /// <summary>
        /// Descricion: Ventas facturadas y no facturadas.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Plavent", ColumnDomain.Boolean)]
        public Boolean Plavent
        {
            get { return plavent; }
            set
            {
                if (plavent != value)
                {
                    plavent = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Plavent"));
                }
            }
        }
        /// <summary>
        /// Descricion: Ajustes del mes anterior.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Ajupr", ColumnDomain.Boolean)]
        public Boolean Ajupr
        {
            get { return ajupr; }
            set
            {
                if (ajupr != value)
                {
                    ajupr = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ajupr"));
                }
            }
        }
        /// <summary>
        /// Descricion: Ajustes en el mes.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Ajucl", ColumnDomain.Boolean)]
        public Boolean Ajucl
        {
            get { return ajucl; }
            set
            {
                if (ajucl != value)
                {
                    ajucl = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ajucl"));
                }
            }
        }
        /// <summary>
        /// Descricion: Traslados entre almacenes.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Tras_Alm", ColumnDomain.Boolean)]
        public Boolean Tras_Alm
        {
            get { return tras_alm; }
            set
            {
                if (tras_alm != value)
                {
                    tras_alm = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tras_Alm"));
                }
            }
        }
        /// <summary>
        /// Descricion: Pedidos (no implementado).,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Pedidos", ColumnDomain.Boolean)]
        public Boolean Pedidos
        {
            get { return pedidos; }
            set
            {
                if (pedidos != value)
                {
                    pedidos = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pedidos"));
                }
            }
        }
        /// <summary>
        /// Descricion: Ordenes (no implementado).,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Ordenes", ColumnDomain.Boolean)]
        public Boolean Ordenes
        {
            get { return ordenes; }
            set
            {
                if (ordenes != value)
                {
                    ordenes = value;
                    ModificarOpcionesMarcadas(value);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ordenes"));
                }
            }
        }
        /// <summary>
        /// Descricion: Si la informacion se paso.,
        /// Observacion: DEFAULT Transform(' 0',','),NOT NULL
        /// </summary>
        [DatabaseColumn("Procesado", ColumnDomain.Boolean, CRUD = 2)]
        public Boolean Procesado
        {
            // Uncounted. It notifies on every assignment, and ValoresPorDefecto resets it to
            // false.
            get { return procesado; }
            set
            {
                procesado = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Procesado"));
            }
        }
        /// <summary>
        /// Descricion: Codigo Sucursal Desde.,
        /// Observacion: NOT NULL,
        /// </summary>
        [DatabaseColumn("Co_Sucu_Desde", ColumnDomain.Char, Size = 6)]
        public String Co_Sucu_Desde
        {
            // ValoresPorDefecto sets this and the other three range codes to empty strings. The
            // setters do not compare the Desde code against the Hasta code, and do not pad to the
            // Char size.
            get { return co_sucu_desde; }
            set
            {
                co_sucu_desde = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Sucu_Desde"));
            }
        }
        /// <summary>
        /// Descricion: Codigo Sucursal Hasta.,
        /// Observacion: NOT NULL,
        /// </summary>
        [DatabaseColumn("Co_Sucu_Hasta", ColumnDomain.Char, Size = 6)]
        public String Co_Sucu_Hasta
        {
            get { return co_sucu_hasta; }
            set
            {
                co_sucu_hasta = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Sucu_Hasta"));
            }
        }
        /// <summary>
        /// Descricion: Contable Inicial.,
        /// Observacion: NOT NULL,
        /// </summary>
        [DatabaseColumn("Co_Cont_Desde", ColumnDomain.Char, Size = 12)]
        public String Co_Cont_Desde
        {
            get { return co_cont_desde; }
            set
            {
                co_cont_desde = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Cont_Desde"));
            }
        }
        /// <summary>
        /// Descricion: Contable Final.,
        /// Observacion: NOT NULL,
        /// </summary>
        [DatabaseColumn("Co_Cont_Hasta", ColumnDomain.Char, Size = 12)]
        public String Co_Cont_Hasta
        {
            get { return co_cont_hasta; }
            set
            {
                co_cont_hasta = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Cont_Hasta"));
            }
        }

        /// <summary>
        /// Descricion: Se realizaran ajustes cambiarios?.,
        /// Observacion: DEFAULT No,
        /// </summary>
        [DatabaseColumn("Ajustexdif", ColumnDomain.Boolean)]
        public Boolean Ajustexdif
        {
            // Uncounted option that ValoresPorDefecto sets to false.
            get { return ajustexdif; }
            set
            {
                ajustexdif = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ajustexdif"));
            }
        }
        /// <summary>
        /// Descricion: En que orden de mecaniza la contabilizacion.,
        /// Observacion: NOT NULL
        /// </summary>
        [DatabaseColumn("Orden", ColumnDomain.Integer)]
        public Int32 Orden
        {
            // ValoresPorDefecto sets 0. No range check is made here.
            get { return orden; }
            set
            {
                orden = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Orden"));
            }
        }
        /// <summary>
        /// Descricion: Nomina Auxiliar.,
        /// Observacion: DEFAULT Transform(' 0',',')
        /// </summary>
        [DatabaseColumn("Auxiliar_Nom", ColumnDomain.Boolean)]
        public Boolean Auxiliar_Nom
        {
            // Separate from Nomina: changing Nomina moves the count, while changing this one does
            // not.
            get { return auxiliar_nom; }
            set
            {
                auxiliar_nom = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Auxiliar_Nom"));
            }
        }

        /// <summary>
        /// Nro de opciones que se marcaron
        /// </summary>
        public int Nro_Opciones_Marcadas
        {
            // The public setter writes the field directly and bypasses ModificarOpcionesMarcadas.
            // ValoresPorDefecto uses it to zero the count, and ArmarActualizar uses it to write
            // back the saved count. Assigning a value that disagrees with the flags makes later
            // counting relative to that value.
            get { return nro_opciones_marcadas; }
            set { nro_opciones_marcadas = value; }
        }

        /// <summary>
        /// Resets every property through its setter, so PropertyChanged fires and any counted flag
        /// that was true decrements the count on its way to false. Example: with Compras and Ventas
        /// true and the count at 5, those two resets bring it to 3, and the explicit assignment
        /// near the end then brings it to 0.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Act_Ultf = true;
            Adel_Cli = false;
            Adel_Pro = false;
            Agrupam = GeneralBO.CriterioAgrupamiento.Ninguno;
            Ajucl = false;
            Ajupr = false;
            Ajustes = false;
            Ajustexdif = false;
            Auxiliar_Nom = false;
            Chdev_Cli = false;
            Chdev_Pro = false;
            Co_Cont_Desde = string.Empty;
            Co_Cont_Hasta = string.Empty;
            Co_Sucu_Desde = string.Empty;
            Co_Sucu_Hasta = string.Empty;
            Cobros = false;
            Com_Gen = false;
            Compras = false;
            Compxfec = false;
            Compxtip = false;
            Criterio = GeneralBO.CriterioCosteo.CostoPromedio;
            Docnoint = true;
            Des_Inte = string.Empty;
            // Desde is assigned before Feccom and Numcom, so whether its setter derives Hasta
            // depends on their earlier values. The later Hasta assignment makes the outcome the
            // same either way.
            Desde = new DateTime(1900, 1, 1);
            Dev_Cli = false;
            Dev_Pro = false;
            // Built from the year, month and day parts, so the time of day is zero.
            Fec_Emis = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Feccom = new DateTime(1900, 1, 1);
            Gir_Cli = false;
            Gir_Pro = false;
            Hasta = new DateTime(1900, 1, 1);
            Islr_Cli = false;
            Islr_Pro = false;
            Marcar = true;
            Mov_Banco = false;
            Mov_Caja = false;
            Ncr_Cli = false;
            Ncr_Pro = false;
            Ndb_Cli = false;
            Ndb_Pro = false;
            Nomina = false;
            Not_Ent = false;
            Not_Rec = false;
            Numcom = 0;
            Ord_Pago = false;
            Orden = 0;
            Ordenes = false;
            Pagos = false;
            Pedidos = false;
            Pk_Inte_Num = 0;
            Placom = false;
            Plavent = false;
            Procesado = false;
            Todos = false;
            Tras_Alm = false;
            Val_Cuad = false;
            Ventas = false;
            // Placed after all counted flags, so the count ends at 0 whatever the resets above did
            // to it.
            Nro_Opciones_Marcadas = 0;

            // Base defaults run last, after every property of this class has been assigned.
            base.ValoresPorDefecto();
        }
        #region Servicios

        /// <summary>
        /// Sends the key as XML to ObtenerObjeto and casts the deserialized reply. A reply of
        /// another type throws InvalidCastException, while a null reply comes back as null.
        /// </summary>
        [DatabaseMethod("pSeleccionarContabilizacion", TipoOperacion = 2)]
        protected override ContabilizacionBO ArmarObtenerObjeto(PK_ContabilizacionBO objPK_Contabilizar)
        {
            IniServicios();
            ContabilizacionBO objPKRespuesta = (ContabilizacionBO)objGeneralBOMetodos.Deserializar(objServiciosContabilizacion.ObtenerObjeto(objPK_Contabilizar.ConvertirAXml()));
            return objPKRespuesta;
        }

        /// <summary>
        /// iContextoMenu is not used. The service call takes no arguments, so which record comes
        /// first is decided entirely by the service.
        /// </summary>
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = 16)]
        protected override ContabilizacionBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            ContabilizacionBO objContabilizacionBO = (ContabilizacionBO)objGeneralBOMetodos.Deserializar(objServiciosContabilizacion.ObtenerPrimero());

            return objContabilizacionBO;
        }

        /// <summary>
        /// Same shape as ArmarPrimero but calls ObtenerUltimo; iContextoMenu is likewise unused.
        /// </summary>
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = 16)]
        protected override ContabilizacionBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            ContabilizacionBO objContabilizacionBO = (ContabilizacionBO)objGeneralBOMetodos.Deserializar(objServiciosContabilizacion.ObtenerUltimo());

            return objContabilizacionBO;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = 16)]
        protected override ContabilizacionBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key is built from Old, not from the current fields, so the starting point is the
            // key held by Old whatever this instance's Pk_Inte_Num currently is. The cast throws
            // if Old holds another type.
            PK_ContabilizacionBO objPK = new PK_ContabilizacionBO((ContabilizacionBO)this.Old);

            ContabilizacionBO objContabilizacionBO = new ContabilizacionBO();
            objContabilizacionBO = (ContabilizacionBO)objGeneralBOMetodos.Deserializar(objServiciosContabilizacion.ObtenerSiguiente(objPK.ConvertirAXml()));

            return objContabilizacionBO;
        }

        /// <summary>
        /// Mirror of ArmarSiguiente, calling ObtenerAnterior with the key taken from Old.
        /// </summary>
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = 16)]
        protected override ContabilizacionBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_ContabilizacionBO objPK = new PK_ContabilizacionBO((ContabilizacionBO)this.Old);

            ContabilizacionBO objContabilizacionBO = new ContabilizacionBO();
            objContabilizacionBO = (ContabilizacionBO)objGeneralBOMetodos.Deserializar(objServiciosContabilizacion.ObtenerAnterior(objPK.ConvertirAXml()));

            return objContabilizacionBO;
        }

        /// <summary>
        /// Sends the whole object as XML to Actualizar and expects back a deserialized object
        /// array: element 0 is a DataBaseBO that refreshes the base state, and element 1 is the
        /// boxed int key.
        /// </summary>
        [DatabaseMethod("pEliminarContabilizacion", TipoOperacion = 8)]
        [DatabaseMethod("pInsertarContabilizacion", TipoOperacion = 1)]
        [DatabaseMethod("pActualizarContabilizacion", TipoOperacion = 4)]
        [DatabaseMethod("pObtenerProximoConsecutivo", TipoOperacion = 128)]
        protected override void ArmarActualizar(ref ContabilizacionBO objContabilizacionBO)
        {
            IniServicios();
            object[] objCodigo = new object[2];

            // Read before the service call, so the value that was current when the save started is
            // the one written back below.
            int iCantOpcionesMarcadas = objContabilizacionBO.Nro_Opciones_Marcadas;

            // A reply with fewer than two elements makes the indexing below throw
            // IndexOutOfRangeException. If element 0 is not a DataBaseBO or element 1 is not a
            // boxed int, the casts throw InvalidCastException.
            objCodigo = (System.Object[])objGeneralBOMetodos.Deserializar(objServiciosContabilizacion.Actualizar(objContabilizacionBO.ConvertirAXml()));

            DataBaseBO objAuxiliar = (DataBaseBO)objCodigo[0];
            //se asigna el valor guardado a la variable que contiene el valor de
            //las opciones que fueron marcadas
            objContabilizacionBO.Nro_Opciones_Marcadas = iCantOpcionesMarcadas;

            // Copies the returned base state onto the passed object. The key is assigned after
            // this call, so the service's key wins over anything this copy sets.
            objContabilizacionBO.ActualizarObjetoBaseDesdeObjeto(objAuxiliar, true);

            objContabilizacionBO.Pk_Inte_Num = (int)objCodigo[1];

            // Runs last, after the count, base state and key are all in place on the passed
            // object.
            objContabilizacionBO.ReiniciarObjetoViejo();
        }

        #endregion

        /// <summary>
        /// Metodo que permite llevar la cuenta de las opciones selecionadas
        /// </summary>
        /// <param name="value"></param>
        private void ModificarOpcionesMarcadas(bool value)
        {
            // Adds 1 for true; for false it subtracts 1 only while the count is above 0, so the
            // count never goes negative. Example: switching three flags on gives 3 and switching
            // one off gives 2. If the count had been zeroed through the setter, switching a flag
            // off leaves it at 0.
            if (value)
                Nro_Opciones_Marcadas += 1;
            else if (Nro_Opciones_Marcadas > 0)
                Nro_Opciones_Marcadas -= 1;
        }

        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
