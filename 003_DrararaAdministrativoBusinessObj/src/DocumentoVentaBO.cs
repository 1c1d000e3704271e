/*
 * Holds one sales document of the saDocumentoVenta table as a bindable business object, with
 * properties mapped to columns through DatabaseColumnAttribute and line items typed through the
 * generic base class. Most setters ignore equal values, store the field and raise PropertyChanged,
 * and the key setters also report the change to the base class. The amounts form a chain: gross
 * amount, surcharge and global discount give TotalSinImpuesto, from which ActualizarMontos derives
 * the tax and the net total. The net total in turn carries Saldo along while the two are equal.
 * The _OM properties show amounts in the other currency by dividing by Tasa on read, and those
 * with setters multiply by Tasa on write. Reentry flags stop the percent and amount setters from
 * calling each other endlessly, the recalculation methods do nothing while Aut is true, and
 * setters skip them while the base flag Desactivar_OnPropertyChanged is set.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Administrativo.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Maps the class to saDocumentoVenta. Campo1 and Campo2 are declared as class-level columns
    /// with no matching property here, both with CRUD 16, unlike the property columns further down.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saDocumentoVenta")]
    //COLUMNAS CLAVES NO VISIBLES PARA EL USUARIO
    [DatabaseColumnAttribute("Campo1", ColumnDomain.Char, Size = 20, CRUD = 16)]
    [DatabaseColumnAttribute("Campo2", ColumnDomain.Char, Size = 6, CRUD = 16)]

    public class DocumentoVentaBO : TablaConRenglonesBO<DocumentoVentaRenglonBO, IDocumentoVentaRenglonBO>, IDocumentoVentaBO
    {
        #region Atributos
        //PRIMARY KEY
        private DateTime _fecComprobante;
        private string _nroComrpobante;
        private string _pk_Co_Tipo_Doc = string.Empty;

        //ATRIBUTOS DE LA ENTIDAD 
        private string _codigoconsecutivo;
        private string _codigonrocontrol;
        private string _nro_Doc=string.Empty;
        private string _co_cli=string.Empty;
        private bool montoCero;
        private DateTime _fec_reg = DateTime.Today; 
        private DateTime _fec_emis = DateTime.Today;
        private bool _anulado = false;
        private bool _aut = false;
        private bool _contrib = false;
        private string _observa = string.Empty;
        private string _doc_Orig = string.Empty;
        private string _nro_orig = string.Empty;
        private string _nro_che = string.Empty;
        private string _co_ven = string.Empty;
        /// <summary>
        /// Exchange factor read by every _OM property. It starts at 1, and Total_Neto_OM and
        /// Saldo_OM treat exactly 1 as no conversion and return 0. A value of 0 makes the dividing
        /// getters throw DivideByZeroException.
        /// </summary>
        private decimal _tasa = 1;
        /// <summary>
        /// Outstanding balance. The Total_Neto setter overwrites it whenever it still equals the
        /// old net total, and Status reads it to decide between Pendiente and Pagado.
        /// </summary>
        private decimal _saldo = 0; 
        private DateTime _feccom; 
        private int _numCom;
        private string _dis_cen = string.Empty;
        private decimal _porc_imp2 = 0;
        private decimal _porc_imp3 = 0;
        private decimal _comis1 = 0;
        private decimal _comis2 = 0;
        private decimal _comis3 = 0;
        private decimal _comis4 = 0;
        private decimal _adicional = 0;
        private decimal _otros1 = 0;
        private decimal _otros2 = 0;
        private decimal _otros3 = 0;
        private string _n_control = string.Empty;
        private string _salestax = string.Empty;
        private bool _ven_ter = false;
        private string _co_mone = string.Empty;
        private string _mov_Ban = string.Empty;
        private DateTime _fec_Venc = DateTime.Today;
        private decimal _comis5 = 0;
        private decimal _comis6 = 0;
        private string _impFisFac = string.Empty;
        private string _impFis=string.Empty;
        decimal _iva = 0;
        /// <summary>
        /// NonSerialized keeps this field out of serialized copies, so a deserialized instance
        /// reads Dias_Venc as 0 because field initializers do not run on deserialization.
        /// </summary>
        [NonSerialized]
        private int _dias_venc = 0;

        //ATRIBUTOS CALCULADOS
        private decimal _total_Bruto = 0;
        private decimal _monto_imp3 = 0;
        private decimal _monto_imp2 = 0;
        private decimal _monto_Reca = 0;
        private decimal _total_Neto = 0;
        /// <summary>
        /// Starts as '1'. ExistenRenglones writes '\0' straight into this field when it turns true,
        /// bypassing the Tipo_Imp setter and its notification.
        /// </summary>
        private char? _tipo_Imp = '1';
        private string _num_comprobante = string.Empty;
        private decimal _porc_imp = 0;
        private decimal _monto_Desc_Glob = 0;
        private decimal _totalSinImpuesto = 0;
        private string _co_Ban;
        private bool _procesamientoPago = false;
        private string _recargo;
        /// <summary>
        /// Created on first use by FuncionalidadesBO, so each instance ends up with its own
        /// FuncionesBO helper.
        /// </summary>
        private IFuncionesBO _funciones = null;
        private DateTime _fecha_Cheque = DateTime.Today;
        private string _descuentos;
        /// <summary>
        /// Copy of the last tax amount stored through Monto_Imp; Monto_Imp_OM reads this value
        /// instead of Monto_Imp.
        /// </summary>
        private decimal _monto_ImpOriginal;
        private bool _Redondeo = false;
        private int _Tipo_Redondeo = 0;
        private string _Valor_Redondeo = string.Empty;
        /// <summary>
        /// Set while ActualizarMontos runs, so a call arriving during the pass, for instance from a
        /// PropertyChanged handler, returns at once.
        /// </summary>
        private bool _ActualizandoMontos;
        /// <summary>
        /// Set by ActualizandoDescuentoGlobal while it writes Porc_Desc_Glob, so that setter only
        /// stores the text and does not turn it back into an amount and call Monto_Desc_Glob again.
        /// </summary>
        private bool _ActualizandandoDescGlobal;
        /// <summary>
        /// Surcharge counterpart of the flag above: set by ActualizandoRecargoGlobal so that
        /// writing Porc_Reca does not call Monto_Reca again.
        /// </summary>
        private bool _ActualizandandoRecaGlobal;
        private char _signoVsTipo;
        private bool _cobrarParEmp;
        private decimal _monto_Obj;
        private bool _aplica_DxPP_Venta;
        private bool _aplica_RIva_Venta;
        private bool _existeDOCReng;
        private string _Cod_cta;
        private string _Des_Ban;
        private string _imp_Nro_Z;
        private bool _existFacturaReg;
        private int _tipoOrigen;
        private bool ignorarPagoRetencion;
        private bool noMostrarMensajPagoRetencion;
        private bool utilizarNumeroComprobanteNuevo;
        private bool _montoCero = true;
        private decimal _tasaDocumento = 0;
        private decimal _porc5 = 0;
        private decimal _hasta1 = 0;
        private string _tipoCliente;
        private decimal _hasta2 = 0;
        private decimal _hasta3 = 0;
        private decimal _hasta4 = 0;
        private decimal _hasta5 = 0;
        private decimal _porc6 = 0;
        private decimal _porc4 = 0;
        private decimal _porc3 = 0;
        private decimal _porc1 = 0;
        private decimal _porc2 = 0;
        private bool _existenRenglones;
        private bool _existeCobroRetenIva;
        private bool _existeCobroRetenIslr;
        /// <summary>
        /// Static, so this one lock serializes the lazy creation in FuncionalidadesBO across all
        /// instances, although each instance stores its own result.
        /// </summary>
        private static readonly object Padlock = new object();
        
        #endregion

        #region Constructor
        public DocumentoVentaBO()
            : base()
        { }
        #endregion

        #region Propiedades

        #region PropiedadesBO

        #region ColumnasTablas

        #region Columnas PK

        /// <summary>
        /// CodigoConsecutivo and CodigoNroControl carry no column attribute and raise no
        /// PropertyChanged; the setters only skip equal values.
        /// </summary>
        public string CodigoConsecutivo
        {
            get { return _codigoconsecutivo; }
            set
            {
                if (object.Equals(_codigoconsecutivo, value)) return;
                _codigoconsecutivo = value;
            }
        }

        public string CodigoNroControl
        {
            get { return _codigonrocontrol; }
            set
            {
                if (object.Equals(_codigonrocontrol, value)) return;
                _codigonrocontrol = value;
            }
        }

        /// <summary>
        /// The same property is declared against two key columns, Nro_DocOri flagged GetObjectOld
        /// and Nro_Doc, with different CRUD values. The setter raises PropertyChanged first and
        /// then passes the new value and the property name to the base class through
        /// InvokeEventCambioPK.
        /// </summary>
        [DatabaseColumnAttribute("Nro_DocOri", ColumnDomain.Char, Size = 20, GetObjectOld = true, IsPk = true, CRUD = 12)]
        [DatabaseColumnAttribute("Nro_Doc", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 71)]
        public string Pk_Nro_Doc
        {
            get
            {
                return _nro_Doc;
            }
            set
            {
                if (object.Equals(_nro_Doc, value)) return;
                _nro_Doc = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Nro_Doc"));
                base.InvokeEventCambioPK(value, "Pk_Nro_Doc");
            }
        }

        /// <summary>
        /// Second key part, declared the same way against Co_Tipo_DocOri and Co_Tipo_Doc, and
        /// reporting its changes to the base class in the same order.
        /// </summary>
        [DatabaseColumnAttribute("Co_Tipo_DocOri", ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("Co_Tipo_Doc", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 71)]
        public string Pk_Co_Tipo_Doc
        {
            get
            {
                return _pk_Co_Tipo_Doc;
            }
            set
            {
                if (object.Equals(_pk_Co_Tipo_Doc, value)) return;
                _pk_Co_Tipo_Doc = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tipo_Doc"));
                base.InvokeEventCambioPK(value, "Pk_Co_Tipo_Doc");
            }
        }

        /// <summary>
        /// Not flagged IsPk, yet its setter also calls InvokeEventCambioPK, so the base class hears
        /// about changes to it the same way as for the two key properties.
        /// </summary>
        [DatabaseColumnAttribute("Doc_Orig", ColumnDomain.String, Size = 6, CRUD = 7)]
        public string Doc_Orig
        {
            get { return _doc_Orig; }
            set
            {
                if (object.Equals(_doc_Orig, value)) return;
                _doc_Orig = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Doc_Orig"));
                base.InvokeEventCambioPK(value, "Doc_Orig");
            }
        }
        #endregion

        [DatabaseColumnAttribute("Co_Cli", ColumnDomain.String, Size = 16)]
        public string Co_Cli
        {
            get { return _co_cli; }
            set
            {
                if (object.Equals(_co_cli, value)) return;
                _co_cli = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Cli"));
            }
        }
        /// <summary>
        /// Net total in the other currency. It returns 0 when Tasa is exactly 1, and otherwise the
        /// stored net total divided by Tasa and rounded to 2 places; for example, 100 with Tasa 4.5
        /// gives 22.22. The empty setter discards any value assigned.
        /// </summary>
        public decimal Total_Neto_OM
        {
            get
            {
                if (_tasa == 1) //cuando la No hay conversion de moneda
                {
                    return 0;
                }
                return Math.Round(_total_Neto / _tasa,2); //cuando la hay conversion de moneda
            }
            set
            {
            }
        }
        /// <summary>
        /// Plain flag kept in montoCero, with no column attribute and no change notification.
        /// </summary>
        public bool MontoCero
        {
            get { return this.montoCero; }
            set { this.montoCero = value; }
        }

        /// <summary>
        /// Like Monto_Obj, Aplica_DxPP_Venta, Aplica_RIva_Venta and ExisteDocReng, this column
        /// setter only skips equal values and stores the new one. It raises no PropertyChanged, so
        /// bound views are not told of the change.
        /// </summary>
        [DatabaseColumnAttribute("cobrarParEmp", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool CobrarParEmp
        {
            get { return _cobrarParEmp; }
            set
            {
                if (_cobrarParEmp == value) return;
                _cobrarParEmp = value;
            }
        }

        [DatabaseColumnAttribute("Co_Mone", ColumnDomain.String, Size = 6)]
        public string Co_Mone
        {
            get { return _co_mone; }
            set
            {
                if (object.Equals(_co_mone, value)) return;
                _co_mone = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Mone"));
            }
        }

        [DatabaseColumnAttribute("Monto_Obj", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal Monto_Obj
        {
            get { return _monto_Obj; }
            set
            {
                if (_monto_Obj == value) return;
                _monto_Obj = value;
            }
        }

        [DatabaseColumnAttribute("Aplica_DxPP_venta", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Aplica_DxPP_Venta
        {
            get { return _aplica_DxPP_Venta; }
            set
            {
                if (_aplica_DxPP_Venta == value) return;
                _aplica_DxPP_Venta = value;
            }
        }

        [DatabaseColumnAttribute("Aplica_RIva_Venta", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Aplica_RIva_Venta
        {
            get { return _aplica_RIva_Venta; }
            set
            {
                if (_aplica_RIva_Venta == value) return;
                _aplica_RIva_Venta = value;
            }
        }

        /// <summary>
        /// Defaults to today's date when the object is constructed, as do Fec_Emis, Fec_Venc and
        /// Fecha_Cheque.
        /// </summary>
        [DatabaseColumnAttribute("Fec_Reg", ColumnDomain.DateTime)]
        public DateTime Fec_Reg
        {
            get { return _fec_reg; }
            set
            {
                if (object.Equals(_fec_reg, value)) return;
                _fec_reg = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Fec_Reg"));
            }
        }

        [DatabaseColumnAttribute("Fec_Emis", ColumnDomain.DateTime)]
        public DateTime Fec_Emis
        {
            get { return _fec_emis; }
            set
            {
                if (object.Equals(_fec_emis, value)) return;
                _fec_emis = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
            }
        }

        [DatabaseColumnAttribute("Anulado", ColumnDomain.Boolean)]
        public bool Anulado
        {
            get { return _anulado; }
            set
            {
                if (object.Equals(_anulado, value)) return;
                _anulado = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Anulado"));
            }
        }

        [DatabaseColumnAttribute("Adicional", ColumnDomain.Float)]
        public decimal Adicional
        {
            get { return _adicional; }
            set
            {
                if (object.Equals(_adicional, value)) return;
                _adicional = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Adicional"));
            }
        }

        [DatabaseColumnAttribute("Mov_Ban", ColumnDomain.String, Size = 20)]
        public string Mov_Ban
        {
            get { return _mov_Ban; }
            set
            {
                if (object.Equals(_mov_Ban, value)) return;
                _mov_Ban = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Mov_Ban"));
            }
        }

        [DatabaseColumnAttribute("SignoVsTipo", ColumnDomain.Char, Size = 1, Nullable = false, CRUD = 2)]
        public char SignoVsTipo
        {
            get { return _signoVsTipo; }
            set
            {
                if (_signoVsTipo == value) return;
                _signoVsTipo = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("SignoVsTipo"));
            }
        }

        [DatabaseColumnAttribute("ExisteDocReng", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExisteDocReng
        {
            get { return _existeDOCReng; }
            set
            {
                if (_existeDOCReng == value) return;
                _existeDOCReng = value;
            }
        }

        [DatabaseColumnAttribute("Aut", ColumnDomain.Boolean)]
        public bool Aut
        {
            get { return _aut; }
            set
            {
                if (object.Equals(_aut, value)) return;
                _aut = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Aut"));
            }
        }

        [DatabaseColumnAttribute("Contrib", ColumnDomain.Boolean)]
        public bool Contrib
        {
            get { return _contrib; }
            set
            {
                if (object.Equals(_contrib, value)) return;
                _contrib = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Contrib"));
            }
        }

        [DatabaseColumnAttribute("Observa", ColumnDomain.String, Size = 120, IsDescripcion = true)]
        public string Observa
        {
            get { return _observa; }
            set
            {
                if (object.Equals(_observa, value)) return;
                _observa = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Observa"));
            }
        }

        [DatabaseColumnAttribute("Nro_Orig", ColumnDomain.String, Size = 20)]
        public string Nro_Orig
        {
            get { return _nro_orig; }
            set
            {
                if (object.Equals(_nro_orig, value)) return;
                _nro_orig = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Nro_Orig"));
            }
        }

        [DatabaseColumnAttribute("Nro_Che", ColumnDomain.String, Size = 20)]
        public string Nro_Che
        {
            get { return _nro_che; }
            set
            {
                if (object.Equals(_nro_che, value)) return;
                _nro_che = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Nro_Che"));
            }
        }

        [DatabaseColumnAttribute("Co_Ven", ColumnDomain.String, Size = 6)]
        public string Co_Ven
        {
            get { return _co_ven; }
            set
            {
                if (object.Equals(_co_ven, value)) return;
                _co_ven = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Ven"));
            }
        }

        /// <summary>
        /// Changing Tasa raises only its own notification. Stored amounts keep their values; only
        /// the _OM readings shift, because they divide by the new rate.
        /// </summary>
        [DatabaseColumnAttribute("Tasa", ColumnDomain.Float)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                if (object.Equals(_tasa, value)) return;
                _tasa = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
            }
        }

        /// <summary>
        /// Separate rate that starts at 0. No conversion in this class reads it; the _OM properties
        /// all use Tasa.
        /// </summary>
        [DatabaseColumnAttribute("TasaDocumento", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal TasaDocumento
        {
            get { return _tasaDocumento; }
            set
            {
                if (_tasaDocumento == value) return;
                _tasaDocumento = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("TasaDocumento"));
            }
        }

        /// <summary>
        /// Nullable char that starts at '1'. object.Equals compares the boxed values, so null
        /// against null is skipped like any other equal pair.
        /// </summary>
        [DatabaseColumnAttribute("Tipo_Imp", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char? Tipo_Imp
        {
            get { return _tipo_Imp; }
            set
            {
                if (object.Equals(_tipo_Imp, value)) return;

                _tipo_Imp = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp"));
            }
        }

        /// <summary>
        /// Gross amount from which every derived figure starts. Unless Desactivar_OnPropertyChanged
        /// is set, a change first refreshes the discount and surcharge percent text from their
        /// amounts, then the tax and the net total, and only after that raises Total_Bruto.
        /// </summary>
        [DatabaseColumnAttribute("Total_Bruto", ColumnDomain.Float)]
        public decimal Total_Bruto
        {
            get { return _total_Bruto; }
            set
            {
                
                if (object.Equals(_total_Bruto, value)) return;
                _total_Bruto = value;
                // The discount and surcharge amounts stay fixed and only their percent text is
                // recomputed. For example, a discount of 15 on a gross of 200 reads 7.5, and after
                // the gross becomes 300 the amount is still 15 and the percent becomes 5.
                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.ActualizandoDescuentoGlobal();
                    this.ActualizandoRecargoGlobal();
                    this.ActualizarMontos();
                }
                this.OnPropertyChanged(new PropertyChangedEventArgs("Total_Bruto"));
            }
        }

        /// <summary>
        /// Gross amount in the other currency. Reading divides by Tasa and rounds to 2 places.
        /// Writing multiplies by Tasa, rounds to 2 places and runs the same cascade as Total_Bruto,
        /// raising the Total_Bruto notification rather than one of its own.
        /// </summary>
        public decimal Total_Bruto_OM
        {
            get
            {
                return Math.Round(_total_Bruto / _tasa, 2);
            }
            set
            {
                // For example, 100 entered with Tasa 4.5 stores 450.00 as the gross amount, and
                // reading it back gives 100.00.
                decimal obtenido = Math.Round(value * _tasa, 2);
                if (object.Equals(_total_Bruto, obtenido)) return;
                _total_Bruto = obtenido;
                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.ActualizandoDescuentoGlobal();
                    this.ActualizandoRecargoGlobal();
                    this.ActualizarMontos();
                }
                this.OnPropertyChanged(new PropertyChangedEventArgs("Total_Bruto"));
            }
        }

        /// <summary>
        /// Net total, normally written by ActualizarMontos. The old value is compared with Saldo
        /// before it is overwritten.
        /// </summary>
        [DatabaseColumnAttribute("Total_Neto", ColumnDomain.Float)]
        public decimal Total_Neto
        {
            get { return _total_Neto; }
            set
            {
                if (object.Equals(_total_Neto, value)) return;
                // While the balance still equals the old net total, it moves with it: with both at
                // 231.20, setting 240 makes Saldo 240 too. Once a payment has made them differ,
                // Saldo is left alone. No Saldo notification is raised for this change.
                if (object.Equals(_saldo, _total_Neto)) _saldo = value;
                _total_Neto = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Total_Neto"));
            }
        }

        /// <summary>
        /// Surcharge amount. Outside Desactivar_OnPropertyChanged, a change refreshes the surcharge
        /// percent text and then the tax and the net total before notifying.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Reca", ColumnDomain.Float)]
        public decimal Monto_Reca
        {
            get { return _monto_Reca; }
            set
            {
                if (_monto_Reca == value) return;
                _monto_Reca = value;

                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.ActualizandoRecargoGlobal();
                    this.ActualizarMontos();
                }
                this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Reca"));
            }
        }

        /// <summary>
        /// Converts like Total_Bruto_OM and raises the Monto_Reca notification; for example, 10
        /// entered with Tasa 2 stores 20.00.
        /// </summary>
        public decimal Monto_Reca_OM
        {
            get
            {
                return Math.Round(_monto_Reca / _tasa, 2);
            }
            set
            {
                decimal obtenido = Math.Round(value * _tasa, 2);
                if (_monto_Reca == obtenido) return;

                _monto_Reca = obtenido;

                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.ActualizandoRecargoGlobal();
                    this.ActualizarMontos();
                }
                this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Reca"));
            }
        }

        /// <summary>
        /// Shares _recargo with Porc_Reca, so both read the same percent text. Unlike Porc_Reca,
        /// this setter always turns the text into an amount through
        /// FuncionalidadesBO.CalcularMontoPorcentaje against Total_Bruto. It does so without the
        /// 5-place rounding and without checking Desactivar_OnPropertyChanged or the surcharge
        /// reentry flag.
        /// </summary>
        public string Recargo
        {
            get
            {
                return _recargo;
            }
            set
            {
                if (object.Equals(_recargo, value)) return;

                _recargo = value;
                // Assigning Monto_Reca runs its own cascade, which can rewrite _recargo through
                // Porc_Reca before the Recargo notification below is raised.
                Monto_Reca = FuncionalidadesBO.CalcularMontoPorcentaje(value, Total_Bruto, true);

                this.OnPropertyChanged(new PropertyChangedEventArgs("Recargo"));
            }
        }

        /// <summary>
        /// Creates the FuncionesBO helper lazily with double-checked locking. The outer test avoids
        /// taking the lock once the helper exists, and the inner test stops two threads that both
        /// passed the outer test from creating two helpers.
        /// </summary>
        public IFuncionesBO FuncionalidadesBO
        {
            get
            {
                if (object.Equals(_funciones, null))
                {
                    lock (Padlock)
                    {
                        if (object.Equals(_funciones, null))
                            _funciones = new FuncionesBO();
                    }
                }
                return _funciones;
            }
        }

        /// <summary>
        /// Tax amount, normally written by ActualizarMontos. A change first copies the value into
        /// Monto_ImpOriginal, raising that notification, and then stores it here; an equal value
        /// does nothing at all.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Imp", ColumnDomain.Float)]
        public decimal Monto_Imp
        {
            get { return _iva; }
            set
            {
                if (_iva != value)
                {
                    //Se conserva el monto de impuesto calculado, sin sobre carga por el redondeo
                    Monto_ImpOriginal = value;

                    _iva = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Imp"));
                }
            }
        }

        /// <summary>
        /// Divides Monto_ImpOriginal, not Monto_Imp, by Tasa. Because every change through
        /// Monto_Imp also writes Monto_ImpOriginal, the two differ only when Monto_ImpOriginal is
        /// set on its own. The empty setter ignores assignments.
        /// </summary>
        public decimal Monto_Imp_OM
        {
            get
            {
                //DEVOLVIENDO EL IVA ORIGINAL QUE SIN SOBRE CARGA POR EL REDONDEO.
                return Math.Round(_monto_ImpOriginal / _tasa, 2);
            }
            set
            {
            }
        }
        /// <summary>
        /// Unlike most setters, Monto_Imp2 and Monto_Imp3 stay silent while
        /// Desactivar_OnPropertyChanged is set, and neither one feeds ActualizarMontos.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Imp2", ColumnDomain.Float)]
        public decimal Monto_Imp2
        {
            get { return _monto_imp2; }
            set
            {
                if (object.Equals(_monto_imp2, value)) return;

                _monto_imp2 = value;
                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Imp2"));
                }
            }
        }

        [DatabaseColumnAttribute("Monto_Imp3", ColumnDomain.Float)]
        public decimal Monto_Imp3
        {
            get { return _monto_imp3; }
            set
            {
                if (object.Equals(_monto_imp3, value)) return;

                _monto_imp3 = value;
                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Imp3"));
                }
            }
        }

        /// <summary>
        /// Besides direct writes, the balance follows Total_Neto while the two are equal, and
        /// Status derives the paid state from it.
        /// </summary>
        [DatabaseColumnAttribute("Saldo", ColumnDomain.Float)]
        public decimal Saldo
        {
            get { return _saldo; }
            set
            {
                if (_saldo != value)
                {
                    _saldo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Saldo"));
                }
            }
        }

        [DatabaseColumnAttribute("Feccom", ColumnDomain.DateTime, CRUD = 2)]
        public DateTime FecCom
        {
            get { return _feccom; }
            set
            {
                if (object.Equals(_feccom, value)) return;
                _feccom = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        [DatabaseColumnAttribute("NumCom", ColumnDomain.Integer, CRUD = 2)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                if (object.Equals(_numCom, value)) return;
                _numCom = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        [DatabaseColumnAttribute("N_Control", ColumnDomain.String, Size = 20)]
        public string N_Control
        {
            get { return _n_control; }
            set
            {
                if (object.Equals(_n_control, value)) return;
                _n_control = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("N_Control"));
            }
        }

        [DatabaseColumnAttribute("fecha_che", ColumnDomain.DateTime, Size = 15, CRUD = 2)]
        public DateTime Fecha_Cheque 
        {
            get { return _fecha_Cheque; }
            set
            {
                if (_fecha_Cheque == value) return;
                _fecha_Cheque = value;
                // The notification carries the column name fecha_che, not the property name
                // Fecha_Cheque, so a listener that matches on the property name does not see it.
                OnPropertyChanged(new PropertyChangedEventArgs("fecha_che"));
            }
        }

        [DatabaseColumnAttribute("cod_cta ", ColumnDomain.Char, Size = 15, CRUD = 2)]
        public string Cod_cta 
        {
            get { return _Cod_cta; }
            set
            {
                if (_Cod_cta == value) return;
                _Cod_cta = value;
                // Same pattern: the event name is cod_cta in lower case, which differs from the
                // property name Cod_cta.
                OnPropertyChanged(new PropertyChangedEventArgs("cod_cta"));
            }
        }

        [DatabaseColumnAttribute("Des_Ban", ColumnDomain.Char, Nullable = false, CRUD = 2)]
        public string Des_Ban
        {
            get { return _Des_Ban; }
            set
            {
                if (_Des_Ban == value) return;
                _Des_Ban = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Ban"));
            }
        }

        [DatabaseColumnAttribute("Num_Comprobante", ColumnDomain.String, Size = 14)]
        public string Num_Comprobante
        {
            get { return _num_comprobante; }
            set
            {
                if (object.Equals(_num_comprobante, value)) return;
                _num_comprobante = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Num_Comprobante"));
            }
        }

        [DatabaseColumnAttribute("Dis_Cen", ColumnDomain.String)]
        public string Dis_Cen
        {
            get { return _dis_cen; }
            set
            {
                if (object.Equals(_dis_cen, value)) return;
                _dis_cen = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        [DatabaseColumnAttribute("Comis1", ColumnDomain.Float)]
        public decimal Comis1
        {
            get { return _comis1; }
            set
            {
                if (object.Equals(_comis1, value)) return;
                _comis1 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Comis1"));
            }
        }

        [DatabaseColumnAttribute("Comis2", ColumnDomain.Float)]
        public decimal Comis2
        {
            get { return _comis2; }
            set
            {
                if (object.Equals(_comis2, value)) return;
                _comis2 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Comis2"));
            }
        }

        [DatabaseColumnAttribute("Comis3", ColumnDomain.Float)]
        public decimal Comis3
        {
            get { return _comis3; }
            set
            {
                if (object.Equals(_comis3, value)) return;
                _comis3 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Comis3"));
            }
        }

        [DatabaseColumnAttribute("Comis4", ColumnDomain.Float)]
        public decimal Comis4
        {
            get { return _comis4; }
            set
            {
                if (object.Equals(_comis4, value)) return;
                _comis4 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Comis4"));
            }
        }

        /// <summary>
        /// Extra charge added after the tax in the net total. Outside Desactivar_OnPropertyChanged,
        /// each change reruns ActualizarMontos before notifying; Otros2 and Otros3 behave the same
        /// way.
        /// </summary>
        [DatabaseColumnAttribute("Otros1", ColumnDomain.Float)]
        public decimal Otros1
        {
            get { return _otros1; }
            set
            {
                if (object.Equals(_otros1, value)) return;
                _otros1 = value;

                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.ActualizarMontos();
                }
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros1"));
            }
        }


        /// <summary>
        /// Reading goes through the Otros1 property and divides by Tasa. Writing multiplies by
        /// Tasa, rounds to 2 places and bypasses the Otros1 setter, repeating its cascade and
        /// notification by hand; Otros2_OM and Otros3_OM follow the same scheme.
        /// </summary>
        public decimal Otros1_OM
        {
            get
            {
                return Math.Round(Otros1/ _tasa, 2);
            }
            set
            {
                decimal obtenido = Math.Round(value * _tasa, 2);
                if (_otros1 == obtenido) return;
                _otros1 = obtenido;
                if (!base.Desactivar_OnPropertyChanged) this.ActualizarMontos();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros1"));
            }
        }


        [DatabaseColumnAttribute("Otros2", ColumnDomain.Float)]
        public decimal Otros2
        {
            get { return _otros2; }
            set
            {
                if (object.Equals(_otros2, value)) return;
                _otros2 = value;
                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.ActualizarMontos();
                }
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros2"));
            }
        }

        public decimal Otros2_OM
        {
            get
            {
                return Math.Round(_otros2 / _tasa, 2);
            }
            set
            {
                decimal obtenido = Math.Round(value * _tasa, 2);
                if (_otros2 == obtenido) return;
                _otros2 = obtenido;
                if (!base.Desactivar_OnPropertyChanged) this.ActualizarMontos();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros2"));
            }
        }

        [DatabaseColumnAttribute("Otros3", ColumnDomain.Float)]
        public decimal Otros3
        {
            get { return _otros3; }
            set
            {
                if (object.Equals(_otros3, value)) return;
                _otros3 = value;

                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.ActualizarMontos();
                }

                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros3"));
            }
        }

        public decimal Otros3_OM
        {
            get
            {
                return Math.Round(_otros3 / _tasa, 2);
            }
            set
            {
                decimal obtenido = Math.Round(value * _tasa, 2);
                if (_otros3 == obtenido) return;
                _otros3 = obtenido;
                if (!base.Desactivar_OnPropertyChanged) this.ActualizarMontos();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Otros3"));
            }
        }

        /// <summary>
        /// Discount percent held as text. Outside Desactivar_OnPropertyChanged and outside
        /// ActualizandoDescuentoGlobal, writing it passes the text and the gross amount to
        /// FuncionalidadesBO.CalcularMontoPorcentaje and assigns the result, rounded to 5 places,
        /// to Monto_Desc_Glob. That assignment then refreshes the tax and the net total.
        /// </summary>
        [DatabaseColumnAttribute("Porc_Desc_Glob", ColumnDomain.String, Size = 15)]
        public string Porc_Desc_Glob
        {
            get
            {
                return _descuentos;
            }
            set
            {
                if (object.Equals(_descuentos, value)) return;
                _descuentos = value;
                // The reentry flag matters because the Monto_Desc_Glob setter calls
                // ActualizandoDescuentoGlobal, which writes this property again; with the flag
                // set, that write only stores the text.
                if (!base.Desactivar_OnPropertyChanged)
                    if (!_ActualizandandoDescGlobal)
                        this.Monto_Desc_Glob = Math.Round(FuncionalidadesBO.CalcularMontoPorcentaje(_descuentos, _total_Bruto, true), 5);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_Desc_Glob"));
            }
        }

        /// <summary>
        /// Discount amount subtracted in TotalSinImpuesto. A change outside
        /// Desactivar_OnPropertyChanged rewrites the percent text from the new amount and then
        /// recomputes the tax and the net total.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Desc_Glob", ColumnDomain.Float)]
        public decimal Monto_Desc_Glob
        {
            get { return _monto_Desc_Glob; }
            set
            {
                if (_monto_Desc_Glob == value) return;
                _monto_Desc_Glob = value;

                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.ActualizandoDescuentoGlobal();
                    this.ActualizarMontos();
                }

                this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Desc_Glob"));
            }
        }

        /// <summary>
        /// Converted like the other _OM amounts and raises the Monto_Desc_Glob notification; for
        /// example, 5 entered with Tasa 3 stores 15.00.
        /// </summary>
        public decimal Monto_Desc_Glob_OM
        {
            get
            {
                return Math.Round(_monto_Desc_Glob / _tasa, 2);
            }
            set
            {
                decimal obtenido = Math.Round(value * _tasa, 2);
                if (_monto_Desc_Glob == obtenido) return;
                _monto_Desc_Glob = obtenido;

                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.ActualizandoDescuentoGlobal();
                    this.ActualizarMontos();
                }

                this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Desc_Glob"));
            }
        }

        /// <summary>
        /// Surcharge percent, sharing _recargo with Recargo. It mirrors Porc_Desc_Glob: outside
        /// Desactivar_OnPropertyChanged and the surcharge reentry flag, it turns the text into an
        /// amount of _total_Bruto, rounds it to 5 places and assigns it to Monto_Reca.
        /// </summary>
        [DatabaseColumnAttribute("Porc_Reca", ColumnDomain.String, Size = 15)]
        public string Porc_Reca
        {
            get
            {
                return _recargo;
            }
            set
            {
                if (object.Equals(_recargo, value)) return;
                _recargo = value;
                // Same reentry reasoning as for the discount: the Monto_Reca setter calls
                // ActualizandoRecargoGlobal, which writes this property back while the flag is
                // set.
                if (!base.Desactivar_OnPropertyChanged)
                    if (!_ActualizandandoRecaGlobal)
                        this.Monto_Reca = Math.Round(FuncionalidadesBO.CalcularMontoPorcentaje(_recargo, _total_Bruto, true), 5);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_Reca"));
            }
        }

        /// <summary>
        /// Tax rate in percent used by ActualizarMontos; changing it reruns that method unless
        /// Desactivar_OnPropertyChanged is set. Porc_Imp2 and Porc_Imp3 below only store their
        /// value and trigger no recalculation.
        /// </summary>
        [DatabaseColumnAttribute("Porc_Imp", ColumnDomain.Float, Nullable = false)]
        public decimal Porc_Imp
        {
            get { return _porc_imp; }
            set
            {
                if (object.Equals(_porc_imp, value)) return;
                _porc_imp = value;

                if (!base.Desactivar_OnPropertyChanged)
                {
                    this.ActualizarMontos();
                }
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp"));
            }
        }

        [DatabaseColumnAttribute("Porc_Imp2", ColumnDomain.Float)]
        public decimal Porc_Imp2
        {
            get { return _porc_imp2; }
            set
            {
                if (object.Equals(_porc_imp2, value)) return;
                _porc_imp2 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp2"));
            }
        }

        [DatabaseColumnAttribute("Porc_Imp3", ColumnDomain.Float)]
        public decimal Porc_Imp3
        {
            get { return _porc_imp3; }
            set
            {
                if (object.Equals(_porc_imp3, value)) return;
                _porc_imp3 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp3"));
            }
        }

        [DatabaseColumnAttribute("Salestax", ColumnDomain.String, Size = 8)]
        public string Salestax
        {
            get { return _salestax; }
            set
            {
                if (object.Equals(_salestax, value)) return;
                _salestax = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Salestax"));
            }
        }

        [DatabaseColumnAttribute("Ven_Ter", ColumnDomain.Boolean)]
        public bool Ven_Ter
        {
            get { return _ven_ter; }
            set
            {
                if (object.Equals(_ven_ter, value)) return;
                _ven_ter = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Ven_Ter"));
            }
        }

        [DatabaseColumnAttribute("Fec_Venc", ColumnDomain.DateTime)]
        public DateTime Fec_Venc
        {
            get { return _fec_Venc; }
            set
            {
                if (object.Equals(_fec_Venc, value)) return;
                _fec_Venc = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Fec_Venc"));
            }
        }

        [DatabaseColumnAttribute("Comis5", ColumnDomain.Float)]
        public decimal Comis5
        {
            get { return _comis5; }
            set
            {
                if (object.Equals(_comis5, value)) return;
                _comis5 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Comis5"));
            }
        }

        [DatabaseColumnAttribute("Comis6", ColumnDomain.Float)]
        public decimal Comis6
        {
            get { return _comis6; }
            set
            {
                if (object.Equals(_comis6, value)) return;
                _comis6 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Comis6"));
            }
        }

        [DatabaseColumnAttribute("ImpFis", ColumnDomain.String, Size = 20, Nullable = true, CRUD = 2)]
        public string ImpFis
        {
            get { return _impFis; }
            set
            {
                if (object.Equals(_impFis, value)) return;
                _impFis = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ImpFis"));
            }
        }

        [DatabaseColumnAttribute("ImpFisFac", ColumnDomain.String, Size = 15, Nullable = true, CRUD = 2)]
        public string ImpFisFac
        {
            get { return _impFisFac; }
            set
            {
                if (object.Equals(_impFisFac, value)) return;
                _impFisFac = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ImpFisFac"));
            }
        }

        [DatabaseColumnAttribute("Imp_Nro_Z", ColumnDomain.Char, Size = 15, Nullable = true, CRUD = 2)]
        public string Imp_Nro_Z
        {
            get { return _imp_Nro_Z; }
            set
            {
                if (object.Equals(_imp_Nro_Z, value)) return;
                _imp_Nro_Z = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imp_Nro_Z"));
            }
        }

        /// <summary>
        /// Not a column, and its field is excluded from serialization.
        /// </summary>
        public int Dias_Venc
        {
            get { return _dias_venc; }
            set
            {
                if (object.Equals(_dias_venc, value)) return;
                _dias_venc = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Dias_Venc"));
            }
        }

        #endregion

        #region ColumnasCalculadas
        /// <summary>
        /// Follows the Total_Neto_OM rule: 0 when Tasa is exactly 1, otherwise the balance divided
        /// by Tasa and rounded to 2 places. Assignments are discarded.
        /// </summary>
        public decimal Saldo_OM
        {
            get
            {
                if (_tasa == 1) //cuando la No hay conversion de moneda
                {
                    return 0;
                }
                return Math.Round(_saldo / _tasa,2); //cuando la hay conversion de moneda
            }
            set
            {
            }
        }

        /// <summary>
        /// Amount before tax: gross plus surcharge minus global discount, rounded to 2 places. For
        /// example, 200 + 10 - 15 gives 195.00.
        /// </summary>
        public decimal TotalSinImpuesto
        {
            get
            {
                 // Every read also stores the result in _totalSinImpuesto; there is no setter.
                 _totalSinImpuesto= decimal.Round(_total_Bruto + _monto_Reca - _monto_Desc_Glob, 2);
                 return _totalSinImpuesto;
            }
        }

        /// <summary>
        /// Divides the unrounded sum by Tasa and rounds only once, so the result can differ in the
        /// last cent from TotalSinImpuesto divided by Tasa. The empty setter ignores assignments.
        /// </summary>
        public decimal TotalSinImpuesto_OM
        {
            get
            {
                decimal total = _total_Bruto + _monto_Reca - _monto_Desc_Glob;
                return Math.Round(total / _tasa, 2);
            }
            set
            {
            }
        }

        /// <summary>
        /// Sum of the three extra charges. Assigning it puts the whole value into Otros1 after
        /// zeroing Otros2 and Otros3, and each of those reruns ActualizarMontos on its own if it
        /// changed.
        /// </summary>
        public decimal Monto_Otr
        {
            get
            {
                return Otros1 + Otros2 + Otros3;
            }
            set
            {
                Otros2 = 0;
                Otros3 = 0;
                // The zeroing happens before the equality test. With Otros 10, 5 and 5, assigning
                // 10 clears Otros2 and Otros3 and then returns because Otros1 is already 10,
                // leaving a sum of 10 and raising no Monto_Otr notification.
                if (object.Equals(_otros1, value)) return;
                Otros1 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Otr"));
            }
        }

        /// <summary>
        /// Same as Monto_Otr in the other currency: the _OM setters of Otros2 and Otros3 store 0,
        /// and the new value goes through Otros1_OM, which multiplies it by Tasa.
        /// </summary>
        public decimal Monto_Otr_OM
        {
            get
            {
                return Otros1_OM + Otros2_OM + Otros3_OM;
            }
            set
            {
                Otros2_OM = 0;
                Otros3_OM = 0;
                // The test compares against the rounded reading of Otros1_OM. With Otros1 at 10
                // and Tasa 3 the reading is 3.33, so assigning 3.33 returns and stores nothing,
                // although 3.33 times 3 would be 9.99.
                if (object.Equals(Otros1_OM, value)) return;
                Otros1_OM = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Otr_OM"));
            }
        }
        /// <summary>
        /// Declared non-nullable for the column, while the backing field starts as null until a
        /// value is assigned.
        /// </summary>
        [DatabaseColumnAttribute("Co_Ban", ColumnDomain.Char, Size = 6, Nullable = false, CRUD = 2)]
        public string Co_Ban
        {
            get
            {
                return _co_Ban;
            }
            set
            {
                if (_co_Ban == value) return;
                _co_Ban = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban"));
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Recomputes the tax amount and the net total from TotalSinImpuesto, Porc_Imp and the
        /// three extra charges, and is called by the setters of every amount and rate that feeds
        /// them. It does nothing while Aut is true, which leaves any Monto_Imp and Total_Neto set
        /// directly untouched.
        /// </summary>
        public void ActualizarMontos()
        {
            if (!this.Aut)
            {
                // Returns at once on reentry; the flag is cleared only after both assignments
                // below have run.
                if (_ActualizandoMontos) return;
                _ActualizandoMontos = true;
                // Worked example: gross 200, surcharge 10 and discount 15 give 195.00 before tax.
                // At Porc_Imp 16 the tax is 31.20, and with extras summing to 5 the net total
                // becomes 231.20.
                this.Monto_Imp = Math.Round(this.TotalSinImpuesto * (this.Porc_Imp / 100), 2);
                // TotalSinImpuesto is read again here and rounds on each read, so the net total
                // adds the same rounded base that the tax was figured on.
                this.Total_Neto = this.TotalSinImpuesto + this.Monto_Imp + this.Otros1 + this.Otros2 + this.Otros3;
                _ActualizandoMontos = false;
            }
        }

        /// <summary>
        /// Rewrites the discount percent text from the current discount and gross amounts, with the
        /// reentry flag set so that Porc_Desc_Glob only stores the text. It is skipped while Aut is
        /// true, and when the gross amount is 0 no percent is computed, which avoids dividing by
        /// zero.
        /// </summary>
        private void ActualizandoDescuentoGlobal()
        {
            if (!this.Aut)
            {
                _ActualizandandoDescGlobal = true;
                // Builds a writable copy of the current culture with a period as decimal
                // separator, so the percent text reads, for example, 7.5 even where the culture
                // uses a comma.
                System.Globalization.CultureInfo formato =
                    new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);
                formato.NumberFormat.NumberDecimalSeparator = ".";
                if (_total_Bruto != 0)
                {
                    // For example, a discount of 15 on a gross of 200 gives 7.5. A result that
                    // rounds to 0, such as 0.004 on 200, leaves the percent empty instead of
                    // writing 0.
                    decimal valor = Math.Round((_monto_Desc_Glob * 100) / _total_Bruto, 2);
                    if (valor == 0) this.Porc_Desc_Glob = string.Empty;
                    else this.Porc_Desc_Glob = valor.ToString(formato);
                    _ActualizandandoDescGlobal = false;
                }
            }
        }

        /// <summary>
        /// Surcharge counterpart of ActualizandoDescuentoGlobal. From Monto_Reca and the gross
        /// amount it writes Porc_Reca under the surcharge reentry flag, and through the shared
        /// field also the text read by Recargo; for example, 10 on 200 gives 5.
        /// </summary>
        private void ActualizandoRecargoGlobal()
        {
            if (!this.Aut)
            {
                _ActualizandandoRecaGlobal = true;
                System.Globalization.CultureInfo formato =
                    new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);
                formato.NumberFormat.NumberDecimalSeparator = ".";
                if (_total_Bruto != 0)
                {
                    decimal valor = Math.Round((_monto_Reca * 100) / _total_Bruto, 2);
                    if (valor == 0) this.Porc_Reca = string.Empty;
                    else this.Porc_Reca = valor.ToString(formato);
                    _ActualizandandoRecaGlobal = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// In-memory flag with no column attribute and no notification.
        /// </summary>
        public bool ProcesamientoPago
        {
            get
            {
                return _procesamientoPago;
            }
            set
            {
                if (_procesamientoPago == value) return;
                _procesamientoPago = value;
            }
        }

        /// <summary>
        /// Derived label: a new object is always Pendiente, and otherwise a positive balance gives
        /// Pendiente while a zero or negative balance gives Pagado.
        /// </summary>
        public string Status
        {
            get
            {
                string oResult;
                // TipoObjeto comes from the base class; a new document reads Pendiente whatever
                // its balance.
                if (this.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Nuevo)
                    oResult = "Pendiente";
                else
                {
                    oResult = _saldo > 0 ? "Pendiente" : "Pagado";
                    if (object.Equals(_saldo, 0m))
                        oResult = "Pagado";
                }
                return oResult;
            }
        }

        /// <summary>
        /// Tax amount kept apart from Monto_Imp. The Monto_Imp setter writes it first, and
        /// Monto_Imp_OM reads only this value.
        /// </summary>
        public decimal Monto_ImpOriginal
        {
            get { return _monto_ImpOriginal; }
            set
            {
                if (_monto_ImpOriginal == value) return;
                _monto_ImpOriginal = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_ImpOriginal"));
            }
        }

        #region Redondeo
        /// <summary>
        /// Redondeo, Tipo_Redondeo and Valor_Redondeo carry no column attribute and notify on
        /// change; no calculation in this class reads them.
        /// </summary>
        public bool Redondeo
        {
            get { return _Redondeo; }
            set
            {
                if (_Redondeo == value) return;
                _Redondeo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Redondeo"));
            }
        }

        public int Tipo_Redondeo
        {
            get { return _Tipo_Redondeo; }
            set
            {
                if (_Tipo_Redondeo == value) return;
                _Tipo_Redondeo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Redondeo"));
            }
        }

        public string Valor_Redondeo
        {
            get { return _Valor_Redondeo; }
            set
            {
                if (_Valor_Redondeo == value) return;
                _Valor_Redondeo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Valor_Redondeo"));
            }
        }
        #endregion

        [DatabaseColumnAttribute("ExistFacturaReg", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExistFacturaReg
        {
            get { return _existFacturaReg; }
            set
            {
                if (object.Equals(_existFacturaReg, value)) return;
                _existFacturaReg = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ExistFacturaReg"));
            }
        }

        [DatabaseColumnAttribute("Tipo_Origen", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Origen
        {
            get { return _tipoOrigen; }
            set
            {
                if (object.Equals(_tipoOrigen, value)) return;
                _tipoOrigen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Origen"));
            }
        }

        /// <summary>
        /// IgnorarPagoRetencion, NoMostrarMensajPagoRetencion and UtilizarNumeroComprobanteNuevo
        /// are plain switches with no column attribute and no notification; nothing in this class
        /// reads them.
        /// </summary>
        public bool IgnorarPagoRetencion
        {
            get { return ignorarPagoRetencion; }
            set { ignorarPagoRetencion = value; }
        }

        public bool NoMostrarMensajPagoRetencion
        {
            get { return noMostrarMensajPagoRetencion; }
            set { noMostrarMensajPagoRetencion = value; }
        }

        public bool UtilizarNumeroComprobanteNuevo
        {
            get { return utilizarNumeroComprobanteNuevo; }
            set { utilizarNumeroComprobanteNuevo = value; }
        }

        /// <summary>
        /// Fec_Comprobante and Nro_Comrpobante are plain accessors without equality checks or
        /// notifications. The date starts as DateTime.MinValue and the number as null.
        /// </summary>
        public DateTime Fec_Comprobante
        {
            get
            {
                return _fecComprobante;
            }
            set
            {
                _fecComprobante = value;
            }
        }

        public string Nro_Comrpobante
        {
            get
            {
                return _nroComrpobante;
            }
            set
            {
                _nroComrpobante = value;
            }
        }

        #region RetencionIva_Islr
        /// <summary>
        /// TipoCliente and the Hasta and Porc values below are columns stored as given, each
        /// raising its own notification on change; this class applies no rule that links them.
        /// </summary>
        [DatabaseColumnAttribute("TipoCliente", ColumnDomain.Char, Nullable = false, CRUD = 2)]
        public string TipoCliente
        {
            get
            {
                return _tipoCliente;
            }
            set
            {
                if (_tipoCliente == value) return;
                _tipoCliente = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("TipoCliente"));
            }
        }

        [DatabaseColumnAttribute("Hasta1", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Hasta1
        {
            get
            {
                return _hasta1;
            }
            set
            {
                if (_hasta1 == value) return;
                _hasta1 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Hasta1"));
            }
        }
        [DatabaseColumnAttribute("Hasta2", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Hasta2
        {
            get
            {
                return _hasta2;
            }
            set
            {
                if (_hasta2 == value) return;
                _hasta2 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Hasta2"));
            }
        }
        [DatabaseColumnAttribute("Hasta3", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Hasta3
        {
            get
            {
                return _hasta3;
            }
            set
            {
                if (_hasta3 == value) return;
                _hasta3 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Hasta3"));
            }
        }
        [DatabaseColumnAttribute("Hasta4", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Hasta4
        {
            get
            {
                return _hasta4;
            }
            set
            {
                if (_hasta4 == value) return;
                _hasta4 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Hasta4"));
            }
        }
        [DatabaseColumnAttribute("Hasta5", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Hasta5
        {
            get
            {
                return _hasta5;
            }
            set
            {
                if (_hasta5 == value) return;
                _hasta5 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Hasta5"));
            }
        }
        [DatabaseColumnAttribute("Porc1", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Porc1
        {
            get
            {
                return _porc1;
            }
            set
            {
                if (_porc1 == value) return;
                _porc1 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc1"));
            }
        }
        [DatabaseColumnAttribute("Porc2", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Porc2
        {
            get
            {
                return _porc2;
            }
            set
            {
                if (_porc2 == value) return;
                _porc2 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc2"));
            }
        }
        [DatabaseColumnAttribute("Porc3", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Porc3
        {
            get
            {
                return _porc3;
            }
            set
            {
                if (_porc3 == value) return;
                _porc3 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc3"));
            }
        }
        [DatabaseColumnAttribute("Porc4", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Porc4
        {
            get
            {
                return _porc4;
            }
            set
            {
                if (_porc4 == value) return;
                _porc4 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc4"));
            }
        }
        [DatabaseColumnAttribute("Porc5", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Porc5
        {
            get
            {
                return _porc5;
            }
            set
            {
                if (_porc5 == value) return;
                _porc5 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc5"));
            }
        }
        [DatabaseColumnAttribute("Porc6", ColumnDomain.Float, Nullable = false, CRUD = 2)]
        public decimal Porc6
        {
            get
            {
                return _porc6;
            }
            set
            {
                if (_porc6 == value) return;
                _porc6 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc6"));
            }
        }
        /// <summary>
        /// ExisteCobroRetenIva and ExisteCobroRetenIslr store their flag without any change
        /// notification.
        /// </summary>
        [DatabaseColumnAttribute("ExisteCobroRetenIva", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExisteCobroRetenIva
        {
            get { return _existeCobroRetenIva; }
            set
            {
                if (_existeCobroRetenIva == value) return;
                _existeCobroRetenIva = value;
            }
        }
        [DatabaseColumnAttribute("ExisteCobroRetenIslr", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExisteCobroRetenIslr
        {
            get { return _existeCobroRetenIslr; }
            set
            {
                if (_existeCobroRetenIslr == value) return;
                _existeCobroRetenIslr = value;
            }
        }
        #endregion

        /// <summary>
        /// When this turns true, the tax type field is cleared to '\0' directly. No Tipo_Imp
        /// notification is raised, and Tipo_Imp then reads '\0' rather than null.
        /// </summary>
        [DatabaseColumnAttribute("ExistenRenglones", ColumnDomain.Boolean, Nullable = true, CRUD = 2)]
        public bool ExistenRenglones
        {
            get { return _existenRenglones; }
            set
            {
                if (this._existenRenglones == value) return;
                _existenRenglones = value;
                // Only the change from false to true clears it; turning the flag off again does
                // not bring back the '1' default.
                if (_existenRenglones) _tipo_Imp = '\0';
                this.OnPropertyChanged(new PropertyChangedEventArgs("ExistenRenglones"));
            }
        }
        #endregion

        #endregion
    }
}
