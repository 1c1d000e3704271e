/*
 * Holds the header of a sales document whose lines live in Renglones, mapping each persisted field
 * to a table column through DatabaseColumnAttribute and raising OnPropertyChanged when a value
 * changes. Money fields form a cascade: a new Subtotal recomputes the percentage-based discount
 * and surcharge, shares the global amounts out to the lines through FuncionalidadesBO, and then
 * rebuilds Total_Neto and Saldo. Lines feed back through two events wired when they are added: one
 * adds their net change to Subtotal and the other re-sums tax. Private guard flags stop these
 * cascades from re-entering, and Desactivar_OnPropertyChanged switches them off while it is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Common;
using System.Runtime.Serialization;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public partial class ProcesoVentaBO<TObjRgl, TObjRgli> : TablaConRenglonesBO<TObjRgl, TObjRgli>, IProcesoVentaBO<TObjRgli>
        where TObjRgl : ProcesoVentaRenglonBO 
        where TObjRgli : IProcesoVentaRenglonBO
    {
        /// <summary>
        /// _ActualizandoMontosEncabezado is true while header totals or line shares are being
        /// rebuilt, so ActualizaMontosEncabezado returns at once if it is reached again.
        /// _ActualizandoRedondeo is true only inside the Otros_3 setter and stops Total_Neto from
        /// storing a new value during that cascade.
        /// </summary>
        private bool _ActualizandoMontosEncabezado, _ActualizandoRedondeo;

        /// <summary>
        /// These payment and receipt values are plain state with no change events; this class
        /// stores them but never reads them in its own calculations.
        /// </summary>
        private bool _ignorarPagoDesdeDevolucion = false;
        private bool _noMostrarMensajGenerarPagoDevolucion = false;
        private bool _soloExcepcionPagoErrado = false;
        private string _nCobro;

        private bool _ignorarPagoRetencion = false;
        private bool _noMostrarMensajPagoRetencion = false;

        private DateTime _fecComprobante;
        private string _nroComrpobante;

        /// <summary>
        /// Each flag is true only while ActualizarDescuentoGlobal or ActualizarRecargoGlobal runs.
        /// A percentage assigned in that window is stored without being turned back into Monto_Desc
        /// or Monto_Recargo.
        /// </summary>
        private bool _ActualizandandoDescGlobal, _ActualizandandoRecaGlobal;
        private string _codigoConsecutivo;
        private string _codnrocontrol;
        private string _numero;
        private string _descripcion;
        private string _comentario;
        private string _cliente;
        private string _moneda;
        private string _vendedor;
        private string _trasporte;
        private string _condicionPago;
        private bool _anulado;
        /// <summary>
        /// Protected fields can be written by derived classes directly, which bypasses the change
        /// events raised by their properties.
        /// </summary>
        protected DateTime _fechaReg;
        protected DateTime _fechaEmis;
        protected DateTime _fechaVenc;
        private DateTime _fec_Venc_Ant;
        private char _status;
        protected string _nroControl;
        /// <summary>
        /// Discount and surcharge percentages are kept as text and only become amounts through
        /// CalcularMontoPorcentaje.
        /// </summary>
        private string _porcDescuento;
        private decimal _montoDescuento;
        private string _porcRecargo;
        private decimal _montoRecargo;
        private decimal _saldo;
        private decimal _subTotal;
        private decimal _impuesto;
        private decimal _otrs_1;
        private decimal _otrs_2;
        private decimal _otrs_3;
        private decimal _otrs_licor;
        private decimal _totalNeto;
        private string _dirEntrega;
        private bool _contrib;
        private bool _impresa;
        private string _numTurno;
        private string _serialImpFiscal;
        private string _numFiscalFact;
        private bool _venTer;
        private DateTime _fecCom;
        private int _numCom;
        private string _disCen;
        private int _CLdiasCredito;
        private string _CLvendedor;
        private bool _CLcredito;
        private decimal _CLdescuento;
        private string _CLdirentrega;
        private string _CLtipoCliente;
        /// <summary>
        /// Created on first read of FuncionalidadesBO and not assigned anywhere else in this class.
        /// </summary>
        private FuncionesBO _funciones;
        private AuxiliarDefinicionBO.IdPantalla _contexto;
        private AuxiliarDefinicionBO.IdPantalla _contextoDestinoImportar;
        /// <summary>
        /// Exchange factor between stored amounts and the _OM views: each _OM getter divides by it
        /// and each _OM setter multiplies by it. It starts at 1, so on a new object those views
        /// equal the stored amounts. A value of 0 makes the getters throw DivideByZeroException.
        /// </summary>
        private decimal _tasa;
        private decimal _impuesto3;
        private bool _esImportacion;
        private bool _esFiltrarNavegacionImportacion;
        private AuxiliarDefinicionBO.TipoManejoStock _tipoManejoStock;
        private bool _existe_Conf_Proceso_ClienteSobregirado;
        private bool _existe_Conf_Proceso_RestringirFactVencida;
        private bool _existe_Conf_Proceso_NoImprimirMasUnaVez;
        private bool _existe_Conf_Proceso_RestringirCheqDevuelto;
        private int _conf_Proceso_MargenGanancia;
        private bool _Redondeo;
        private int _Tipo_Redondeo;
        private string _Valor_Redondeo;
        private string _Nro_Doc;
        private string _contexto_Origen;
        private string _codigoConsecutivoDevolucion;
        private bool _IsCodigoConsecutivoDevolucion;
        private bool _facturarDesdeOtroProceso;
        private bool _ConservarPrecios;
        private bool _MostrarMensajeConservarPrecios;
        private string _codigoConsecutivoCobro;
        private string _codigoConsecutivoDocumento;

        /// <summary>
        /// Static, so one lock object is shared by every instance of the same closed generic type.
        /// It only guards the lazy creation of _funciones.
        /// </summary>
        private static readonly object Padlock = new object();

        /// <summary>
        /// Names the field whose change started a recalculation. ActualizarMontosRenglones branches
        /// on it, while ActualizaMontosEncabezado, ActualizarDescuentoGlobal and
        /// ActualizarRecargoGlobal take it but never read it. Impuesto has no branch in
        /// ActualizarMontosRenglones.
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
        /// Sets every amount to zero, Tasa to 1, Status to '0' and all three dates to the current
        /// local time. _comentario, _moneda, _dirEntrega, _codigoConsecutivo, _codnrocontrol and
        /// the Cl_ fields stay null, so code that reads them before a load must allow for null.
        /// </summary>
        public ProcesoVentaBO()
        {
            _numero = string.Empty;
            _descripcion = string.Empty;
            _cliente = string.Empty;
            _vendedor = string.Empty;
            _trasporte = string.Empty;
            _condicionPago = string.Empty;
            _anulado = false;
            _fechaReg = DateTime.Now;
            _fechaEmis = DateTime.Now;
            _fechaVenc = DateTime.Now;
            _status = '0';
            _nroControl = string.Empty;
            _porcDescuento = string.Empty;
            _montoDescuento = 0;
            _porcRecargo = string.Empty;
            _montoRecargo = 0;
            _tasa = 1;
            _saldo = 0;
            _subTotal = 0;
            _impuesto = 0;
            _impuesto3 = 0;
            _otrs_1 = 0;
            _otrs_2 = 0;
            _otrs_3 = 0;
            _totalNeto = 0;
            _disCen = string.Empty;
            _esImportacion = false;
            _esFiltrarNavegacionImportacion = false;
            _conf_Proceso_MargenGanancia = 1;
            _Nro_Doc = string.Empty;
            _Redondeo = false;
            _Tipo_Redondeo = 0;
            _Valor_Redondeo = string.Empty;
            _contexto_Origen = string.Empty;
        }

        /// <summary>
        /// The consecutive-code properties from here on only store their value: they carry no
        /// column mapping and raise no change event.
        /// </summary>
        public string CodigoConsecutivoDevolucion
        {
            get { return _codigoConsecutivoDevolucion; }
            set
            {
                if (_codigoConsecutivoDevolucion != value)
                {
                    _codigoConsecutivoDevolucion = value;
                }
            }
        }

        public bool IsCodigoConsecutivoDevolucion
        {
            get { return _IsCodigoConsecutivoDevolucion; }
            set
            {
                if (_IsCodigoConsecutivoDevolucion != value)
                {
                    _IsCodigoConsecutivoDevolucion = value; ;
                }
            }
        }

        public String CodigoConsecutivo
        {
            get { return _codigoConsecutivo; }
            set
            {
                if (_codigoConsecutivo != value)
                {
                    _codigoConsecutivo = value;
                }
            }
        }

        public String CodigoConsecutivoCobro
        {
            get { return _codigoConsecutivoCobro; }
            set
            {
                if (_codigoConsecutivoCobro != value)
                {
                    _codigoConsecutivoCobro = value;
                }
            }
        }

        public String CodigoConsecutivoDocumento
        {
            get { return _codigoConsecutivoDocumento; }
            set
            {
                if (_codigoConsecutivoDocumento != value)
                {
                    _codigoConsecutivoDocumento = value;
                }
            }
        }

        public String CodNroControl
        {
            get { return _codnrocontrol; }
            set
            {
                if (_codnrocontrol != value)
                {
                    _codnrocontrol = value;
                }
            }
        }

        /// <summary>
        /// Two key mappings sit on one property, Doc_Num and Doc_numOri, each with its own CRUD
        /// value; only Doc_numOri carries GetObjectOld = true.
        /// </summary>
        [DatabaseColumnAttribute("Doc_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 71)]
        [DatabaseColumnAttribute("Doc_numOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public String Pk_Doc_Num
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // After the change event, InvokeEventCambioPK is called with the new key.
                    // Lines hooked by AgregarEventoActualizarPk receive EventCambioPK through
                    // their ActualizarPKs handler.
                    _numero = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Doc_Num"));
                    InvokeEventCambioPK(value, "Pk_Doc_Num");
                }
            }
        }

        [DatabaseColumnAttribute("Descrip", ColumnDomain.String, Size = 60, Nullable = false)]
        public String Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Descripcion"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Cli", ColumnDomain.Char, Size = 16, Nullable = false)]
        public String Co_Cliente
        {
            get { return _cliente; }
            set
            {
                if (_cliente != value)
                {
                    _cliente = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cliente"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Tran", ColumnDomain.Char, Size = 6, Nullable = false)]
        public String Co_Trasporte
        {
            get { return _trasporte; }
            set
            {
                if (_trasporte != value)
                {
                    _trasporte = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Trasporte"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Cond", ColumnDomain.Char, Size = 6, Nullable = true)]
        public String Co_Condicion
        {
            get { return _condicionPago; }
            set
            {
                if (_condicionPago != value)
                {
                    _condicionPago = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Condicion"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Ven", ColumnDomain.Char, Size = 6, Nullable = false)]
        public String Co_Vendedor
        {
            get { return _vendedor; }
            set
            {
                if (_vendedor != value)
                {
                    _vendedor = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Vendedor"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Mone", ColumnDomain.Char, Size = 6, Nullable = false)] 
        public String Co_Moneda
        {
            get { return _moneda; }
            set
            {
                if (_moneda != value)
                {
                    _moneda = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Moneda"));
                }
            }
        }

        [DatabaseColumnAttribute("Anulado", ColumnDomain.Boolean, Nullable = false)]
        public Boolean Anulada
        {
            get { return _anulado; }
            set
            {
                if (_anulado != value)
                {
                    _anulado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Anulada"));
                }
            }
        }

        [DatabaseColumnAttribute("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get { return _fechaEmis; }
            set
            {
                if (_fechaEmis != value)
                {
                    _fechaEmis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

        [DatabaseColumnAttribute("Fec_Reg", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha_Reg
        {
            get { return _fechaReg; }
            set
            {
                if (_fechaReg != value)
                {
                    _fechaReg = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Reg"));
                }
            }

        }

        [DatabaseColumnAttribute("Fec_Venc", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha_Venc
        {
            get { return _fechaVenc; }
            set
            {
                if (_fechaVenc != value)
                {
                    _fechaVenc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Venc"));
                }
            }
        }

        /// <summary>
        /// Unlike Fecha_Venc, this date has no column mapping and raises no event.
        /// </summary>
        public DateTime Fec_Venc_Ant
        {
            get { return _fec_Venc_Ant; }
            set
            {
                if (_fec_Venc_Ant != value)
                    _fec_Venc_Ant = value;
            }
        }



        /// <summary>
        /// Assigns without a change check and raises no event.
        /// </summary>
        public String Contexto_Origen
        {
            get { return _contexto_Origen; }
            set
            {                
                    _contexto_Origen = value;                                
            }
        }

        public bool IgnorarPagoDesdeDevolucion
        {
            get { return _ignorarPagoDesdeDevolucion; }
            set { _ignorarPagoDesdeDevolucion = value; }
        }

        public bool NoMostrarMensajGenerarPagoDevolucion
        {
            get { return _noMostrarMensajGenerarPagoDevolucion; }
            set { _noMostrarMensajGenerarPagoDevolucion = value; }
        }

        public bool SoloExcepcionPagoErrado
        {
            get { return _soloExcepcionPagoErrado; }
            set { _soloExcepcionPagoErrado = value; }
        }

        public string N_Cobro
        {
            get { return _nCobro; }
            set { _nCobro = value; }
        }

        public bool IgnorarPagoRetencion
        {
            get { return _ignorarPagoRetencion; }
            set { _ignorarPagoRetencion = value; }
        }

        public bool NoMostrarMensajPagoRetencion
        {
            get { return _noMostrarMensajPagoRetencion; }
            set { _noMostrarMensajPagoRetencion = value; }
        }

        public bool UtilizarNumeroComprobanteNuevo { get; set; }

        public DateTime Fec_Comprobante
        {
            get { return _fecComprobante; }
            set
            {

                if (_fecComprobante != value)
                {
                    _fecComprobante = value; ;
                }
            }
        }

        public string Nro_Comrpobante
        {
            get { return _nroComrpobante; }
            set
            {

                if (_nroComrpobante != value)
                {
                    _nroComrpobante = value; ;
                }
            }
        }


        [DatabaseColumnAttribute("Status", ColumnDomain.Char, Size = 1, Nullable = false)]
        public char Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Status"));
                }
            }
        }

        /// <summary>
        /// A new rate is pushed to every current line before the event, so the header and its lines
        /// hold the same Tasa. While Desactivar_OnPropertyChanged is set, the lines keep their old
        /// rate and only the header changes.
        /// </summary>
        [DatabaseColumnAttribute("Tasa", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                if (_tasa != value)
                {
                    _tasa = value;
                    if (!Desactivar_OnPropertyChanged)
                    {
                        foreach (TObjRgli obj in this.Renglones.Lista)
                            obj.Tasa = _tasa;

                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
                }
            }
        }

        [DatabaseColumnAttribute("N_Control", ColumnDomain.Char, Size = 20, Nullable = false)]
        public String Nro_Control
        {
            get { return _nroControl; }
            set
            {
                if (_nroControl != value)
                {
                    _nroControl = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Nro_Control"));
                }
            }
        }

        [DatabaseColumnAttribute("Porc_Desc_Glob", ColumnDomain.Char, Size = 15, Nullable = true)]
        public String Porc_Descuento
        {
            get { return _porcDescuento; }
            set
            {
                if (_porcDescuento != value)
                {
                    _porcDescuento = value;
                    // The computed amount is assigned through Monto_Desc rather than the field, so
                    // the full cascade runs: the line shares and Total_Neto are rebuilt. This step
                    // is skipped while ActualizarDescuentoGlobal runs, and when events are
                    // disabled the amount stays as it was.
                    if (!Desactivar_OnPropertyChanged)
                        if (!_ActualizandandoDescGlobal)
                            Monto_Desc = Math.Round(FuncionalidadesBO.CalcularMontoPorcentaje(_porcDescuento, _subTotal, true), 2);
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Descuento"));
                }
            }
        }

        [DatabaseColumnAttribute("Monto_Desc_Glob", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Monto_Desc
        {
            get { return _montoDescuento; }
            set
            {
                if (_montoDescuento != value)
                {
                    _montoDescuento = value;
                    if (!Desactivar_OnPropertyChanged)
                    {
                        // ActualizarDescuentoGlobal runs first. If Porc_Descuento is not empty, it
                        // overwrites the amount just assigned with the percentage of _subTotal, so
                        // a typed amount only sticks while the percentage is empty. The amount is
                        // then shared to the lines and the totals are rebuilt, in that order, so
                        // Total_Neto uses the final amount.
                        ActualizarDescuentoGlobal(OrigenCambioEncabezado.MontoDescGlobal);
                        ActualizarMontosRenglones(OrigenCambioEncabezado.MontoDescGlobal);
                        ActualizaMontosEncabezado(OrigenCambioEncabezado.MontoDescGlobal);
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Desc"));
                }
            }
        }

        /// <summary>
        /// Removing a line only marks the header as modified here; the amount bookkeeping happens
        /// in EliminarListaRenglones before the base removal.
        /// </summary>
        protected override void ArmarEventosAlEliminarListaRenglones(TObjRgli renglon)
        {
            Estado = AuxiliarDefinicionBO.Estado.Modificado;
        }

        /// <summary>
        /// The base hooks run first, then the header subscribes to the line's net and tax events.
        /// The cast goes through object because TObjRgli is constrained only to an interface while
        /// the events are declared on ProcesoVentaRenglonBO. A line of another type throws
        /// InvalidCastException here.
        /// </summary>
        protected override void ArmarEventosAlAgregarListaRenglones(TObjRgli renglon, bool calcular)
        {
            base.ArmarEventosAlAgregarListaRenglones(renglon, calcular);
            ((ProcesoVentaRenglonBO)(object)renglon).EventTotalNeto += new ProcesoVentaRenglonBO.DelegadoMontoTotal(ProcesoVentaBO_EventTotalNeto);
            ((ProcesoVentaRenglonBO)(object)renglon).EventTotalImpuesto += new ProcesoVentaRenglonBO.DelegadoMontoImpuesto(ProcesoVentaBO_EventTotalImpuesto);
        }

        /// <summary>
        /// Each subtraction goes through a setter, so the Subtotal change reruns the discount,
        /// surcharge, line-share and total cascade, and each Impuesto change rebuilds Total_Neto.
        /// Example: with header Subtotal 300 and Impuesto 48, removing a line with net 100, tax 16
        /// and a global-tax share of 0 leaves Subtotal 200 and Impuesto 32.
        /// </summary>
        public override void EliminarListaRenglones(TObjRgli renglon)
        {
            Subtotal -= renglon.Total_NetoReng;
            Impuesto -= renglon.Impuesto;
            Impuesto -= renglon.Monto_imp_afec_glob;
            base.EliminarListaRenglones(renglon);
        }

        /// <summary>
        /// View of Monto_Desc divided by Tasa. The setter converts back with value * Tasa rounded
        /// to 2 places and assigns only when that differs from the stored amount, so writing back
        /// an unchanged view starts no cascade. Example: Tasa 4 and value 12.50 give 50.00.
        /// </summary>
        public decimal Monto_Desc_OM
        {
            get
            {
                return Math.Round(_montoDescuento / _tasa, 2);
            }
            set
            {
                if (_montoDescuento != Math.Round(value * _tasa, 2))
                    Monto_Desc = Math.Round(value * _tasa, 2);
            }
        }

        [DatabaseColumnAttribute("Porc_Reca", ColumnDomain.Char, Size = 15, Nullable = false)]
        public String Porc_Recargo
        {
            get { return _porcRecargo; }
            set
            {
                if (_porcRecargo != value)
                {
                    _porcRecargo = value;
                    // Works like Porc_Descuento: the percentage of _subTotal is assigned through
                    // Monto_Recargo and cascades to the lines and totals. This is skipped while
                    // ActualizarRecargoGlobal runs or events are disabled.
                    if (!Desactivar_OnPropertyChanged)
                        if (!_ActualizandandoRecaGlobal)
                            Monto_Recargo = Math.Round(FuncionalidadesBO.CalcularMontoPorcentaje(_porcRecargo, _subTotal,
                                                                            true), 2);
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Recargo"));
                }
            }
        }

        [DatabaseColumnAttribute("Monto_Reca", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Monto_Recargo
        {
            get { return _montoRecargo; }
            set
            {
                if (_montoRecargo != value)
                {
                    _montoRecargo = value;
                    if (!Desactivar_OnPropertyChanged)
                    {
                        // As with Monto_Desc, a non-empty Porc_Recargo replaces the assigned
                        // amount before it is shared out and added into Total_Neto.
                        ActualizarRecargoGlobal(OrigenCambioEncabezado.MontoRecaGlobal);
                        ActualizarMontosRenglones(OrigenCambioEncabezado.MontoRecaGlobal);
                        ActualizaMontosEncabezado(OrigenCambioEncabezado.MontoRecaGlobal);
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Recargo"));
                }
            }
        }

        public decimal Monto_Recargo_OM
        {
            get
            {
                return Math.Round(_montoRecargo / _tasa, 2);
            }
            set
            {
                // Converts back with value * Tasa rounded to 2 places and assigns only on a real
                // change. Example: Tasa 2.5 and value 8 give 20.00.
                if (_montoRecargo != Math.Round(value * _tasa, 2))
                    Monto_Recargo = Math.Round(value * _tasa, 2);
            }
        }

        /// <summary>
        /// The Total_Neto setter and ActualizaMontosEncabezado also write this value, so a manually
        /// set Saldo is replaced whenever the totals are rebuilt.
        /// </summary>
        [DatabaseColumnAttribute("Saldo", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Saldo
        {
            get { return _saldo; }
            set
            {
                if (_saldo != value)
                {
                    _saldo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Saldo"));
                }
            }
        }

        /// <summary>
        /// The empty setter throws away assignments, so this is read-only in practice. Subtotal_OM,
        /// Impuesto_OM, Otros, Otros_OM and Total_Neto_OM work the same way.
        /// </summary>
        public decimal Saldo_OM
        {
            get { return Math.Round(_saldo / _tasa, 2); }
            set
            {
            }
        }

        [DatabaseColumnAttribute("Total_Bruto", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Subtotal
        {
            get { return _subTotal; }
            set
            {
                if (_subTotal != value)
                {
                    _subTotal = value;
                    if (!Desactivar_OnPropertyChanged)
                    {
                        // Order matters. Discount and surcharge are recomputed from their
                        // percentages first and written straight to their fields without events,
                        // so the line shares and Total_Neto rebuilt next use amounts that match
                        // the new subtotal.
                        ActualizarDescuentoGlobal(OrigenCambioEncabezado.SubTotal);
                        ActualizarRecargoGlobal(OrigenCambioEncabezado.SubTotal);
                        ActualizarMontosRenglones(OrigenCambioEncabezado.SubTotal);
                        ActualizaMontosEncabezado(OrigenCambioEncabezado.SubTotal);
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("Subtotal"));
                }
            }
        }

        public decimal Subtotal_OM
        {
            // Reads Tasa through the property rather than the field; both return the same value.
            get { return Math.Round(_subTotal / Tasa, 2); }
            set
            {
            }
        }

        [DatabaseColumnAttribute("Monto_Imp", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (_impuesto != value)
                {
                    _impuesto = value;
                    // A tax change only rebuilds the header totals; nothing is shared out to the
                    // lines.
                    if (!Desactivar_OnPropertyChanged)
                        ActualizaMontosEncabezado(OrigenCambioEncabezado.Impuesto);

                    OnPropertyChanged(new PropertyChangedEventArgs("Impuesto"));
                }
            }
        }

        public decimal Impuesto_OM
        {
            get { return Math.Round(_impuesto / _tasa, 2); }
            set
            {
            }
        }

        /// <summary>
        /// Neither Impuesto3 nor Otros_Licor takes part in Total_Neto or in any cascade; both only
        /// store a value and announce it.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Imp3", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Impuesto3
        {
            get { return _impuesto3; }
            set
            {
                if (_impuesto3 != value)
                {
                    _impuesto3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Impuesto3"));
                }
            }
        }

        public decimal Otros
        {
            // Adds all three Otros fields, including Otros_3, even though
            // ActualizaMontosEncabezado leaves Otros_3 out of Total_Neto.
            get { return Otros_1 + Otros_2 + Otros_3; }
            set
            {
            }
        }

        public decimal Otros_OM
        {
            get { return Math.Round(Otros / _tasa, 2); }
            set
            {
            }
        }

        [DatabaseColumnAttribute("Otros1", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Otros_1
        {
            get { return _otrs_1; }
            set
            {
                if (_otrs_1 != value)
                {
                    _otrs_1 = value;
                    // Otros_1 is shared out to the qualifying lines, then added into Total_Neto;
                    // Otros_2 follows the same two steps.
                    if (!Desactivar_OnPropertyChanged)
                    {
                        ActualizarMontosRenglones(OrigenCambioEncabezado.Otros1);
                        ActualizaMontosEncabezado(OrigenCambioEncabezado.Otros1);
                    }

                    OnPropertyChanged(new PropertyChangedEventArgs("Otros_1"));
                }
            }
        }

        public decimal Otros1_OM
        {
            get { return Math.Round(_otrs_1 / _tasa, 2); }
            set
            {
                if (_otrs_1 != Math.Round(value * _tasa, 2))
                    Otros_1 = Math.Round(value * _tasa, 2);
            }
        }

        [DatabaseColumnAttribute("Otros2", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Otros_2
        {
            get { return _otrs_2; }
            set
            {
                if (_otrs_2 != value)
                {
                    _otrs_2 = value;
                    if (!Desactivar_OnPropertyChanged)
                    {
                        ActualizarMontosRenglones(OrigenCambioEncabezado.Otros2);
                        ActualizaMontosEncabezado(OrigenCambioEncabezado.Otros2);
                    }

                    OnPropertyChanged(new PropertyChangedEventArgs("Otros_2"));
                }
            }
        }

        public decimal Otros2_OM
        {
            get { return Math.Round(_otrs_2 / _tasa, 2); }
            set
            {
                if (_otrs_2 != Math.Round(value * _tasa, 2))
                    Otros_2 = Math.Round(value * _tasa, 2);
            }
        }

        [DatabaseColumnAttribute("Otros3", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Otros_3
        {
            get { return _otrs_3; }
            set
            {
                if (_otrs_3 != value)
                {
                    // The flag stays set for the whole cascade. While it is set, the Total_Neto
                    // write reached from ActualizaMontosEncabezado neither stores a new total nor
                    // clears _otrs_3, although Saldo and the Total_Neto event still follow.
                    _ActualizandoRedondeo = true;
                    _otrs_3 = value;
                    if (!Desactivar_OnPropertyChanged)
                    {
                        ActualizarMontosRenglones(OrigenCambioEncabezado.Otros3);
                        ActualizaMontosEncabezado(OrigenCambioEncabezado.Otros3);
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("Otros_3"));
                    _ActualizandoRedondeo = false;
                }
            }
        }

        public decimal Otros3_OM
        {
            get { return Math.Round(_otrs_3 / _tasa, 2); }
            set
            {
                if (_otrs_3 != Math.Round(value * _tasa, 2))
                    Otros_3 = Math.Round(value * _tasa, 2);
            }
        }

        [DatabaseColumnAttribute("Monto_Imp2", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Otros_Licor
        {
            get { return _otrs_licor; }
            set
            {
                if (_otrs_licor != value)
                {
                    _otrs_licor = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Otros_Licor"));
                }
            }
        }

        [DatabaseColumnAttribute("Total_Neto", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Total_Neto
        {
            get { return _totalNeto; }
            set
            {
                if (_totalNeto != value)
                {
                    // For an existing document being edited, outside the Otros_3 cascade, a new
                    // total clears _otrs_3 directly, with no event and no line update. Example:
                    // Estado Modificado, TipoObjeto Viejo and _otrs_3 = 0.40; assigning 113 leaves
                    // _otrs_3 = 0 and _totalNeto = 113.
                    if (Estado.Equals(AuxiliarDefinicionBOBase.Estado.Modificado) && TipoObjeto == AuxiliarDefinicionBO.TipoObjeto.Viejo && !_ActualizandoRedondeo)
                    {
                        _otrs_3 = new decimal(0);
                        _totalNeto = value;
                    }

                    // Outside the Otros_3 cascade the value is always stored; inside it the stored
                    // total stays unchanged.
                    if (!_ActualizandoRedondeo)
                        _totalNeto = value;

                    // Saldo takes the assigned value, not the stored _totalNeto;
                    // ActualizaMontosEncabezado then sets Saldo from Total_Neto again. With events
                    // disabled, Saldo is left as it was.
                    if (!Desactivar_OnPropertyChanged)
                    {
                        _saldo = value;
                        OnPropertyChanged(new PropertyChangedEventArgs("Saldo"));
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_Neto"));
                }
            }
        }

        public decimal Total_Neto_OM
        {
            get { return Math.Round(_totalNeto / _tasa, 2); }
            set
            {
            }
        }

        public AuxiliarDefinicionBO.TipoManejoStock UtilizarTipoManejoStock
        {
            get { return _tipoManejoStock; }
            set
            {
                if (_tipoManejoStock != value)
                {
                    _tipoManejoStock = value;
                }
            }
        }

        [DatabaseColumnAttribute("Comentario", ColumnDomain.String, Size = 60, Nullable = false)]
        public String Comentario
        {
            get { return _comentario; }
            set
            {
                if (_comentario != value)
                {
                    _comentario = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        [DatabaseColumnAttribute("Dir_Ent", ColumnDomain.String, Size = 60, Nullable = true)]
        public String Dir_Entrega
        {
            get { return _dirEntrega; }
            set
            {
                if (_dirEntrega != value)
                {
                    _dirEntrega = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dir_Entrega"));
                }
            }
        }

        [DatabaseColumnAttribute("Contrib", ColumnDomain.Boolean, Nullable = false)]
        public Boolean Contribuyente
        {
            get { return _contrib; }
            set
            {
                if (_contrib != value)
                {
                    _contrib = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Contribuyente"));
                }
            }
        }

        [DatabaseColumnAttribute("Impresa", ColumnDomain.Boolean, Nullable = false)]
        public Boolean Impresa
        {
            get { return _impresa; }
            set
            {
                if (_impresa != value)
                {
                    _impresa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Impresa"));
                }
            }
        }

        [DatabaseColumnAttribute("Salestax", ColumnDomain.String, Size = 60, Nullable = true)]
        public String Salestax
        {
            get { return _numTurno; }
            set
            {
                if (_numTurno != value)
                {
                    _numTurno = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Salestax"));
                }
            }
        }

        [DatabaseColumnAttribute("Impfis", ColumnDomain.String, Size = 60, Nullable = true)]
        public String Serial_ImpFiscal
        {
            get { return _serialImpFiscal; }
            set
            {
                if (_serialImpFiscal != value)
                {
                    _serialImpFiscal = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Serial_ImpFiscal"));
                }
            }
        }

        [DatabaseColumnAttribute("Impfisfac", ColumnDomain.String, Size = 60, Nullable = true)]
        public String Num_FactFiscal
        {
            get { return _numFiscalFact; }
            set
            {
                if (_numFiscalFact != value)
                {
                    _numFiscalFact = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Num_FactFiscal"));
                }
            }
        }

        [DatabaseColumnAttribute("Ven_Ter", ColumnDomain.Boolean, Nullable = true)]
        public Boolean Ven_Ter
        {
            get { return _venTer; }
            set
            {
                if (_venTer != value)
                {
                    _venTer = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ven_Ter"));
                }
            }
        }

        /// <summary>
        /// NumCom and FecCom carry CRUD = 2 like the Cl_ properties below, but unlike those they
        /// raise change events.
        /// </summary>
        [DatabaseColumnAttribute("Numcom", ColumnDomain.Integer, Nullable = false, CRUD = 2)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom != value)
                {
                    _numCom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
                }
            }
        }

        [DatabaseColumnAttribute("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = 2)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom != value)
                {
                    _fecCom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
                }
            }
        }

        [DatabaseColumnAttribute("Dis_Cen", ColumnDomain.String, Nullable = true)]
        public String Dis_Cen
        {
            get { return _disCen; }
            set
            {
                if (_disCen != value)
                {
                    _disCen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// The Cl_ properties and Nro_Doc only store their values: each carries CRUD = 2 and raises
        /// no change event.
        /// </summary>
        [DatabaseColumnAttribute("Plaz_pag", ColumnDomain.Integer, CRUD = 2, Nullable = true)]
        public Int32 Cl_DiasCredito
        {
            get { return _CLdiasCredito; }
            set
            {
                if (_CLdiasCredito != value)
                {
                    _CLdiasCredito = value;
                }
            }
        }

        [DatabaseColumnAttribute("Sincredito", ColumnDomain.Boolean, CRUD = 2, Nullable = true)]
        public bool Cl_SinCredito
        {
            get { return _CLcredito; }
            set
            {
                if (_CLcredito != value)
                {
                    _CLcredito = value;
                }
            }
        }

        /// <summary>
        /// Maps to the column name Co_Ven, the same name used by Co_Vendedor, but with different
        /// attribute settings.
        /// </summary>
        [DatabaseColumnAttribute("Co_Ven", ColumnDomain.String, CRUD = 2, Nullable = true)]
        public String Cl_Vendedor
        {
            get { return _CLvendedor; }
            set
            {
                if (_CLvendedor != value)
                {
                    _CLvendedor = value;
                }
            }
        }

        [DatabaseColumnAttribute("Desc_Glob", ColumnDomain.Decimal, CRUD = 2, Nullable = true)]
        public Decimal Cl_PorcDescuento
        {
            get { return _CLdescuento; }
            set
            {
                if (_CLdescuento != value)
                {
                    _CLdescuento = value;
                }
            }
        }

        [DatabaseColumnAttribute("Dir_Ent2", ColumnDomain.String, CRUD = 2, Nullable = true)]
        public String Cl_DirEntrega
        {
            get { return _CLdirentrega; }
            set
            {
                if (_CLdirentrega != value)
                {
                    _CLdirentrega = value;
                }
            }
        }

        [DatabaseColumnAttribute("Tip_Cli", ColumnDomain.String, CRUD = 2, Nullable = true)]
        public String Cl_TipoCliente
        {
            get { return _CLtipoCliente; }
            set
            {
                if (_CLtipoCliente != value)
                {
                    _CLtipoCliente = value;
                }
            }
        }

        [DatabaseColumnAttribute("Nro_Doc", ColumnDomain.Char, CRUD = 2, Size = 20, Nullable = true)]
        public String Nro_Doc
        {
            get { return _Nro_Doc; }
            set
            {
                if (_Nro_Doc != value)
                {
                    _Nro_Doc = value;
                }
            }
        }


        /// <summary>
        /// Lazy creation with a check, then the lock, then a second check, so two threads arriving
        /// together create only one FuncionesBO; later reads skip the lock. The result is typed as
        /// IFuncionesBO, but the stored instance is always a FuncionesBO.
        /// </summary>
        public IFuncionesBO FuncionalidadesBO
        {
            get
            {
                if (Object.Equals(_funciones, null))
                {
                    lock (Padlock)
                    {
                        if (Object.Equals(_funciones, null))
                            _funciones = new FuncionesBO();
                    }
                }
                return _funciones;
                
            }
        }

        public AuxiliarDefinicionBO.IdPantalla Contexto
        {
            get { return _contexto; }
            set
            {
                    _contexto = value;
            }
        }

        public bool EsImportacion
        {
            get { return _esImportacion; }
            set
            {
                _esImportacion = value;
            }
        }

        public bool EsFiltrarNavegacionImportacion
        {
            get { return _esFiltrarNavegacionImportacion; }
            set
            {
                _esFiltrarNavegacionImportacion = value;
            }
        }

        public AuxiliarDefinicionBO.IdPantalla ContextoDestinoImportacion
        {
            get { return _contextoDestinoImportar; }
            set
            {
                _contextoDestinoImportar = value;
            }
        }

        /// <summary>
        /// The Conf_Proceso_MargenGanancia value and the Existe_Conf_ flags are only stored here;
        /// no calculation in this class reads them.
        /// </summary>
        public Int32 Conf_Proceso_MargenGanancia
        {
            get { return _conf_Proceso_MargenGanancia; }
            set
            {
                if (_conf_Proceso_MargenGanancia != value)
                {
                    _conf_Proceso_MargenGanancia = value;
                }
            }
        }
        public bool Existe_Conf_Proceso_ClienteSobregirado
        {
            get { return _existe_Conf_Proceso_ClienteSobregirado; }
            set
            {
                if (_existe_Conf_Proceso_ClienteSobregirado != value)
                {
                    _existe_Conf_Proceso_ClienteSobregirado = value;
                }
            }
        }

        public bool Existe_Conf_Proceso_RestringirFactVencida
        {
            get { return _existe_Conf_Proceso_RestringirFactVencida; }
            set
            {
                if (_existe_Conf_Proceso_RestringirFactVencida != value)
                {
                    _existe_Conf_Proceso_RestringirFactVencida = value;
                }
            }
        }

        /// <summary>
        /// False only when the document is not an entity being edited and no line has a nonzero
        /// Total_Art or Stotal_Art. In every other case it is true.
        /// </summary>
        public bool IgnorarCalculos
        {
            get
            {
                // Being edited means Estado Modificado together with TipoObjeto PadrePorCampo or
                // Viejo. A modified object of any other TipoObjeto still yields false when every
                // line has zero Total_Art and Stotal_Art, and so does an empty line list.
                if (!(Estado.Equals(AuxiliarDefinicionBO.Estado.Modificado) && TipoObjeto.Equals(AuxiliarDefinicionBO.TipoObjeto.PadrePorCampo))
                   && !(Estado.Equals(AuxiliarDefinicionBO.Estado.Modificado) && TipoObjeto.Equals(AuxiliarDefinicionBO.TipoObjeto.Viejo))
                   && !(this.Renglones.Lista.Exists(delegate(TObjRgli p) { return p.Total_Art != 0; }))
                   && !(this.Renglones.Lista.Exists(delegate(TObjRgli p) { return p.Stotal_Art != 0; })))
                    return (false);
                else return (true);
            }
        }
        public bool Existe_Conf_Proceso_NoImprimirMasUnaVez
        {
            get { return _existe_Conf_Proceso_NoImprimirMasUnaVez; }
            set
            {
                if (_existe_Conf_Proceso_NoImprimirMasUnaVez != value)
                {
                    _existe_Conf_Proceso_NoImprimirMasUnaVez = value;
                }
            }
        }
        public bool Existe_Conf_Proceso_RestringirCheqDevuelto
        {
            get { return _existe_Conf_Proceso_RestringirCheqDevuelto; }
            set
            {
                if (_existe_Conf_Proceso_RestringirCheqDevuelto != value)
                {
                    _existe_Conf_Proceso_RestringirCheqDevuelto = value;
                }
            }
        }

        /// <summary>
        /// The rounding settings only store and announce their values; this class does not apply
        /// them in any calculation.
        /// </summary>
        public Boolean Redondeo
        {
            get { return _Redondeo; }
            set
            {
                if (_Redondeo != value)
                {
                    _Redondeo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Redondeo"));
                }
            }
        }
        public Int32 Tipo_Redondeo
        {
            get { return _Tipo_Redondeo; }
            set
            {
                if (_Tipo_Redondeo != value)
                {
                    _Tipo_Redondeo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Redondeo"));
                }
            }
        }
        public String Valor_Redondeo
        {
            get { return _Valor_Redondeo; }
            set
            {
                if (_Valor_Redondeo != value)
                {
                    _Valor_Redondeo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Valor_Redondeo"));
                }
            }
        }

        /// <summary>
        /// These flags are only stored; nothing in this class reads them.
        /// </summary>
        public bool FacturarDesdeOtroProceso
        {
            get { return _facturarDesdeOtroProceso; }
            set
            {
                if (_facturarDesdeOtroProceso != value)
                {
                    _facturarDesdeOtroProceso = value;
                }
            }
        }

        public bool ConservarPrecios
        {
            get { return _ConservarPrecios; }
            set
            {
                if (_ConservarPrecios != value)
                {
                    _ConservarPrecios = value;
                }
            }
        }

        public bool MostrarMensajeConservarPrecios
        {
            get { return _MostrarMensajeConservarPrecios; }
            set
            {
                if (_MostrarMensajeConservarPrecios != value)
                {
                    _MostrarMensajeConservarPrecios = value;
                }
            }
        }

        public override void AgregarListaRenglones(int iPos, TObjRgli renglon)
        {
            // The line gets the header's Tasa before the base adds it, so it holds the same rate
            // as soon as it is added.
            renglon.Tasa = Tasa;
            base.AgregarListaRenglones(iPos, renglon);
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // After deserialization, each line is hooked again through the one-argument
            // ArmarEventosAlAgregarListaRenglones. The null checks let an object with no line list
            // come back without error.
            if (Renglones != null && Renglones.Lista != null)
            {
                foreach (TObjRgli renglon in Renglones.Lista)
                    ArmarEventosAlAgregarListaRenglones(renglon);
            }
        }

        private void ProcesoVentaBO_EventTotalImpuesto(decimal valor)
        {
            // Ignores the argument and rebuilds the tax from scratch: the sum of each line's
            // Impuesto plus Monto_imp_afec_glob, rounded to 2 places with the default to-even rule
            // of decimal.Round. Example: line amounts 1.115 and 1.010 sum to 2.125, stored as
            // 2.12. Assigning Impuesto then rebuilds Total_Neto.
            decimal totalImpuesto = 0;
            foreach (TObjRgli renglon in Renglones.Lista)
                totalImpuesto += renglon.Monto_imp_afec_glob + renglon.Impuesto;
            Impuesto = decimal.Round(totalImpuesto, 2);
        }

        private void ProcesoVentaBO_EventTotalNeto(decimal valor)
        {
            // The argument is added to the current Subtotal instead of replacing it, then rounded
            // away from zero. Example: 100.00 + 12.345 = 112.345, stored as 112.35. Going through
            // the Subtotal setter runs the full recalculation.
            Subtotal = decimal.Round(Subtotal + valor, 2, MidpointRounding.AwayFromZero);
        }

        private void ActualizaMontosEncabezado(OrigenCambioEncabezado CampoOrigen)
        {
            // Re-entry guard: when a setter reaches this method while totals are being rebuilt, or
            // while lines receive their shares, it returns without recomputing.
            if (_ActualizandoMontosEncabezado)
                return;

            _ActualizandoMontosEncabezado = true;
            // Otros_3 is not part of the total. Example: subtotal 100, tax 16, surcharge 5,
            // discount 10, Otros_1 2 and Otros_2 0 give 113. Saldo is then set from the stored
            // Total_Neto, which inside the Otros_3 cascade is still the old total.
            Total_Neto = _subTotal + _impuesto + _montoRecargo - _montoDescuento + _otrs_1 + _otrs_2;
            Saldo = Total_Neto;
            _ActualizandoMontosEncabezado = false;
        }

        private void ActualizarMontosRenglones(OrigenCambioEncabezado CampoOrigen)
        {
            // Selects the lines that take a share and has FuncionalidadesBO spread the header
            // amount over them against _subTotal. The guard flag is raised around each call so
            // line changes do not rebuild header totals halfway through; every caller rebuilds
            // them afterwards. The flag is reset to false rather than to its earlier value.
            List<TObjRgli> renglones;

            if (CampoOrigen == OrigenCambioEncabezado.MontoDescGlobal)
            {
                // ToList builds a new list, so if the helper reassigns the ref argument, only this
                // local copy is replaced, never Renglones.Lista.
                renglones = Renglones.Lista.Where(EsRenglonParaDescuentoGlobal).ToList();
                _ActualizandoMontosEncabezado = true;
                FuncionalidadesBO.CalcularProporcionMontoDescGlobRenglon(ref renglones, _subTotal, _montoDescuento);
                _ActualizandoMontosEncabezado = false;
            }

            if (CampoOrigen == OrigenCambioEncabezado.MontoRecaGlobal)
            {
                renglones = Renglones.Lista.Where(EsRenglonParaRecargoGlobal).ToList();
                _ActualizandoMontosEncabezado = true;
                FuncionalidadesBO.CalcularProporcionMontoRecaGlobRenglon(ref renglones, _subTotal, _montoRecargo);
                _ActualizandoMontosEncabezado = false;
            }

            if (CampoOrigen == OrigenCambioEncabezado.Otros1)
            {
                renglones = Renglones.Lista.Where(EsRenglonParaOtros1).ToList();
                _ActualizandoMontosEncabezado = true;
                FuncionalidadesBO.CalcularMontoOtros_1xRenglon(ref renglones, _subTotal, _otrs_1);
                _ActualizandoMontosEncabezado = false;
            }

            if (CampoOrigen == OrigenCambioEncabezado.Otros2)
            {
                renglones = Renglones.Lista.Where(EsRenglonParaOtros2).ToList();
                _ActualizandoMontosEncabezado = true;
                FuncionalidadesBO.CalcularMontoOtros_2xRenglon(ref renglones, _subTotal, _otrs_2);
                _ActualizandoMontosEncabezado = false;
            }

            if (CampoOrigen == OrigenCambioEncabezado.Otros3)
            {
                renglones = Renglones.Lista.Where(EsRenglonParaOtros3).ToList();
                _ActualizandoMontosEncabezado = true;
                FuncionalidadesBO.CalcularMontoOtros_3xRenglon(ref renglones, _subTotal, _otrs_3);
                _ActualizandoMontosEncabezado = false;
            }

            if (CampoOrigen == OrigenCambioEncabezado.SubTotal)
            {
                renglones = Renglones.Lista.Where(EsRenglonParaSubTotal).ToList();
                _ActualizandoMontosEncabezado = true;
                // A subtotal change re-spreads every amount. Discount and surcharge are re-spread
                // only when above zero, so at zero the lines keep their previous shares. The three
                // Otros amounts are always re-spread, even at zero.
                if (_montoDescuento > 0)
                    FuncionalidadesBO.CalcularProporcionMontoDescGlobRenglon(ref renglones, _subTotal, _montoDescuento);
                if (_montoRecargo > 0)
                    FuncionalidadesBO.CalcularProporcionMontoRecaGlobRenglon(ref renglones, _subTotal, _montoRecargo);
                FuncionalidadesBO.CalcularMontoOtros_1xRenglon(ref renglones, _subTotal, _otrs_1);
                FuncionalidadesBO.CalcularMontoOtros_2xRenglon(ref renglones, _subTotal, _otrs_2);
                FuncionalidadesBO.CalcularMontoOtros_3xRenglon(ref renglones, _subTotal, _otrs_3);
                _ActualizandoMontosEncabezado = false;
            }
        }

        public void AgregarEventoActualizarPk()
        {
            // Subscribes each current line to EventCambioPK. Lines added later are not covered,
            // and calling this twice subscribes each line twice.
            Renglones.Lista.ForEach(AgregarEventoActualizarPkRenglon);
        }

        /// <summary>
        /// A key change of the header (EventCambioPK) reaches the line through ActualizarPKs.
        /// </summary>
        private void AgregarEventoActualizarPkRenglon(TObjRgli renglon)
        {
            EventCambioPK += renglon.ActualizarPKs;
        }

        /// <summary>
        /// The global amounts are shared out only over lines that are not of type Lineas.
        /// </summary>
        private bool EsRenglonParaDescuentoGlobal(TObjRgli renglon)
        {
            return renglon.TipoLineaFactura != AuxiliarDefinicionBO.TipoLineaFactura.Lineas;
        }

        /// <summary>
        /// All the selectors reuse this one rule, so changing it changes which lines take discount,
        /// surcharge, Otros and subtotal shares.
        /// </summary>
        private bool EsRenglonParaRecargoGlobal(TObjRgli renglon) { return EsRenglonParaDescuentoGlobal(renglon); }

        private bool EsRenglonParaOtros1(TObjRgli renglon) { return EsRenglonParaDescuentoGlobal(renglon); }

        private bool EsRenglonParaOtros2(TObjRgli renglon) { return EsRenglonParaDescuentoGlobal(renglon); }

        private bool EsRenglonParaOtros3(TObjRgli renglon) { return EsRenglonParaDescuentoGlobal(renglon); }

        private bool EsRenglonParaSubTotal(TObjRgli renglon) { return EsRenglonParaDescuentoGlobal(renglon); }

        private void ActualizarDescuentoGlobal(OrigenCambioEncabezado CampoOrigen)
        {
            // Writes the field rather than Monto_Desc, so no event and no line update run here;
            // the caller performs those steps. An empty Porc_Descuento leaves the amount as
            // assigned; otherwise the computed amount replaces it.
            _ActualizandandoDescGlobal = true;
            if (Porc_Descuento != string.Empty)
                _montoDescuento = Math.Round(FuncionalidadesBO.CalcularMontoPorcentaje(_porcDescuento, _subTotal, true), 2);
            _ActualizandandoDescGlobal = false;
        }

        private void ActualizarRecargoGlobal(OrigenCambioEncabezado CampoOrigen)
        {
            // Same rule for the surcharge: a non-empty Porc_Recargo replaces _montoRecargo with
            // its percentage of _subTotal, written without events.
            _ActualizandandoRecaGlobal = true;
            if (Porc_Recargo != string.Empty)
                _montoRecargo = Math.Round(FuncionalidadesBO.CalcularMontoPorcentaje(_porcRecargo, _subTotal, true), 2);
            _ActualizandandoRecaGlobal = false;
        }
    }
}
