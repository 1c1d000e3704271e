/*
 * Holds the header of a purchase-process document whose line items live in the base class's
 * Renglones list, binds each persisted field to a database column through DatabaseColumnAttribute,
 * and keeps the header totals consistent with those lines. Most setters store the value and raise
 * PropertyChanged only when it differs. The amount setters (Total_Bruto, Monto_Desc_Glob,
 * Monto_Reca, Otros1 to Otros3, Monto_Imp) also recompute derived amounts, push global amounts
 * down to the lines through FuncionalidadesBO, and rebuild Total_Neto and Saldo, unless
 * base.Desactivar_OnPropertyChanged is set. In the other direction, each line added to the list is
 * wired so its net and tax events feed Total_Bruto and Monto_Imp back into the header, and private
 * flags keep the two directions from looping into each other. The _OM properties convert with Tasa
 * and round to two places using Math.Round's default banker's rounding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Generic over the line class TObjRgl and its interface TObjRgli. The header handles lines
    /// through TObjRgli and casts to TObjRgl only to reach the EventTotalNeto and
    /// EventTotalImpuesto events.
    /// </summary>
    [Serializable]
    public class ProcesoCompraBO <TObjRgl, TObjRgli> : TablaConRenglonesBO <TObjRgl, TObjRgli>, 
        IProcesoCompraBO <TObjRgli> where TObjRgl : ProcesoCompraRenglonBO where TObjRgli : IProcesoCompraRenglonBO 
    {

        /// <summary>
        /// Names the header amount that changed. ActualizarMontosRenglones picks its branch from
        /// this value, and Impuesto has no branch there, so a tax change only rebuilds the header
        /// totals.
        /// </summary>
        private enum OrigenCambioEncabezado
        {
            SubTotal,
            Impuesto,
            MontoRecaGlobal,
            MontoDescGlobal,
            Otros1,
            Otros2,
            Otros3
        }

        /// <summary>
        /// Stored directly rather than derived from Monto_Imp2 and Tasa, unlike most _OM values in
        /// this class.
        /// </summary>
        protected decimal _montoImp2Om;

        protected decimal _montoImp3Om;

        /// <summary>
        /// Reentrancy guard for ActualizaMontosEncabezado. It is also held true while
        /// ActualizarMontosRenglones pushes amounts into the lines, so any header recompute reached
        /// through line events during that time returns at once.
        /// </summary>
        private bool _ActualizandoMontosEncabezado;

        /// <summary>
        /// True only for the duration of an Otros3 change. While it is set, the Total_Neto setter
        /// does not store its incoming value.
        /// </summary>
        private bool _ActualizandoRedondeo;

        /// <summary>
        /// True while ActualizarDescuentoGlobal runs. A Porc_Desc_Glob write made during that time
        /// does not recompute Monto_Desc_Glob.
        /// </summary>
        private bool _ActualizandandoDescGlobal;

        /// <summary>
        /// True while ActualizarRecargoGlobal runs. A Porc_Reca write made during that time does
        /// not recompute Monto_Reca.
        /// </summary>
        private bool _ActualizandandoRecaGlobal;

        protected AuxiliarDefinicionBO.IdPantalla _contexto;

        protected string _pk_Doc_Num;

        protected string _descripcion;

        protected string _co_Prov;

        protected string _co_Cond;

        protected string _co_Mone;

        protected int _numCom;

        protected DateTime _fec_Emis;

        protected DateTime _fec_Venc;

        protected DateTime _fec_Reg;

        protected char _status;

        protected string _porc_Reca;

        protected decimal _saldo;

        protected string _dis_Cen;

        protected DateTime _fecCom;

        protected decimal _tasa;

        protected string _nroFact;

        protected string _nControl;

        protected string _porcDescGlob;

        protected decimal _totalBruto;

        protected decimal _totalNeto;

        protected decimal _montoDescGlob;

        protected decimal _montoReca;

        protected decimal _otros1;

        protected decimal _otros2;

        protected decimal _otros3;

        protected decimal _montoImp;

        protected decimal _montoImp2;

        protected decimal _montoImp3;

        protected bool _anulada;

        protected string _dirEnt;

        protected string _comentario;

        protected bool _impresa;

        protected string _salesTax;

        /// <summary>
        /// Starts null and is created on first access through FuncionalidadesBO, so read it through
        /// that property.
        /// </summary>
        protected IFuncionesBO _funciones;

        protected string _co_Art;

        protected int _dias_Cred;

        /// <summary>
        /// Holds Fec_Venc as it was before its latest change. The constructor does not set it, so
        /// it stays at DateTime.MinValue until Fec_Venc first changes through its setter.
        /// </summary>
        protected DateTime _fec_Venc_Ant;

        protected decimal _monto_Imp_OM;

        protected decimal _total_Neto_OM;

        protected decimal _total_Bruto_OM;

        protected decimal _otros1Om;

        protected decimal _otros2Om;

        protected decimal _otros3Om;

        protected decimal _saldoOm;

        protected decimal _montoDescGlobOm;

        protected decimal _montoRecaOm;

        protected decimal _monto_ImpOriginal;

        protected bool _autorizado;

        protected AuxiliarDefinicionBO.TipoManejoStock _tipoManejoStock;

        protected bool _esImportacion;

        protected bool _esFiltrarNavegacionImportacion;

        protected AuxiliarDefinicionBO.IdPantalla _contextoDestinoImportacion;

        /// <summary>
        /// Static field in a generic class, so each closed type (each TObjRgl/TObjRgli pair) has
        /// its own lock, shared by every instance of that type.
        /// </summary>
        protected static readonly object Padlock = new object();

        protected string _codigoconsecutivo;

        private bool _Redondeo;

        private int _Tipo_Redondeo;

        private string _Valor_Redondeo;

        private string _n_control_ncr;

        private string _contexto_Origen;

        private string _nro_doc;

        private bool _ignorarPagoDesdeDevolucion;

        private bool _noMostrarMensajGenerarPagoDevolucion;

        private bool _existe_Conf_Proceso_ClienteSobregirado;

        private bool _SoloExcepcionPagoErrado;

        private string _N_Pago;

        private bool _rete_regis_doc;

        private bool _contribu_e;

        private decimal _porc_esp;

        private bool _IgnorarPagoRetencion;

        private bool _NoMostrarMensajPagoRetencion;

        private bool _UtilizarNumeroComprobanteNuevo;

        /// <summary>
        /// Stored value with change notification. No code here keeps it in step with Monto_Imp3 or
        /// Tasa.
        /// </summary>
        public decimal Monto_Imp3_OM
        {
            get
            {
                return this._montoImp3Om;
            }
            set
            {
                if (this._montoImp3Om != value)
                {
                    this._montoImp3Om = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Imp3_OM"));
                }
            }
        }

        /// <summary>
        /// Starts a blank document with empty strings instead of null for the text fields, the
        /// emission, due and registration dates set to the current time, Status '0' and Tasa 1.
        /// With Tasa at 1, every derived _OM getter returns the base amount. The fields are
        /// assigned directly, so no recalculation or notification runs. The one exception is
        /// N_Control_NCR, which goes through its setter and raises PropertyChanged because its
        /// field starts as null.
        /// </summary>
        public ProcesoCompraBO()
        {
            this._contexto = AuxiliarDefinicionBO.IdPantalla.None;
            this._pk_Doc_Num = string.Empty;
            this._descripcion = string.Empty;
            this._co_Prov = string.Empty;
            this._co_Cond = string.Empty;
            this._co_Mone = string.Empty;
            this._fec_Emis = DateTime.Now;
            this._fec_Venc = DateTime.Now;
            this._fec_Reg = DateTime.Now;
            this._status = '0';
            this._porc_Reca = string.Empty;
            this._saldo = 0M;
            this._dis_Cen = string.Empty;
            // A Tasa of zero would make each derived _OM getter throw DivideByZeroException,
            // because decimal division by zero throws.
            this._tasa = 1M;
            this._nroFact = string.Empty;
            this._nControl = string.Empty;
            this._porcDescGlob = string.Empty;
            this._totalBruto = 0M;
            this._totalNeto = 0M;
            this._montoDescGlob = 0M;
            this._montoReca = 0M;
            this._otros1 = 0M;
            this._otros2 = 0M;
            this._otros3 = 0M;
            this._montoImp = 0M;
            this._montoImp2 = 0M;
            this._montoImp3 = 0M;
            this._anulada = false;
            this._dirEnt = string.Empty;
            this._comentario = string.Empty;
            this._impresa = false;
            this._salesTax = string.Empty;
            this._montoImp2Om = 0M;
            this._montoImp3Om = 0M;
            this._monto_ImpOriginal = 0M;
            this._autorizado = false;
            this._esImportacion = false;
            this._esFiltrarNavegacionImportacion = false;
            this._Redondeo = false;
            this._Tipo_Redondeo = 0;
            this._Valor_Redondeo = string.Empty;
            this._nro_doc = string.Empty;
            this.N_Control_NCR = string.Empty;
        }

        /// <summary>
        /// Chains to the default constructor so that all defaults are in place before the key
        /// object is handed to the base ActualizarObjetoBaseDesdeObjeto.
        /// </summary>
        public ProcesoCompraBO(IPKProcesoCompraBO objPk_ProcesoCompraBO) : this()
        {
            base.ActualizarObjetoBaseDesdeObjeto<IPKProcesoCompraBO>(objPk_ProcesoCompraBO);
        }

        public string CodigoConsecutivo
        {
            get
            {
                return this._codigoconsecutivo;
            }
            set
            {
                if (this._codigoconsecutivo != value)
                {
                    this._codigoconsecutivo = value;
                }
            }
        }

        [DatabaseColumnAttribute("Doc_Num", ColumnDomain.VarChar, Size=20, IsPk=true, CRUD=71)]
        [DatabaseColumnAttribute("Doc_NumOri", ColumnDomain.VarChar, Size=20, IsPk=true, GetObjectOld=true, CRUD=12)]
        public string Pk_Doc_Num
        {
            get
            {
                return this._pk_Doc_Num;
            }
            set
            {
                if (this._pk_Doc_Num != value)
                {
                    this._pk_Doc_Num = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Doc_Num"));
                    // Raised after PropertyChanged. Lines subscribed through
                    // AgregarEventoActualizarPk receive the new key through ActualizarPKs.
                    base.InvokeEventCambioPK(value, "Pk_Doc_Num");
                }
            }
        }

        [DatabaseColumnAttribute("Nro_Fact", ColumnDomain.VarChar, Nullable=false, Size=20)]
        public string Nro_Fact
        {
            get
            {
                return this._nroFact;
            }
            set
            {
                if (this._nroFact != value)
                {
                    this._nroFact = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Fact"));
                }
            }
        }

        [DatabaseColumnAttribute("Descrip", ColumnDomain.VarChar, Nullable=false, Size=60)]
        public string Descrip
        {
            get
            {
                return this._descripcion;
            }
            set
            {
                if (this._descripcion != value)
                {
                    this._descripcion = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Descrip"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Prov", ColumnDomain.VarChar, Nullable=false, Size=16)]
        public string Co_Prov
        {
            get
            {
                return this._co_Prov;
            }
            set
            {
                if (this._co_Prov != value)
                {
                    this._co_Prov = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Prov"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Mone", ColumnDomain.VarChar, Nullable=false, Size=6)]
        public string Co_Mone
        {
            get
            {
                return this._co_Mone;
            }
            set
            {
                if (this._co_Mone != value)
                {
                    this._co_Mone = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mone"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Cond", ColumnDomain.VarChar, Nullable=false, Size=6)]
        public string Co_Cond
        {
            get
            {
                return this._co_Cond;
            }
            set
            {
                if (this._co_Cond != value)
                {
                    this._co_Cond = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Cond"));
                }
            }
        }

        [DatabaseColumnAttribute("N_Control", ColumnDomain.VarChar, Nullable=false, Size=20)]
        public string N_Control
        {
            get
            {
                return this._nControl;
            }
            set
            {
                if (this._nControl != value)
                {
                    this._nControl = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("N_Control"));
                }
            }
        }

        [DatabaseColumnAttribute("Porc_Desc_Glob", ColumnDomain.VarChar, Nullable=false, Size=15)]
        public string Porc_Desc_Glob
        {
            get
            {
                return this._porcDescGlob;
            }
            set
            {
                if (this._porcDescGlob != value)
                {
                    this._porcDescGlob = value;
                    // Unless notifications are off or ActualizarDescuentoGlobal is running, the
                    // amount is derived from the new percentage and the current _totalBruto and
                    // rounded to two places. It is assigned through Monto_Desc_Glob, so it is
                    // spread over the lines and the totals are rebuilt before this property's own
                    // PropertyChanged fires.
                    if (!base.Desactivar_OnPropertyChanged && !this._ActualizandandoDescGlobal)
                    {
                        this.Monto_Desc_Glob = Math.Round(this.FuncionalidadesBO.CalcularMontoPorcentaje(this._porcDescGlob, this._totalBruto, true), 2);
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Desc_Glob"));
                }
            }
        }

        /// <summary>
        /// Mapped column whose setter raises no PropertyChanged, unlike most mapped fields in this
        /// class.
        /// </summary>
        [DatabaseColumnAttribute("Dias_Cred", ColumnDomain.Integer, Nullable=false, CRUD=2)]
        public int Dias_Cred
        {
            get
            {
                return this._dias_Cred;
            }
            set
            {
                if (this._dias_Cred != value)
                {
                    this._dias_Cred = value;
                }
            }
        }

        [DatabaseColumnAttribute("Fec_Emis", ColumnDomain.DateTime, Nullable=false)]
        public DateTime Fec_Emis
        {
            get
            {
                return this._fec_Emis;
            }
            set
            {
                if (this._fec_Emis != value)
                {
                    this._fec_Emis = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

        [DatabaseColumnAttribute("Fec_Venc", ColumnDomain.DateTime, Nullable=false)]
        public DateTime Fec_Venc
        {
            get
            {
                return this._fec_Venc;
            }
            set
            {
                if (this._fec_Venc != value)
                {
                    // The old due date is saved before being overwritten, so Fec_Venc_Ant holds
                    // the value from before the latest change made through this setter.
                    this._fec_Venc_Ant = this._fec_Venc;
                    this._fec_Venc = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Venc"));
                }
            }
        }

        /// <summary>
        /// Not mapped to a column. In this class it changes only through this setter or when
        /// Fec_Venc changes.
        /// </summary>
        public DateTime Fec_Venc_Ant
        {
            get
            {
                return this._fec_Venc_Ant;
            }
            set
            {
                if (this._fec_Venc_Ant != value)
                {
                    this._fec_Venc_Ant = value;
                }
            }
        }

        [DatabaseColumnAttribute("Fec_Reg", ColumnDomain.DateTime, Nullable=false)]
        public DateTime Fec_Reg
        {
            get
            {
                return this._fec_Reg;
            }
            set
            {
                if (this._fec_Reg != value)
                {
                    this._fec_Reg = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Reg"));
                }
            }
        }

        [DatabaseColumnAttribute("Anulado", ColumnDomain.Boolean, Nullable=false)]
        public bool Anulada
        {
            get
            {
                return this._anulada;
            }
            set
            {
                if (this._anulada != value)
                {
                    this._anulada = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Anulada"));
                }
            }
        }

        [DatabaseColumnAttribute("Status", ColumnDomain.Char, Nullable=false, Size=1)]
        public char Status
        {
            get
            {
                return this._status;
            }
            set
            {
                if (this._status != value)
                {
                    this._status = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Status"));
                }
            }
        }

        [DatabaseColumnAttribute("Tasa", ColumnDomain.Decimal, Nullable=false)]
        public decimal Tasa
        {
            get
            {
                return this._tasa;
            }
            set
            {
                if (this._tasa != value)
                {
                    this._tasa = value;
                    // With notifications on, every existing line receives the new rate before the
                    // header raises PropertyChanged. With notifications off, the lines keep their
                    // old rate. Lines added later get the header rate from AgregarListaRenglones.
                    if (!base.Desactivar_OnPropertyChanged)
                    {
                        foreach (TObjRgli objRenglonTransaccion in base.Renglones.Lista)
                        {
                            objRenglonTransaccion.Tasa = this._tasa;
                        }
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tasa"));
                }
            }
        }

        [DatabaseColumnAttribute("Porc_Reca", ColumnDomain.VarChar, Nullable=false, Size=15)]
        public string Porc_Reca
        {
            get
            {
                return this._porc_Reca;
            }
            set
            {
                if (this._porc_Reca != value)
                {
                    this._porc_Reca = value;
                    // Mirrors Porc_Desc_Glob: the surcharge amount is derived from the percentage
                    // and _totalBruto, then assigned through Monto_Reca so the lines and the
                    // totals follow.
                    if (!base.Desactivar_OnPropertyChanged && !this._ActualizandandoRecaGlobal)
                    {
                        this.Monto_Reca = Math.Round(this.FuncionalidadesBO.CalcularMontoPorcentaje(this._porc_Reca, this._totalBruto, true), 2);
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Reca"));
                }
            }
        }

        [DatabaseColumnAttribute("Saldo", ColumnDomain.Decimal, Nullable=false)]
        public decimal Saldo
        {
            get
            {
                return this._saldo;
            }
            set
            {
                if (this._saldo != value)
                {
                    this._saldo = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Saldo"));
                }
            }
        }

        public bool IgnorarPagoDesdeDevolucion
        {
            get
            {
                return this._ignorarPagoDesdeDevolucion;
            }
            set
            {
                if (this._ignorarPagoDesdeDevolucion != value)
                {
                    this._ignorarPagoDesdeDevolucion = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IgnorarPagoDesdeDevolucion"));
                }
            }
        }

        public bool NoMostrarMensajGenerarPagoDevolucion
        {
            get
            {
                return this._noMostrarMensajGenerarPagoDevolucion;
            }
            set
            {
                if (this._noMostrarMensajGenerarPagoDevolucion != value)
                {
                    this._noMostrarMensajGenerarPagoDevolucion = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NoMostrarMensajGenerarPagoDevolucion"));
                }
            }
        }

        public bool SoloExcepcionPagoErrado
        {
            get
            {
                return this._SoloExcepcionPagoErrado;
            }
            set
            {
                this._SoloExcepcionPagoErrado = value;
            }
        }

        [DatabaseColumnAttribute("Total_Bruto", ColumnDomain.Decimal, Nullable=false)]
        public decimal Total_Bruto
        {
            get
            {
                return this._totalBruto;
            }
            set
            {
                if (this._totalBruto != value)
                {
                    this._totalBruto = value;
                    // The order of these calls matters. The global discount and surcharge amounts
                    // are first refreshed from the new subtotal (when their percentages are set).
                    // Next those amounts and Otros1 to Otros3 are spread over the lines using the
                    // new subtotal. Only then are Total_Neto and Saldo rebuilt from the updated
                    // fields, so the net never mixes an old discount with a new subtotal.
                    if (!base.Desactivar_OnPropertyChanged)
                    {
                        this.ActualizarDescuentoGlobal(OrigenCambioEncabezado.SubTotal);
                        this.ActualizarRecargoGlobal(OrigenCambioEncabezado.SubTotal);
                        this.ActualizarMontosRenglones(OrigenCambioEncabezado.SubTotal);
                        this.ActualizaMontosEncabezado(OrigenCambioEncabezado.SubTotal);
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Bruto"));
                }
            }
        }

        [DatabaseColumnAttribute("Total_Neto", ColumnDomain.Decimal, Nullable=false)]
        public decimal Total_Neto
        {
            get
            {
                return this._totalNeto;
            }
            set
            {
                if (this._totalNeto != value)
                {
                    // For a Modificado object of TipoObjeto Viejo, setting the net outside an
                    // Otros3 change clears Otros3. The field is cleared directly, with no event
                    // and no line redistribution.
                    if (base.Estado == AuxiliarDefinicionBOBase.Estado.Modificado && base.TipoObjeto.Equals(AuxiliarDefinicionBOBase.TipoObjeto.Viejo) && !this._ActualizandoRedondeo)
                    {
                        this._otros3 = 0M;
                        this._totalNeto = value;
                    }
                    // Inside an Otros3 change the incoming value is not stored, but Saldo below
                    // still receives it when notifications are on.
                    if (!this._ActualizandoRedondeo)
                    {
                        this._totalNeto = value;
                    }
                    // Each accepted net change also resets the balance to that value and raises
                    // PropertyChanged for Saldo.
                    if (!base.Desactivar_OnPropertyChanged)
                    {
                        this._saldo = value;
                        base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Saldo"));
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Neto"));
                }
            }
        }

        [DatabaseColumnAttribute("Monto_Desc_Glob", ColumnDomain.Decimal, Nullable=false)]
        public decimal Monto_Desc_Glob
        {
            get
            {
                return this._montoDescGlob;
            }
            set
            {
                if (this._montoDescGlob != value)
                {
                    this._montoDescGlob = value;
                    // When Porc_Desc_Glob is not empty, ActualizarDescuentoGlobal replaces the
                    // amount just stored with the one derived from the percentage. A directly
                    // entered amount therefore only sticks while the percentage is empty.
                    if (!base.Desactivar_OnPropertyChanged)
                    {
                        this.ActualizarDescuentoGlobal(OrigenCambioEncabezado.MontoDescGlobal);
                        this.ActualizarMontosRenglones(OrigenCambioEncabezado.MontoDescGlobal);
                        this.ActualizaMontosEncabezado(OrigenCambioEncabezado.MontoDescGlobal);
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Desc_Glob"));
                }
            }
        }

        [DatabaseColumnAttribute("Monto_Reca", ColumnDomain.Decimal, Nullable=false)]
        public decimal Monto_Reca
        {
            get
            {
                return this._montoReca;
            }
            set
            {
                if (this._montoReca != value)
                {
                    this._montoReca = value;
                    // Same rule as the discount: a non-empty Porc_Reca replaces the stored amount
                    // with the one derived from the percentage, and then the lines and header
                    // totals are updated.
                    if (!base.Desactivar_OnPropertyChanged)
                    {
                        this.ActualizarRecargoGlobal(OrigenCambioEncabezado.MontoRecaGlobal);
                        this.ActualizarMontosRenglones(OrigenCambioEncabezado.MontoRecaGlobal);
                        this.ActualizaMontosEncabezado(OrigenCambioEncabezado.MontoRecaGlobal);
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Reca"));
                }
            }
        }

        /// <summary>
        /// Reads as the sum of the three extra charges. A write collapses them into Otros1: Otros2
        /// and Otros3 are zeroed through their setters, each running its own recalculation, and
        /// then Otros1 takes the value. For example, 5, 3 and 2 with a write of 10 become 10, 0 and
        /// 0. If Otros1 already equals the value, no Monto_Otr change is raised, even though Otros2
        /// and Otros3 were cleared.
        /// </summary>
        public decimal Monto_Otr
        {
            get
            {
                return this.Otros1 + this.Otros2 + this.Otros3;
            }
            set
            {
                this.Otros2 = 0M;
                this.Otros3 = 0M;
                if (object.Equals(this._otros1, value))
                {
                    return;
                }
                this.Otros1 = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Otr"));
            }
        }

        [DatabaseColumnAttribute("Otros1", ColumnDomain.Decimal, Nullable=false)]
        public decimal Otros1
        {
            get
            {
                return this._otros1;
            }
            set
            {
                if (this._otros1 != value)
                {
                    this._otros1 = value;
                    if (!base.Desactivar_OnPropertyChanged)
                    {
                        this.ActualizarMontosRenglones(OrigenCambioEncabezado.Otros1);
                        this.ActualizaMontosEncabezado(OrigenCambioEncabezado.Otros1);
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros1"));
                }
            }
        }

        /// <summary>
        /// Converts with Tasa in both directions and rounds to two places, so a round trip can
        /// shift the base amount. Otros1 of 100 with Tasa 3 reads as 33.33, and writing 33.33 back
        /// sets Otros1 to 99.99. The setter goes through Otros1, so the lines and the totals are
        /// recalculated.
        /// </summary>
        public decimal Otros1_OM
        {
            get
            {
                return Math.Round(this.Otros1/this._tasa, 2);
            }
            set
            {
                if (this.Otros1 != Math.Round(value*this._tasa, 2))
                {
                    this.Otros1 = Math.Round(value * this._tasa, 2);
                }
            }
        }

        [DatabaseColumnAttribute("Otros2", ColumnDomain.Decimal, Nullable=false)]
        public decimal Otros2
        {
            get
            {
                return this._otros2;
            }
            set
            {
                if (this._otros2 != value)
                {
                    this._otros2 = value;
                    if (!base.Desactivar_OnPropertyChanged)
                    {
                        this.ActualizarMontosRenglones(OrigenCambioEncabezado.Otros2);
                        this.ActualizaMontosEncabezado(OrigenCambioEncabezado.Otros2);
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros2"));
                }
            }
        }

        /// <summary>
        /// Unlike Otros1_OM, the setter writes _otros2 directly, so no line redistribution, header
        /// recompute or PropertyChanged follows.
        /// </summary>
        public decimal Otros2_OM
        {
            get
            {
                return Math.Round(this._otros2/this._tasa, 2);
            }
            set
            {
                if (this._otros2 != Math.Round(value*this._tasa, 2))
                {
                    this._otros2 = Math.Round(value * this._tasa, 2);
                }
            }
        }

        [DatabaseColumnAttribute("Otros3", ColumnDomain.Decimal, Nullable=false)]
        public decimal Otros3
        {
            get
            {
                return this._otros3;
            }
            set
            {
                if (this._otros3 != value)
                {
                    // This flag is raised before the field changes, so the Total_Neto setter
                    // reached from ActualizaMontosEncabezado below leaves the stored net as it
                    // was.
                    this._ActualizandoRedondeo = true;
                    this._otros3 = value;
                    if (!base.Desactivar_OnPropertyChanged)
                    {
                        this.ActualizarMontosRenglones(OrigenCambioEncabezado.Otros3);
                        this.ActualizaMontosEncabezado(OrigenCambioEncabezado.Otros3);
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros3"));
                    this._ActualizandoRedondeo = false;
                }
            }
        }

        /// <summary>
        /// The setter writes _otros3 directly. It bypasses the Otros3 setter, so
        /// _ActualizandoRedondeo is not raised and no recalculation or notification runs.
        /// </summary>
        public decimal Otros3_OM
        {
            get
            {
                return Math.Round(this._otros3/this._tasa, 2);
            }
            set
            {
                if (this._otros3 != Math.Round(value*this._tasa, 2))
                {
                    this._otros3 = Math.Round(value * this._tasa, 2);
                }
            }
        }

        /// <summary>
        /// Derived from Saldo and Tasa. The setter is empty, so any assignment is discarded.
        /// </summary>
        public decimal Saldo_OM
        {
            get
            {
                return Math.Round(this._saldo/this._tasa, 2);
            }
            set
            {
            }
        }

        /// <summary>
        /// Goes through Monto_Desc_Glob, so a write here triggers the full discount cascade,
        /// including the rule that a non-empty percentage wins.
        /// </summary>
        public decimal Monto_Desc_Glob_OM
        {
            get
            {
                return Math.Round(this._montoDescGlob/this._tasa, 2);
            }
            set
            {
                if (this._montoDescGlob != Math.Round(value*this._tasa, 2))
                {
                    this.Monto_Desc_Glob = Math.Round(value * this._tasa, 2);
                }
            }
        }

        /// <summary>
        /// Writes _montoReca directly, so unlike Monto_Desc_Glob_OM no line redistribution, header
        /// recompute or notification follows.
        /// </summary>
        public decimal Monto_Reca_OM
        {
            get
            {
                return Math.Round(this._montoReca/this._tasa, 2);
            }
            set
            {
                if (this._montoReca != Math.Round(value*this._tasa, 2))
                {
                    this._montoReca = Math.Round(value * this._tasa, 2);
                }
            }
        }

        [DatabaseColumnAttribute("Monto_Imp", ColumnDomain.Decimal, Nullable=false)]
        public decimal Monto_Imp
        {
            get
            {
                return this._montoImp;
            }
            set
            {
                if (this._montoImp != value)
                {
                    this._montoImp = value;
                    // A tax change only rebuilds Total_Neto and Saldo. Nothing is pushed to the
                    // lines.
                    if (!base.Desactivar_OnPropertyChanged)
                    {
                        this.ActualizaMontosEncabezado(OrigenCambioEncabezado.Impuesto);
                    }
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Imp"));
                }
            }
        }

        /// <summary>
        /// Stored and notified only. This amount is not part of the Total_Neto formula in
        /// ActualizaMontosEncabezado, and the same holds for Monto_Imp3.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Imp2", ColumnDomain.Decimal, Nullable=false)]
        public decimal Monto_Imp2
        {
            get
            {
                return this._montoImp2;
            }
            set
            {
                if (this._montoImp2 != value)
                {
                    this._montoImp2 = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Imp2"));
                }
            }
        }

        /// <summary>
        /// Stored value, not derived from Monto_Imp2 and Tasa.
        /// </summary>
        public decimal Monto_Imp2_OM
        {
            get
            {
                return this._montoImp2Om;
            }
            set
            {
                if (this._montoImp2Om != value)
                {
                    this._montoImp2Om = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Imp2_OM"));
                }
            }
        }

        [DatabaseColumnAttribute("Monto_Imp3", ColumnDomain.Decimal, Nullable=false)]
        public decimal Monto_Imp3
        {
            get
            {
                return this._montoImp3;
            }
            set
            {
                if (this._montoImp3 != value)
                {
                    this._montoImp3 = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Imp3"));
                }
            }
        }

        [DatabaseColumnAttribute("Dir_Ent", ColumnDomain.VarChar, Nullable=false, Size=400)]
        public string Dir_Ent
        {
            get
            {
                return this._dirEnt;
            }
            set
            {
                if (this._dirEnt != value)
                {
                    this._dirEnt = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dir_Ent"));
                }
            }
        }

        [DatabaseColumnAttribute("Comentario", ColumnDomain.VarChar, Nullable=false, Size=400)]
        public string Comentario
        {
            get
            {
                return this._comentario;
            }
            set
            {
                if (this._comentario != value)
                {
                    this._comentario = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        [DatabaseColumnAttribute("Impresa", ColumnDomain.Boolean, Nullable=false)]
        public bool Impresa
        {
            get
            {
                return this._impresa;
            }
            set
            {
                if (this._impresa != value)
                {
                    this._impresa = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Impresa"));
                }
            }
        }

        [DatabaseColumnAttribute("SalesTax", ColumnDomain.VarChar, Nullable=false, Size=8)]
        public string SalesTax
        {
            get
            {
                return this._salesTax;
            }
            set
            {
                if (this._salesTax != value)
                {
                    this._salesTax = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SalesTax"));
                }
            }
        }

        [DatabaseColumnAttribute("Dis_Cen", ColumnDomain.VarChar, Nullable=true)]
        public string Dis_Cen
        {
            get
            {
                return this._dis_Cen;
            }
            set
            {
                if (this._dis_Cen != value)
                {
                    this._dis_Cen = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        [DatabaseColumnAttribute("Feccom", ColumnDomain.DateTime, Nullable=true, CRUD=2)]
        public DateTime FecCom
        {
            get
            {
                return this._fecCom;
            }
            set
            {
                if (this._fecCom != value)
                {
                    this._fecCom = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FecCom"));
                }
            }
        }

        [DatabaseColumnAttribute("Numcom", ColumnDomain.Integer, Nullable=true, CRUD=2)]
        public int NumCom
        {
            get
            {
                return this._numCom;
            }
            set
            {
                if (this._numCom != value)
                {
                    this._numCom = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NumCom"));
                }
            }
        }

        [DatabaseColumnAttribute("Autorizado", ColumnDomain.Boolean, CRUD=2)]
        public bool Autorizado
        {
            get
            {
                return this._autorizado;
            }
            set
            {
                if (object.Equals(this._autorizado, value))
                {
                    return;
                }
                this._autorizado = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Autorizado"));
            }
        }

        /// <summary>
        /// Double-checked lazy creation. The unlocked null test skips the lock once the helper
        /// exists. The second test inside the lock stops two threads that both saw null from each
        /// creating a FuncionesBO. Monitor.Exit in the finally block releases the lock even if
        /// construction throws.
        /// </summary>
        public IFuncionesBO FuncionalidadesBO
        {
            get
            {
                if (object.Equals(this._funciones, null))
                {
                    object padlock;
                    System.Threading.Monitor.Enter(padlock = ProcesoCompraBO<TObjRgl, TObjRgli>.Padlock);
                    try
                    {
                        if (object.Equals(this._funciones, null))
                        {
                            this._funciones = new FuncionesBO();
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(padlock);
                    }
                }
                return this._funciones;
            }
        }

        public string Co_Art
        {
            get
            {
                return this._co_Art;
            }
            set
            {
                this._co_Art = value;
            }
        }

        /// <summary>
        /// Derived from Monto_Imp and Tasa. The setter is empty, so any assignment is discarded.
        /// </summary>
        public decimal Monto_Imp_OM
        {
            get
            {
                return Math.Round(this._montoImp/this._tasa, 2);
            }
            set
            {
            }
        }

        /// <summary>
        /// Sums the three individually rounded _OM parts, so it can differ from Monto_Otr divided
        /// by Tasa. For example, Otros1 to Otros3 of 1 each with Tasa 3 give 0.33 each, which sums
        /// to 0.99, while 3 divided by 3 is 1.00.
        /// </summary>
        public decimal Monto_Otr_OM
        {
            get
            {
                return this.Otros1_OM + this.Otros2_OM + this.Otros3_OM;
            }
            set
            {
                // Same as Monto_Otr, but in original currency. The comparison uses the current
                // Otros1_OM.
                this.Otros2_OM = 0M;
                // Both of these write their fields directly, so unlike Monto_Otr the clearing
                // triggers no recalculation. Only a change to Otros1_OM reaches the Otros1 setter
                // and its cascade.
                this.Otros3_OM = 0M;
                if (object.Equals(this.Otros1_OM, value))
                {
                    return;
                }
                this.Otros1_OM = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Otr_OM"));
            }
        }

        /// <summary>
        /// Derived from Total_Neto and Tasa. The setter is empty, so any assignment is discarded.
        /// </summary>
        public decimal Total_Neto_OM
        {
            get
            {
                return Math.Round(this._totalNeto/this._tasa, 2);
            }
            set
            {
            }
        }

        /// <summary>
        /// Derived from Total_Bruto and Tasa. The setter is empty, so any assignment is discarded.
        /// </summary>
        public decimal Total_Bruto_OM
        {
            get
            {
                return Math.Round(this._totalBruto/this._tasa, 2);
            }
            set
            {
            }
        }

        public AuxiliarDefinicionBO.IdPantalla Contexto
        {
            get
            {
                return this._contexto;
            }
            set
            {
                this._contexto = value;
            }
        }

        public string Contexto_Origen
        {
            get
            {
                return this._contexto_Origen;
            }
            set
            {
                this._contexto_Origen = value;
            }
        }

        public bool EsImportacion
        {
            get
            {
                return this._esImportacion;
            }
            set
            {
                this._esImportacion = value;
            }
        }

        public bool EsFiltrarNavegacionImportacion
        {
            get
            {
                return this._esFiltrarNavegacionImportacion;
            }
            set
            {
                this._esFiltrarNavegacionImportacion = value;
            }
        }

        public AuxiliarDefinicionBO.IdPantalla ContextoDestinoImportacion
        {
            get
            {
                return this._contextoDestinoImportacion;
            }
            set
            {
                this._contextoDestinoImportacion = value;
            }
        }

        public string N_Pago
        {
            get
            {
                return this._N_Pago;
            }
            set
            {
                this._N_Pago = value;
            }
        }

        /// <summary>
        /// With lines present, returns the sum of the lines' Monto_Imp and caches it in
        /// _monto_ImpOriginal. This sum leaves out Monto_imp_afec_glob, which
        /// ProcesoCompraBO_EventTotalImpuesto includes. With a null or empty list, returns the
        /// header Monto_Imp.
        /// </summary>
        public decimal Monto_ImpOriginal
        {
            get
            {
                if (base.Renglones.Lista != null && base.Renglones.Lista.Count > 0)
                {
                    this._monto_ImpOriginal = this.Renglones.Lista.Sum((TObjRgli r) => r.Monto_Imp);
                    return this._monto_ImpOriginal;
                }
                return this._montoImp;
            }
        }

        /// <summary>
        /// Maps Status '0', '1' and '2' to display labels. Any other character gives an empty
        /// string. A new document starts at '0'.
        /// </summary>
        public string StatusMostrar
        {
            get
            {
                switch (this.Status)
                {
                    case '0':
                        return "Sin Despachar";

                    case '1':
                        return "Parcialmente Despachada";

                    case '2':
                        return "Despachada";
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Takes the line's contribution out of the header before removal. The Total_Bruto change
        /// runs the full subtotal cascade while base.EliminarListaRenglones has not yet run, so the
        /// redistribution works over the list as it stands before removal.
        /// </summary>
        public override void EliminarListaRenglones(TObjRgli renglon)
        {
            this.Total_Bruto -= renglon.Reng_Neto;
            // Monto_Imp is reduced in two setter calls, and each one rebuilds the header totals.
            // Together they remove the two per-line parts that ProcesoCompraBO_EventTotalImpuesto
            // adds up.
            this.Monto_Imp -= renglon.Monto_Imp;
            this.Monto_Imp -= renglon.Monto_imp_afec_glob;
            base.EliminarListaRenglones(renglon);
        }

        public AuxiliarDefinicionBO.TipoManejoStock UtilizarTipoManejoStock
        {
            get
            {
                return this._tipoManejoStock;
            }
            set
            {
                if (this._tipoManejoStock != value)
                {
                    this._tipoManejoStock = value;
                }
            }
        }

        public bool Redondeo
        {
            get
            {
                return this._Redondeo;
            }
            set
            {
                if (this._Redondeo != value)
                {
                    this._Redondeo = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Redondeo"));
                }
            }
        }

        public int Tipo_Redondeo
        {
            get
            {
                return this._Tipo_Redondeo;
            }
            set
            {
                if (this._Tipo_Redondeo != value)
                {
                    this._Tipo_Redondeo = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Redondeo"));
                }
            }
        }

        public string Valor_Redondeo
        {
            get
            {
                return this._Valor_Redondeo;
            }
            set
            {
                if (this._Valor_Redondeo != value)
                {
                    this._Valor_Redondeo = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Valor_Redondeo"));
                }
            }
        }

        /// <summary>
        /// This column and the next two are stored without a change check or PropertyChanged.
        /// </summary>
        [DatabaseColumnAttribute("rete_regis_doc", ColumnDomain.Boolean, Nullable=true, CRUD=2)]
        public bool rete_regis_doc
        {
            get
            {
                return this._rete_regis_doc;
            }
            set
            {
                this._rete_regis_doc = value;
            }
        }

        [DatabaseColumnAttribute("contribu_e", ColumnDomain.Boolean, Nullable=true, CRUD=2)]
        public bool contribu_e
        {
            get
            {
                return this._contribu_e;
            }
            set
            {
                this._contribu_e = value;
            }
        }

        [DatabaseColumnAttribute("porc_esp", ColumnDomain.Decimal, Nullable=true, CRUD=2)]
        public decimal porc_esp
        {
            get
            {
                return this._porc_esp;
            }
            set
            {
                this._porc_esp = value;
            }
        }

        public bool IgnorarPagoRetencion
        {
            get
            {
                return this._IgnorarPagoRetencion;
            }
            set
            {
                this._IgnorarPagoRetencion = value;
            }
        }

        public bool NoMostrarMensajPagoRetencion
        {
            get
            {
                return this._NoMostrarMensajPagoRetencion;
            }
            set
            {
                this._NoMostrarMensajPagoRetencion = value;
            }
        }

        public bool UtilizarNumeroComprobanteNuevo
        {
            get
            {
                return this._UtilizarNumeroComprobanteNuevo;
            }
            set
            {
                this._UtilizarNumeroComprobanteNuevo = value;
            }
        }

        /// <summary>
        /// Copies the header rate onto the line before the base adds it, so every new line starts
        /// with the document's Tasa.
        /// </summary>
        public override void AgregarListaRenglones(int iPos, TObjRgli renglon)
        {
            renglon.Tasa = this.Tasa;
            base.AgregarListaRenglones(iPos, renglon);
        }

        /// <summary>
        /// After deserialization, runs the line-wiring hook again for each line, so the header's
        /// line-event handling is rebuilt on the restored objects. A null Renglones or Lista is
        /// skipped.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            if (this.Renglones != null && this.Renglones.Lista != null)
            {
                foreach (TObjRgli renglon in this.Renglones.Lista)
                {
                    this.ArmarEventosAlAgregarListaRenglones(renglon);
                }
            }
        }

        /// <summary>
        /// Besides the base wiring, subscribes the header to each line's net and tax events. The
        /// cast goes through object because C# does not convert directly between two unrelated
        /// generic type parameters. A line that is not a TObjRgl throws InvalidCastException here.
        /// </summary>
        protected override void ArmarEventosAlAgregarListaRenglones(TObjRgli renglon, bool calcular)
        {
            base.ArmarEventosAlAgregarListaRenglones(renglon, calcular);
            ((TObjRgl)((object)renglon)).EventTotalNeto += this.ProcesoCompraBO_EventTotalNeto;
            ((TObjRgl)((object)renglon)).EventTotalImpuesto += this.ProcesoCompraBO_EventTotalImpuesto;
        }

        /// <summary>
        /// Only marks the header as Modificado. The base implementation is not called.
        /// </summary>
        protected override void ArmarEventosAlEliminarListaRenglones(TObjRgli renglon)
        {
            base.Estado = AuxiliarDefinicionBOBase.Estado.Modificado;
        }

        /// <summary>
        /// Subscribes each line currently in the list to header key changes. Lines added afterward
        /// are not covered, and calling it twice adds each handler twice.
        /// </summary>
        public void AgregarEventoActualizarPk()
        {
            base.Renglones.Lista.ForEach(delegate(TObjRgli renglon)
            {
                this.EventCambioPK += ((TObjRgli)renglon).ActualizarPKs;
            });
        }

        /// <summary>
        /// Ignores the value it receives and recomputes the header tax from all lines: each line
        /// adds Monto_imp_afec_glob plus Monto_Imp. For example, lines of 10.004 + 0 and 5.003 + 1
        /// sum to 16.007, stored as 16.01. The assignment goes through Monto_Imp, so the net and
        /// the balance are rebuilt.
        /// </summary>
        protected void ProcesoCompraBO_EventTotalImpuesto(decimal valor)
        {
            decimal d = 0M;
            foreach (TObjRgli objRenglonGenerico in base.Renglones.Lista)
            {
                d += objRenglonGenerico.Monto_imp_afec_glob + objRenglonGenerico.Monto_Imp;
            }
            this.Monto_Imp = decimal.Round(d, 2);
        }

        /// <summary>
        /// Treats the value as a delta to the subtotal. A subtotal of 200 with a line change of
        /// 15.555 becomes 215.555, which rounds to even as 215.56. Assigning through Total_Bruto
        /// runs the whole subtotal cascade.
        /// </summary>
        protected void ProcesoCompraBO_EventTotalNeto(decimal valor)
        {
            decimal d = this.Total_Bruto + valor;
            this.Total_Bruto = decimal.Round(d, 2);
        }

        protected void ProcesoCompraBO_EventTotalNetoOM(decimal valorOm)
        {
            decimal d = this.Total_Bruto_OM + valorOm;
            this.Total_Bruto_OM = decimal.Round(d, 2);
        }

        /// <summary>
        /// When a discount percentage is set, recomputes the discount amount from it and the
        /// current _totalBruto, rounded to two places. The field is written directly, so the
        /// Monto_Desc_Glob setter, its cascade and its PropertyChanged do not run. With an empty
        /// percentage the existing amount is left untouched.
        /// </summary>
        private void ActualizarDescuentoGlobal(OrigenCambioEncabezado CampoOrigen)
        {
            this._ActualizandandoDescGlobal = true;
            System.Globalization.CultureInfo m_cultureInfo = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);
            m_cultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            if (this.Porc_Desc_Glob != string.Empty)
            {
                this._montoDescGlob = Math.Round(this.FuncionalidadesBO.CalcularMontoPorcentaje(this._porcDescGlob, this._totalBruto, true), 2);
            }
            this._ActualizandandoDescGlobal = false;
        }

        /// <summary>
        /// The guard makes nested calls return at once, including calls made while
        /// ActualizarMontosRenglones has the flag raised.
        /// </summary>
        private void ActualizaMontosEncabezado(OrigenCambioEncabezado CampoOrigen)
        {
            if (this._ActualizandoMontosEncabezado)
            {
                return;
            }
            this._ActualizandoMontosEncabezado = true;
            // Otros3 is not part of this sum. For example, a subtotal of 100, tax 16, surcharge 5,
            // discount 10, Otros1 2 and Otros2 1 give 100 + 16 + 5 - 10 + 2 + 1 = 114. Saldo is
            // then set to the stored Total_Neto. During an Otros3 change that is the unchanged
            // net, so Saldo ends equal to it.
            this.Total_Neto = this._totalBruto + this._montoImp + this._montoReca - this._montoDescGlob + this._otros1 + this._otros2;
            this.Saldo = this.Total_Neto;
            this._ActualizandoMontosEncabezado = false;
        }

        /// <summary>
        /// Spreads the header amount named by CampoOrigen over the lines through FuncionalidadesBO,
        /// passing the current subtotal and that amount. Each branch works on a new list holding
        /// the same line objects, so only changes made to those objects reach Renglones.Lista. A
        /// list replaced through ref stays local and is discarded.
        /// </summary>
        private void ActualizarMontosRenglones(OrigenCambioEncabezado CampoOrigen)
        {
            if (CampoOrigen == OrigenCambioEncabezado.MontoDescGlobal)
            {
                // Lines whose TipoLineaFactura is Lineas are left out and receive no share of the
                // global amount.
                List <TObjRgli> ListaRenglonesDescGlobExceptoLaneas = (
                    from r in base.Renglones.Lista
                    where r.TipoLineaFactura != AuxiliarDefinicionBO.TipoLineaFactura.Lineas
                    select r).ToList <TObjRgli>();
                // The flag is held while the lines change, so any header setter reached through
                // line events does not rebuild Total_Neto part way through the distribution.
                this._ActualizandoMontosEncabezado = true;
                this.FuncionalidadesBO.CalcularProporcionMontoDescGlobRenglon(ref ListaRenglonesDescGlobExceptoLaneas, this._totalBruto, this._montoDescGlob);
                this._ActualizandoMontosEncabezado = false;
            }
            if (CampoOrigen == OrigenCambioEncabezado.MontoRecaGlobal)
            {
                List <TObjRgli> ListaRenglonesRecaGlobExceptoLaneas = (
                    from r in base.Renglones.Lista
                    where r.TipoLineaFactura != AuxiliarDefinicionBO.TipoLineaFactura.Lineas
                    select r).ToList <TObjRgli>();
                this._ActualizandoMontosEncabezado = true;
                this.FuncionalidadesBO.CalcularProporcionMontoRecaGlobRenglon(ref ListaRenglonesRecaGlobExceptoLaneas, this._totalBruto, this._montoReca);
                this._ActualizandoMontosEncabezado = false;
            }
            if (CampoOrigen == OrigenCambioEncabezado.Otros1)
            {
                List <TObjRgli> ListaMontoOtros1 = (
                    from r in base.Renglones.Lista
                    where r.TipoLineaFactura != AuxiliarDefinicionBO.TipoLineaFactura.Lineas
                    select r).ToList <TObjRgli>();
                this._ActualizandoMontosEncabezado = true;
                this.FuncionalidadesBO.CalcularMontoOtros_1xRenglon(ref ListaMontoOtros1, this._totalBruto, this._otros1);
                this._ActualizandoMontosEncabezado = false;
            }
            if (CampoOrigen == OrigenCambioEncabezado.Otros2)
            {
                List<TObjRgli> ListaMontoOtros2 = (
                    from r in base.Renglones.Lista
                    where r.TipoLineaFactura != AuxiliarDefinicionBO.TipoLineaFactura.Lineas
                    select r).ToList<TObjRgli>();
                this._ActualizandoMontosEncabezado = true;
                this.FuncionalidadesBO.CalcularMontoOtros_2xRenglon(ref ListaMontoOtros2, this._totalBruto, this._otros2);
                this._ActualizandoMontosEncabezado = false;
            }
            if (CampoOrigen == OrigenCambioEncabezado.Otros3)
            {
                List<TObjRgli> ListaMontoOtros3 = (
                    from r in base.Renglones.Lista
                    where r.TipoLineaFactura != AuxiliarDefinicionBO.TipoLineaFactura.Lineas
                    select r).ToList<TObjRgli>();
                this._ActualizandoMontosEncabezado = true;
                this.FuncionalidadesBO.CalcularMontoOtros_3xRenglon(ref ListaMontoOtros3, this._totalBruto, this._otros3);
                this._ActualizandoMontosEncabezado = false;
            }
            // A subtotal change re-spreads every global amount. Discount and surcharge are
            // redistributed only when positive, while Otros1 to Otros3 are redistributed even when
            // zero.
            if (CampoOrigen == OrigenCambioEncabezado.SubTotal)
            {
                List <TObjRgli> ListaSubTotalExceptoLineas = (
                    from r in base.Renglones.Lista
                    where r.TipoLineaFactura != AuxiliarDefinicionBO.TipoLineaFactura.Lineas
                    select r).ToList <TObjRgli>();
                this._ActualizandoMontosEncabezado = true;
                if (this._montoDescGlob > 0M)
                {
                    this.FuncionalidadesBO.CalcularProporcionMontoDescGlobRenglon(ref ListaSubTotalExceptoLineas, this._totalBruto, this._montoDescGlob);
                }
                if (this._montoReca > 0M)
                {
                    this.FuncionalidadesBO.CalcularProporcionMontoRecaGlobRenglon(ref ListaSubTotalExceptoLineas, this._totalBruto, this._montoReca);
                }
                this.FuncionalidadesBO.CalcularMontoOtros_1xRenglon(ref ListaSubTotalExceptoLineas, this._totalBruto, this._otros1);
                this.FuncionalidadesBO.CalcularMontoOtros_2xRenglon(ref ListaSubTotalExceptoLineas, this._totalBruto, this._otros2);
                this.FuncionalidadesBO.CalcularMontoOtros_3xRenglon(ref ListaSubTotalExceptoLineas, this._totalBruto, this._otros3);
                this._ActualizandoMontosEncabezado = false;
            }
        }

        /// <summary>
        /// Same as ActualizarDescuentoGlobal but for the surcharge. With a non-empty Porc_Reca,
        /// _montoReca is rewritten from the percentage and _totalBruto, without events. With an
        /// empty percentage the current amount stays.
        /// </summary>
        private void ActualizarRecargoGlobal(OrigenCambioEncabezado CampoOrigen)
        {
            this._ActualizandandoRecaGlobal = true;
            System.Globalization.CultureInfo m_cultureInfo = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);
            m_cultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            if (this.Porc_Reca != string.Empty)
            {
                this._montoReca = Math.Round(this.FuncionalidadesBO.CalcularMontoPorcentaje(this._porc_Reca, this._totalBruto, true), 2);
            }
            this._ActualizandandoRecaGlobal = false;
        }

        [DatabaseColumnAttribute("n_control", ColumnDomain.VarChar, Nullable=true, CRUD=2, Size=20)]
        public string N_Control_NCR
        {
            get
            {
                return this._n_control_ncr;
            }
            set
            {
                if (this._n_control_ncr != value)
                {
                    this._n_control_ncr = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("N_Control_NCR"));
                }
            }
        }

        [DatabaseColumnAttribute("nro_doc", ColumnDomain.VarChar, Nullable=true, CRUD=2, Size=20)]
        public string Nro_Doc
        {
            get
            {
                return this._nro_doc;
            }
            set
            {
                if (this._nro_doc != value)
                {
                    this._nro_doc = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Doc"));
                }
            }
        }

        public bool Existe_Conf_Proceso_ClienteSobregirado
        {
            get
            {
                return this._existe_Conf_Proceso_ClienteSobregirado;
            }
            set
            {
                if (this._existe_Conf_Proceso_ClienteSobregirado != value)
                {
                    this._existe_Conf_Proceso_ClienteSobregirado = value;
                }
            }
        }
    }
}
