/*
 * Holds one line of a sales document: article, warehouse, unit, price, quantity, discount, taxes
 * and global adjustments, each tied to a database column through DatabaseColumn attributes. Many
 * setters return on an unchanged value, store the new one, raise the base class's line-change
 * callback and then a PropertyChanged for the property. Changes to quantity, price, discount
 * percentage or amount, tax percentage and the global amounts run a chain (AcualizarDescuento,
 * ActualizarMontosRenglon) that derives the discount, net line total, tax and affected global tax,
 * with two boolean flags blocking re-entry. Net total, tax and affected global tax changes reach
 * subscribers as differences through EventTotalNeto and EventTotalImpuesto. The base's
 * Desactivar_OnPropertyChanged switch suppresses both the recalculation and these difference
 * events, and the OM properties show amounts divided by Tasa.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase Biz ProcesosVentaRenglonBO implementa IProcesoVentaRenglonBO.
    /// </summary>
    [Serializable]
    public class ProcesoVentaRenglonBO : RenglonesBO, IProcesoVentaRenglonBO
    {
        #region Delegado

        /// <summary>
        /// Delegado - permite subscribirse al evento
        /// </summary>
        /// <param name="valor">Valor</param>
        public delegate void DelegadoMontoTotal(decimal valor);

        /// <summary>
        /// Delegado - permite subscribirse al evento
        /// </summary>
        /// <param name="monto">Monto</param>
        public delegate void DelegadoMontoImpuesto(decimal monto);

        #endregion

        #region Delegado

        /// <summary>
        /// Delegado - permite subscribirse al evento
        /// </summary>
        /// <param name="monto">Monto</param>
        public event DelegadoMontoTotal _eventTotalNeto;
        /// <summary>
        /// Delegado - permite subscribirse al evento
        /// </summary>
        /// <param name="monto">Monto</param>
        public event DelegadoMontoTotal EventTotalNeto
        {
            // The equality test compares the handler with the whole current invocation list, so
            // the add is skipped only when that list is exactly this one handler; with two or more
            // subscribers already present, the same handler can be added again.
            add { if (_eventTotalNeto == value) return; _eventTotalNeto += value; }
            // Removing a handler that was never added leaves the list as it was; removing the last
            // one leaves the field null, which every raising site tests before invoking.
            remove { _eventTotalNeto -= value; }
        }

        /// <summary>
        /// Delegado - permite subscribirse al evento
        /// </summary>
        /// <param name="monto">Monto</param>
        public event DelegadoMontoImpuesto _eventTotalImpuesto;
        /// <summary>
        /// Delegado - permite subscribirse al evento
        /// </summary>
        /// <param name="monto">Monto</param>
        public event DelegadoMontoImpuesto EventTotalImpuesto
        {
            // Same check as EventTotalNeto: the add is skipped only when the current list equals
            // this handler alone.
            add { if (_eventTotalImpuesto == value) return; _eventTotalImpuesto += value; }
            remove { _eventTotalImpuesto -= value; }
        }

        /// <summary>
        /// Tells ActualizarMontosRenglon which field changed, so it runs only the dependent steps:
        /// Total_Art and Precio_Venta run discount, net, tax and affected global tax;
        /// Monto_Descuento starts at the net; Porc_Impuesto at the tax; the five global values
        /// recompute only Monto_imp_afec_glob.
        /// </summary>
        private enum OrigenCambioRenglon
        {
            Total_Art = 0,
            Precio_Venta,
            Porc_Impuesto,
            Monto_Descuento,
            MontoDescGlob,
            MontoRecaGlob,
            Otros1Glob,
            Otros2Glob,
            Otros3Glob
        }

        /// <summary>
        /// Elimina todas las referencias al evento que puedan tener los suscritores antes de disponer el objeto!
        /// La ventaja de hacerlo a mano es que se consigue ahorrar el coste de la llamada
        /// al <see cref="System.Delegate.GetInvocationList"/>, que es muy caro.
        /// </summary>
        public void QuitarEventos()
        {
            // Subtracting a delegate from itself removes its entire invocation list and leaves the
            // field null, so all subscribers are dropped in one step per event.
            _eventTotalImpuesto -= _eventTotalImpuesto;
            _eventTotalNeto -= _eventTotalNeto;
        }

        #endregion

        #region Variables Privadas

        /// <summary>
        /// Set while ActualizarMontosRenglon runs; a setter it reaches indirectly, such as
        /// Monto_Descuento through AcualizarDescuento, calls back into it and returns at once
        /// instead of recursing.
        /// </summary>
        private bool _CalculandoActualizarMontosRenglon = false;//Propiedad privada para desactivar el método ActualizarMontosRenglon
        /// <summary>
        /// Set while AcualizarDescuento writes Monto_Descuento, so a nested request to recompute
        /// the discount returns without work.
        /// </summary>
        private bool _CalculandoActualizarDescuento = false;//Propiedad privada para desactivar el método AcualizarDescuento

        private string _pk_numero;
        private string _co_art;
        private string _des_art;
        private string _co_alma;
        private string _co_uni;
        private string _sco_uni;
        private string _co_precio;
        private char _tipoImpuesto;
        private char _tipoImpuesto2;
        private char _tipoImpuesto3;
        /// <summary>
        /// Discount percentage kept as text and handed unchanged to CalcularMontoPorcentaje, which
        /// turns it into Monto_Descuento.
        /// </summary>
        private string _porcDescuento;
        private decimal _porcImpuesto;
        private decimal _porcImpuesto2;
        private decimal _porcImpuesto3;
        private decimal _montoDesc;
        private decimal _total_art;
        private decimal _stotal_art;
        private decimal _precioVenta;
        private decimal _totalNetoReng;
        private decimal _pendiente;
        private string _tipoDocImport = string.Empty;
        private char _tipo_Imp_Art;
        private Guid _rowGuidDoc;
        private string _numDocImport = string.Empty;
        private decimal _totalArtImport;
        private decimal _impuesto;
        private decimal _impuesto2;
        private decimal _impuesto3;
        private decimal _totalDevuelto;
        private decimal _montoDevuelto;
        private string _comentario;
        private decimal _otros;
        private string _dis_cen;
        private decimal _pendiente2;
        private bool _maneja_Serial;
        private decimal _monto_Desc_Glob;
        private decimal _monto_Reca_Glob;
        private decimal _otros1_glob;
        private decimal _otros2_glob;
        private decimal _otros3_glob;
        private decimal _monto_imp_afec_glob;
        private decimal _monto_imp2_afec_glob;
        private decimal _monto_imp3_afec_glob;
        private bool _noMostrarAdvertenciaMargenGananciaInferior;
        private bool _maneja_Lote;
        /// <summary>
        /// Divisor of every OM property; the constructor starts it at 1.
        /// </summary>
        private decimal _tasa;

        /// <summary>
        /// Variables privadas no mapeadas
        /// </summary>
        private bool _seleccionar;
        private decimal _cantidadSeleccionada;
        /// <summary>
        /// Created on the first read of FuncionalidadesBO and reused by this line afterwards.
        /// </summary>
        private FuncionesBO _funciones = null;
        #endregion

        private AuxiliarDefinicionBO.IdPantalla _contexto;

        #region Constructor

        /// <summary>
        /// Constructor de la clase (Biz ProcesosVentaRenglonBO).
        /// </summary>
        public ProcesoVentaRenglonBO()
        {
            // Fields are set directly rather than through the properties, so construction raises
            // no change callbacks, difference events or recalculation.
            _pk_numero = string.Empty;
            _co_art = string.Empty;
            _des_art = string.Empty;
            _co_alma = string.Empty;
            _total_art = 0;
            _co_uni = string.Empty;
            _sco_uni = string.Empty;
            _co_precio = string.Empty;
            _precioVenta = 0;
            _porcDescuento = string.Empty;
            _monto_Desc_Glob = 0;
            // Only the first tax type starts as a blank; the second and third keep the char
            // default.
            _tipoImpuesto = ' ';
            _stotal_art = 0;
            _totalNetoReng = 0;
            _pendiente = 0;
            _pendiente2 = 0;
            _tipoDocImport = string.Empty;
            _numDocImport = string.Empty;
            _totalArtImport = 0;
            _impuesto = 0;
            _impuesto2 = 0;
            _impuesto3 = 0;
            _porcImpuesto = 0;
            _porcImpuesto2 = 0;
            _porcImpuesto3 = 0;
            _otros = 0;
            _totalDevuelto = 0;
            _comentario = string.Empty;
            _dis_cen = string.Empty;

            /// <summary>
            /// Variables privadas no mapeadas
            /// </summary>
            _seleccionar = false;
            _cantidadSeleccionada = 0;
            _tipoStock = string.Empty;
            _rowGuidDoc = Guid.Empty;
            _monto_Desc_Glob = 0;
            _monto_Reca_Glob = 0;
            _otros1_glob = 0;
            _otros2_glob = 0;
            _otros3_glob = 0;
            _monto_imp_afec_glob = 0;
            _monto_imp2_afec_glob = 0;
            _monto_imp3_afec_glob = 0;
            // With Tasa at 1 every OM value equals its base amount and the OM divisions have a
            // non-zero divisor until Tasa is assigned.
            _tasa = 1;
        }

        #endregion

        #region Varaible

        /// <summary>
        /// Static, so one lock object is shared by all lines; it guards only the lazy creation of
        /// _funciones in FuncionalidadesBO.
        /// </summary>
        private static readonly object Padlock = new object();

        /// <summary>
        /// Tipo de retencion sobre renglon
        /// </summary>
        [DatabaseColumn("Doc_Num", ColumnDomain.VarChar, IsPk = true, Size = 20, CRUD = 7)]
        [DatabaseColumn("Doc_NumOri", ColumnDomain.VarChar, IsPk = true, CRUD = 12, Size = 20, GetObjectOld = true)]
        public string Pk_Doc_Num
        {
            get { return _pk_numero; }
            set
            {
                // An equal value returns before anything is raised; a change calls the base's
                // line-change callback with "Renglones" before the PropertyChanged for this
                // property, the pattern the following mapped properties repeat.
                if (_pk_numero == value) return;
                _pk_numero = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Doc_Num"));
            }
        }

        [DatabaseColumn("Co_Art", ColumnDomain.VarChar, Size = 30, Nullable = false)]
        public string Co_Art
        {
            get { return _co_art; }
            set
            {
                if (_co_art == value) return;
                _co_art = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Art"));
            }
        }

        [DatabaseColumn("Des_Art", ColumnDomain.VarChar, Size = 120, Nullable = true)]
        public string Des_Art
        {
            get { return _des_art; }
            set
            {
                if (_des_art == value) return;
                _des_art = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Art"));
            }
        }

        [DatabaseColumn("Co_Uni", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Uni
        {
            get { return _co_uni; }
            set
            {
                if (_co_uni == value) return;
                _co_uni = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Uni"));
            }
        }

        [DatabaseColumn("Sco_Uni", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Sco_Uni
        {
            get { return _sco_uni; }
            set
            {
                if (_sco_uni == value) return;
                _sco_uni = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sco_Uni"));
            }
        }

        [DatabaseColumn("Co_Alma", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Alma
        {
            get { return _co_alma; }
            set
            {
                if (_co_alma == value) return;
                _co_alma = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Alma"));
            }
        }

        /// <summary>
        /// Plain field with no column attribute and no notification; no computed amount here reads
        /// it.
        /// </summary>
        private decimal _costUnit;
        public decimal Cost_Unit
        {
            get { return _costUnit; }
            set { _costUnit = value; }
        }

        [DatabaseColumn("Co_Precio", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Precio
        {
            get { return _co_precio; }
            set
            {
                if (_co_precio == value) return;
                _co_precio = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Precio"));
            }
        }

        [DatabaseColumn("Tipo_Imp", ColumnDomain.Char, Size = 1, Nullable = false)]
        public char Tipo_Impuesto
        {
            get { return _tipoImpuesto; }
            set
            {
                if (_tipoImpuesto == value) return;
                _tipoImpuesto = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Impuesto"));
            }
        }

        [DatabaseColumn("Tipo_Imp_Art", ColumnDomain.Char, CRUD = 2, Size = 1, Nullable = false)]
        public char Tipo_Impuesto_Art
        {
            get { return _tipo_Imp_Art; }
            set
            {
                if (_tipo_Imp_Art == value) return;
                _tipo_Imp_Art = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                // The notification carries the column name "Tipo_Imp_Art", so a listener must
                // match that string rather than the property name.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Imp_Art"));
            }
        }

        [DatabaseColumn("Tipo_Imp2", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Tipo_Impuesto2
        {
            get { return _tipoImpuesto2; }
            set
            {
                if (_tipoImpuesto2 == value) return;
                _tipoImpuesto2 = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Impuesto2"));
            }
        }

        [DatabaseColumn("Tipo_Imp3", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Tipo_Impuesto3
        {
            get { return _tipoImpuesto3; }
            set
            {
                if (_tipoImpuesto3 == value) return;
                _tipoImpuesto3 = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Impuesto3"));
            }
        }

        [DatabaseColumn("Total_Art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Art
        {
            get { return _total_art; }
            set
            {
                if (_total_art == value) return;
                _total_art = value;

                // Recalculation runs before this property's own notifications, so a listener
                // reacting to Total_Art already sees the new discount, net total and tax; the
                // setters written during the recalculation raise their notifications first.
                if (!Desactivar_OnPropertyChanged)
                {
                    //Actualizar Montos este y todos los montos
                    ActualizarMontosRenglon(OrigenCambioRenglon.Total_Art);

                    // A line with an empty Tipo_Doc keeps its pending quantity equal to its
                    // quantity: setting Total_Art to 5 also sets Pendiente to 5. Like the
                    // recalculation, this is skipped while Desactivar_OnPropertyChanged is set.
                    if (Tipo_Doc == string.Empty) Pendiente = value;
                }

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Art"));
            }
        }
        /// <summary>
        /// Variable privada que so se mapea que indica si se le fue asignado el lote al renglon sea producto entregado o precio de venta
        /// </summary>
        private bool _loteAsignado;
        /// <summary>
        /// Variable privada que so se mapea que indica si se le fue asignado el lote al renglon sea producto entregado o precio de venta
        /// </summary>
        public bool Lote_Asignado
        {
            get { return _loteAsignado; }
            set { _loteAsignado = value; }
        }
        /// <summary>
        /// Variable privada que no se mapea que indica si el renglon maneja lote con vencimiento
        /// </summary>
        private bool _manejaLoteVenc;
        /// <summary>
        /// Variable privada que no se mapea que indica si el renglon maneja lote con vencimiento
        /// </summary>
        public bool Maneja_Lote_Venc
        {
            get { return _manejaLoteVenc; }
            set { _manejaLoteVenc = value; }
        }

        [DatabaseColumn("Stotal_Art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Stotal_Art
        {
            get { return _stotal_art; }
            set
            {
                if (_stotal_art == value) return;
                // Stored and notified only; ActualizarMontosRenglon computes its own subtotal from
                // price times quantity and never writes this field.
                _stotal_art = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Stotal_Art"));
            }
        }

        [DatabaseColumn("Prec_Vta", ColumnDomain.Decimal, Nullable = false)]
        public decimal Precio_Venta
        {
            get { return _precioVenta; }
            set
            {
                if (_precioVenta == value) return;
                _precioVenta = value;

                // Starts the full chain with origin Precio_Venta, so discount, net, tax and
                // affected global tax are all recomputed from the new price.
                if (!Desactivar_OnPropertyChanged) ActualizarMontosRenglon(OrigenCambioRenglon.Precio_Venta);

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio_Venta"));
            }
        }

        [DatabaseColumn("Porc_Desc", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Porc_Descuento
        {
            get { return _porcDescuento; }
            set
            {
                if (_porcDescuento == value) return;
                _porcDescuento = value;
                // Only the discount amount is recomputed here; the Monto_Descuento setter that
                // AcualizarDescuento goes through then runs ActualizarMontosRenglon with origin
                // Monto_Descuento, carrying the change on to the net total and taxes.
                if (!Desactivar_OnPropertyChanged)
                {
                    //Actualizar Montos este y todos los montos
                    AcualizarDescuento();
                }

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Descuento"));
            }
        }

        [DatabaseColumn("Monto_Desc", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Descuento
        {
            get { return _montoDesc; }
            set
            {
                if (_montoDesc == value) return;
                _montoDesc = value;

                // When this is reached from AcualizarDescuento inside ActualizarMontosRenglon, the
                // call returns at once because of the re-entry flag and the outer run computes the
                // net with the new discount; when Monto_Descuento is set directly or through
                // Porc_Descuento, it recomputes net, tax and affected global tax.
                if (!Desactivar_OnPropertyChanged)
                {
                    //Actualizar Montos este y todos los montos
                    ActualizarMontosRenglon(OrigenCambioRenglon.Monto_Descuento);
                }

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Descuento"));
            }
        }

        public decimal Monto_DescuentoOM
        {
            // Discount divided by Tasa and rounded to 2 places: 12.50 with Tasa 5 reads 2.50. The
            // empty setter discards assignments, so this value changes only through
            // Monto_Descuento or Tasa.
            get { return Math.Round(_montoDesc / _tasa, 2); }
            set { }
        }

        [DatabaseColumn("Porc_Imp", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Impuesto
        {
            get { return _porcImpuesto; }
            set
            {
                if (_porcImpuesto == value) return;
                _porcImpuesto = value;

                // Recomputes Impuesto and Monto_imp_afec_glob from the current net total; discount
                // and net stay as they are.
                if (!Desactivar_OnPropertyChanged)
                {
                    //Actualizar Montos este y todos los montos
                    ActualizarMontosRenglon(OrigenCambioRenglon.Porc_Impuesto);
                }

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                // The notification carries "Porc_Imp", not the property name, so listeners must
                // match that string.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Imp"));
            }
        }

        [DatabaseColumn("Porc_Imp2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Impuesto2
        {
            get { return _porcImpuesto2; }
            set
            {
                // Unlike Porc_Impuesto, the second and third percentages start no recalculation;
                // Impuesto2 and Impuesto3 change only when set directly or, for Impuesto2, through
                // Impuesto2OM.
                if (_porcImpuesto2 == value) return;
                _porcImpuesto2 = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Impuesto2"));
            }
        }

        [DatabaseColumn("Porc_Imp3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Impuesto3
        {
            get { return _porcImpuesto3; }
            set
            {
                if (_porcImpuesto3 == value) return;
                _porcImpuesto3 = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Impuesto3"));
            }
        }

        [DatabaseColumn("Reng_Neto", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_NetoReng
        {
            get { return _totalNetoReng; }
            set
            {
                if (_totalNetoReng == value) return;
                // Difference between new and old net, taken before the field is overwritten: going
                // from 27.00 to 30.00 gives 3.00. EventTotalNeto subscribers receive this
                // difference, not the new total, after the property notifications and only while
                // Desactivar_OnPropertyChanged is off, so a handler can keep a document total by
                // adding it.
                decimal monto = value - _totalNetoReng;
                _totalNetoReng = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_NetoReng"));

                //Disparar evento para RecalcularMontosDoc
                if (_eventTotalNeto != null && !Desactivar_OnPropertyChanged) _eventTotalNeto(monto);
            }
        }

        [DatabaseColumn("Pendiente", ColumnDomain.Decimal, Nullable = false)]
        public decimal Pendiente
        {
            get { return _pendiente; }
            set
            {
                if (_pendiente == value) return;
                _pendiente = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pendiente"));
            }
        }

        [DatabaseColumn("Pendiente2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Pendiente2
        {
            get { return _pendiente2; }
            set
            {
                if (_pendiente2 == value) return;
                // This callback carries "Renglones2" instead of "Renglones", so a listener can
                // tell a change of the second pending amount from other line changes.
                _pendiente2 = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones2"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pendiente2"));
            }
        }

        private string _tipoStock;
        public string TipoStock
        {
            get { return _tipoStock; }
            set
            {
                // Not mapped and raises no notification; an equal value simply returns.
                if (_tipoStock == value) return;

                _tipoStock = value;
            }
        }

        [DatabaseColumn("Tipo_Doc", ColumnDomain.VarChar, Size = 4, Nullable = false)]
        public string Tipo_Doc
        {
            get { return _tipoDocImport; }
            set
            {
                if (_tipoDocImport == value) return;
                // An empty Tipo_Doc is what lets a Total_Art change overwrite Pendiente; changing
                // Tipo_Doc itself does not touch Pendiente.
                _tipoDocImport = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Doc"));
            }
        }

        [DatabaseColumn("Rowguid_Doc", ColumnDomain.Guid, Nullable = true)]
        public Guid Rowguid_Doc
        {
            get { return _rowGuidDoc; }
            set
            {
                if (_rowGuidDoc == value) return;

                _rowGuidDoc = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Rowguid_Doc"));
            }
        }

        [DatabaseColumn("Num_Doc", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Num_DocImport
        {
            get { return _numDocImport; }
            set
            {
                if (_numDocImport == value) return;
                _numDocImport = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Num_DocImport"));
            }
        }

        public decimal Total_ArtImport
        {
            get { return _totalArtImport; }
            set
            {
                // Not mapped and raises no notification.
                if (_totalArtImport == value) return;

                _totalArtImport = value;
            }
        }

        [DatabaseColumn("Monto_Imp", ColumnDomain.Decimal, Nullable = false)]
        public decimal Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (_impuesto == value) return;
                // Difference passed to EventTotalImpuesto, e.g. 4.32 when the tax goes from 0 to
                // 4.32. The same event also receives the Monto_imp_afec_glob differences, so a
                // subscriber summing them follows Impuesto plus Monto_imp_afec_glob for this line.
                decimal monto = value - _impuesto;
                _impuesto = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Impuesto"));

                //Disparar evento para RecalcularMontosDoc
                if (_eventTotalImpuesto != null && !Desactivar_OnPropertyChanged) _eventTotalImpuesto(monto);
            }
        }

        public decimal ImpuestoOM
        {
            // Tax divided by Tasa, rounded to 2 places; the empty setter ignores assignments.
            get { return Math.Round(_impuesto / _tasa, 2); }
            set { }
        }

        public decimal Precio_VentaOM
        {
            // Rounded to 5 places, the same precision the setter uses when converting back:
            // Precio_Venta 10 with Tasa 4 reads 2.5.
            get { return System.Math.Round(_precioVenta / _tasa, 5); }
            set
            {
                // While Desactivar_OnPropertyChanged is set the write is dropped entirely, not
                // only its side effects.
                if (Desactivar_OnPropertyChanged) return;

                // The written value is multiplied by Tasa and rounded to 5 places; if that equals
                // the stored price nothing happens, otherwise Precio_Venta is set and starts the
                // full recalculation. With Tasa 4, writing 2.5 sets Precio_Venta to 10.
                if (_precioVenta == System.Math.Round(value * _tasa, 5)) return;
                Precio_Venta = System.Math.Round(value * _tasa, 5);
            }
        }

        public decimal Total_NetoRengOM
        {
            // Net divided by Tasa, rounded to 2 places; assignments are ignored.
            get { return Math.Round(_totalNetoReng / _tasa, 2); }
            set { }
        }

        [DatabaseColumn("Total_Dev", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Devuelto
        {
            get { return _totalDevuelto; }
            set
            {
                if (_totalDevuelto == value) return;
                // Stored and notified only; no amount in this object is derived from it.
                _totalDevuelto = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Devuelto"));
            }
        }

        [DatabaseColumn("Monto_Dev", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Devuelto
        {
            get { return _montoDevuelto; }
            set
            {
                if (_montoDevuelto == value) return;
                _montoDevuelto = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Devuelto"));
            }
        }
        /// <summary>
        /// Variable privada que se mapea por los otros cargos aplicados al documento
        /// </summary>
        [DatabaseColumn("Otros", ColumnDomain.Decimal, Nullable = false)]
        public decimal Otros
        {
            get { return _otros; }
            set
            {
                if (_otros == value) return;
                _otros = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros"));
            }
        }

        [DatabaseColumn("Monto_Imp2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Impuesto2
        {
            get { return _impuesto2; }
            set
            {
                if (_impuesto2 == value) return;
                // No difference event is raised for the second or third tax; only Impuesto and
                // Monto_imp_afec_glob feed EventTotalImpuesto.
                _impuesto2 = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Impuesto2"));
            }
        }

        public decimal Impuesto2OM
        {
            // Reads round to 2 places while writes convert back with 5: with Tasa 1, an Impuesto2
            // of 1.23456 reads as 1.23, and writing that 1.23 back stores 1.23.
            get { return Math.Round(_impuesto2 / _tasa, 2); }
            set
            {
                if (Desactivar_OnPropertyChanged) return;

                if (_impuesto2 == System.Math.Round(value * _tasa, 5)) return;
                // Sets Impuesto2 without recalculating any other amount, since that setter starts
                // no chain.
                Impuesto2 = System.Math.Round(value * _tasa, 5);
            }
        }

        [DatabaseColumn("Monto_Imp3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Impuesto3
        {
            get { return _impuesto3; }
            set
            {
                if (_impuesto3 == value) return;
                _impuesto3 = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Impuesto3"));
            }
        }

        public decimal Impuesto3OM
        {
            // Third tax divided by Tasa, rounded to 2 places; assignments are ignored.
            get { return Math.Round(_impuesto3 / _tasa, 2); }
            set { }
        }

        [DatabaseColumn("Comentario", ColumnDomain.VarChar, Nullable = true)]
        public string Comentario
        {
            get { return _comentario; }
            set
            {
                if (_comentario == value) return;
                _comentario = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Comentario"));
            }
        }

        [DatabaseColumn("Dis_Cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _dis_cen; }
            set
            {
                if (_dis_cen == value) return;
                _dis_cen = value;

                //Llamada al delegado
                if (_eventRenglonCambio != null)
                   RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
            }
        }
        /// <summary>
        /// Varible privada que permite mapear la descripcion del articulo
        /// </summary>
        private string _artDes;
        /// <summary>
        /// Varible privada que permite mapear la descripcion del articulo
        /// </summary>
        [DatabaseColumn("Art_Des", ColumnDomain.VarChar, CRUD = 2, Nullable = true)]
        public string Art_Des
        {
            // Stored with no equality test and no notification, as are Modelo, Relac_Unidad,
            // ArtCategoria, ArtLinea and Co_Tipo below.
            get { return _artDes; }
            set { _artDes = value; }
        }
        /// <summary>
        /// Varible privada que permite mapear el modelo del articulo
        /// </summary>
        private string _modelo;
        /// <summary>
        /// Varible privada que permite obtener o cambiar el modelo del articulo y que se mapea con la BD
        /// </summary>
        [DatabaseColumn("Modelo", ColumnDomain.VarChar, CRUD = 2, Nullable = true)]
        public string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }
        /// <summary>
        /// Variable privada que permite mapear la relacion de unidad
        /// </summary>
        private int _relacUnidad;
        /// <summary>
        /// Variable privada que permite mapear la relacion de unidad
        /// </summary>
        [DatabaseColumn("Relac_Unidad", ColumnDomain.Integer, CRUD = 2, Nullable = false)]
        public int Relac_Unidad
        {
            get { return _relacUnidad; }
            set { _relacUnidad = value; }
        }
        /// <summary>
        /// Variable privada que permite mapear la categoria del articulo
        /// </summary>
        private string _artCategoria;
        /// <summary>
        /// Variable privada que permite obtener y definir la categoria del articulo y que se mapea con la BD
        /// </summary>
        [DatabaseColumn("Co_Cat", ColumnDomain.VarChar, CRUD = 2, Nullable = true)]
        public string ArtCategoria
        {
            get { return _artCategoria; }
            set { _artCategoria = value; }
        }
        /// <summary>
        /// Variable privada que permite mapear la linea del articulo
        /// </summary>
        private string _artLinea;
        /// <summary>
        /// Variable privada que permite obtener o cambiar la linea del articulo y que se mapea con la BD
        /// </summary>
        [DatabaseColumn("Co_Lin", ColumnDomain.VarChar, CRUD = 2, Nullable = true)]
        public string ArtLinea
        {
            get { return _artLinea; }
            set { _artLinea = value; }
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Variable privada no mapeada
        /// </summary>
        public bool IsSeleccionado
        {
            get
            {
                return _seleccionar;
            }
            set
            {
                // Not mapped and raises no notification; an equal value simply returns.
                if (_seleccionar == value) return;
                _seleccionar = value;
            }
        }

        /// <summary>
        /// Variable privada no mapeada
        /// </summary>
        public decimal CantidadSeleccionada
        {
            get { return _cantidadSeleccionada; }
            set
            {
                if (_cantidadSeleccionada == value) return;
                _cantidadSeleccionada = value;
            }
        }

        /// <summary>
        /// Variable privada no mapeada
        /// </summary>
        public IFuncionesBO FuncionalidadesBO
        {
            get
            {
                // Double-checked creation: the unlocked test skips the lock once the instance
                // exists, and the second test inside the lock keeps two threads that both saw null
                // from creating two instances.
                if (_funciones == null)
                {
                    lock (Padlock)
                    {
                        if (_funciones == null) _funciones = new FuncionesBO();
                    }
                }
                return _funciones;
            }
        }

        [DatabaseColumn("Maneja_Serial", ColumnDomain.Boolean, CRUD = 2, Nullable = false)]
        public bool Maneja_Serial
        {
            get { return _maneja_Serial; }
            set
            {
                if (_maneja_Serial == value) return;

                // No notification is raised, so a change here reaches listeners only through other
                // properties.
                _maneja_Serial = value;
            }
        }

        [DatabaseColumn("Tasa", ColumnDomain.Decimal, CRUD = 2, Nullable = false)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                // No PropertyChanged is raised for Tasa or for any OM property, so OM values
                // reflect a new rate only when read again. A Tasa of 0 makes the OM getters throw
                // DivideByZeroException, since decimal division by zero throws.
                if (_tasa == value) return;

                _tasa = value;
            }
        }

        /// <summary>
        /// Propiedad para manejo de Lote
        /// </summary>
        [DatabaseColumn("Maneja_Lote", ColumnDomain.Boolean, CRUD = 2, Nullable = false)]
        public bool Maneja_Lote
        {
            get { return _maneja_Lote; }
            set
            {
                if (_maneja_Lote == value) return;

                _maneja_Lote = value;
                // Raises PropertyChanged but not the base's line-change callback.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Maneja_Lote"));
            }
        }

        /// <summary>
        /// Propiedad para manejo de Monto Descuento Global
        /// </summary>
        [DatabaseColumn("Monto_Desc_Glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Desc_Glob
        {
            get { return _monto_Desc_Glob; }
            set
            {
                if (_monto_Desc_Glob == value) return;

                // Only the affected global tax is recomputed. With net 27.00, Porc_Impuesto 16 and
                // Impuesto 4.32, a global discount of 2.00 gives round((27 + 0 - 2) × 16 / 100, 5)
                // - 4.32 = 4.00 - 4.32 = -0.32. None of the global setters raises the line-change
                // callback.
                _monto_Desc_Glob = value;
                //Actualizar Montos este y todos los montos
                if (!Desactivar_OnPropertyChanged) ActualizarMontosRenglon(OrigenCambioRenglon.MontoDescGlob);
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Desc_Glob"));
            }
        }

        /// <summary>
        /// Propiedad para manejo de Monto Recargo Global
        /// </summary>
        [DatabaseColumn("Monto_Reca_Glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Reca_Glob
        {
            get { return _monto_Reca_Glob; }
            set
            {
                if (_monto_Reca_Glob == value) return;

                // A surcharge enters the same formula with the opposite sign: net 27.00, surcharge
                // 2.00, Porc_Impuesto 16 give 29 × 0.16 - 4.32 = 4.64 - 4.32 = 0.32.
                _monto_Reca_Glob = value;
                //Actualizar Montos este y todos los montos
                if (!Desactivar_OnPropertyChanged) ActualizarMontosRenglon(OrigenCambioRenglon.MontoRecaGlob);
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Reca_Glob"));
            }
        }

        /// <summary>
        /// Propiedad para manejo de Otros 1 Global
        /// </summary>
        [DatabaseColumn("Otros1_Glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Otros1_Glob
        {
            get { return _otros1_glob; }
            set
            {
                if (_otros1_glob == value) return;

                // Otros1_Glob, Otros2_glob and Otros3_glob start the same recompute, but none of
                // them appears in its formula, so the result depends only on net, global discount,
                // global surcharge and Porc_Impuesto.
                _otros1_glob = value;

                //Actualizar Montos este y todos los montos
                if (!Desactivar_OnPropertyChanged) ActualizarMontosRenglon(OrigenCambioRenglon.Otros1Glob);
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros1_Glob"));
            }
        }

        /// <summary>
        /// Propiedad para manejo de Otros2 Global
        /// </summary>
        [DatabaseColumn("Otros2_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Otros2_glob
        {
            get { return _otros2_glob; }
            set
            {
                if (_otros2_glob == value) return;

                _otros2_glob = value;

                //Actualizar Montos este y todos los montos
                if (!Desactivar_OnPropertyChanged) ActualizarMontosRenglon(OrigenCambioRenglon.Otros2Glob);
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros2_glob"));
            }
        }

        /// <summary>
        /// Propiedad para manejo de Otros3Global
        /// </summary>
        [DatabaseColumn("Otros3_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Otros3_glob
        {
            get { return _otros3_glob; }
            set
            {
                if (_otros3_glob == value) return;

                _otros3_glob = value;

                //Actualizar Montos este y todos los montos
                if (!Desactivar_OnPropertyChanged) ActualizarMontosRenglon(OrigenCambioRenglon.Otros3Glob);
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros3_glob"));
            }
        }

        /// <summary>
        /// Propiedad para manejo de Monto Impuesto Afecto Global
        /// </summary>
        [DatabaseColumn("Monto_imp_afec_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_imp_afec_glob
        {
            get { return _monto_imp_afec_glob; }
            set
            {
                if (_monto_imp_afec_glob == value) return;

                // Difference sent to EventTotalImpuesto together with those of Impuesto, so the
                // differences a subscriber adds up for this line follow Impuesto +
                // Monto_imp_afec_glob, the tax on net + global surcharge - global discount; in the
                // example above 4.32 + (-0.32) = 4.00.
                decimal monto = value - _monto_imp_afec_glob;
                _monto_imp_afec_glob = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_imp_afec_glob"));

                //Disparar evento para RecalcularMontosDoc
                if (_eventTotalImpuesto != null && !Desactivar_OnPropertyChanged) _eventTotalImpuesto(monto);
            }
        }

        /// <summary>
        /// Propiedad para manejo de Monto Impuesto2 Afecto Global
        /// </summary>
        [DatabaseColumn("Monto_imp2_afec_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_imp2_afec_glob
        {
            get { return _monto_imp2_afec_glob; }
            set
            {
                if (_monto_imp2_afec_glob == value) return;

                // Stored and notified only; nothing here computes it or raises a difference event
                // for it.
                _monto_imp2_afec_glob = value;

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_imp2_afec_glob"));
            }
        }

        /// <summary>
        /// Propiedad para manejo de Monto Impuesto3 Afecto Global
        /// </summary>
        [DatabaseColumn("Monto_imp3_afec_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_imp3_afec_glob
        {
            get { return _monto_imp3_afec_glob; }
            set
            {
                if (_monto_imp3_afec_glob == value) return;

                _monto_imp3_afec_glob = value;

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_imp3_afec_glob"));
            }
        }

        /// <summary>
        /// Propiedad para manejo de la advertencia del margen de ganancia inferior
        /// </summary>
        public bool NoMostrarAdvertenciaMargenGananciaInferior
        {
            get { return _noMostrarAdvertenciaMargenGananciaInferior; }
            set
            {
                // Assigned with no equality test and no notification.
                _noMostrarAdvertenciaMargenGananciaInferior = value;
            }
        }

        public AuxiliarDefinicionBO.IdPantalla Contexto
        {
            get { return _contexto; }
            set { _contexto = value; }
        }
        /// <summary>
        /// Variable privada que permite mapear en el tipo de renglon
        /// </summary>
        private string _coTipo;
        /// <summary>
        /// Variable privada que permite obtener o cambiar en el tipo de renglon y que se mapea con la BD
        /// </summary>
        [DatabaseColumn("co_tipo", ColumnDomain.VarChar, CRUD = 2, Nullable = false)]
        public string Co_Tipo
        {
            get { return _coTipo; }
            set { _coTipo = value; }
        }
        /// <summary>
        /// Variable privada que permite mapear el tipode transaccion
        /// </summary>
        private char _tipoTrans;
        /// <summary>
        /// Variable privada que permite obtener o cambiar el tipo de transaccion
        /// </summary>
        public char Tipo_Trans
        {
            // Not mapped to a column.
            get { return _tipoTrans; }
            set { _tipoTrans = value; }
        }

        /// <summary>
        /// Tipo de renglón; no se guarda. Los renglones Lineas quedan fuera del reparto de los montos globales.
        /// </summary>
        public AuxiliarDefinicionBO.TipoLineaFactura TipoLineaFactura { get; set; }

        #endregion

        #region Metodos Sobreescritos

        /// <summary>
        /// Funcion que valida que el renglon es valido.
        /// </summary>
        /// <param name="objPadre">Objeto padre.</param>
        /// <param name="iOriComprobante">Origien comprobante.</param>
        public override void RenglonValido(Object objPadre, int iOriComprobante)
        {
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Derives the line's amounts in a fixed order (discount, net total, tax, affected global
        /// tax), each step running only when CampoOrigen or an earlier step calls for it, because
        /// later steps read what earlier ones wrote.
        /// </summary>
        private void ActualizarMontosRenglon(OrigenCambioRenglon CampoOrigen)
        {
            // A nested call, such as the one from the Monto_Descuento setter reached through
            // AcualizarDescuento below, returns here so the outer run finishes the chain once with
            // every input current.
            if (_CalculandoActualizarMontosRenglon) return;
            _CalculandoActualizarMontosRenglon = true;
            bool ModificarTotalNetoReng = false;
            decimal MontoSubtotal = 0;
            decimal TotalNeto = 0;

            //Ajustar Monto Subtotal del renglón
            MontoSubtotal = _precioVenta * _total_art;

            //Ajustar Descuento por Porcentaje del renglón
            if (CampoOrigen == OrigenCambioRenglon.Total_Art || CampoOrigen == OrigenCambioRenglon.Precio_Venta)
            {
                // The discount is refreshed before the net because the net subtracts _montoDesc;
                // price 10 and quantity 3 give a gross base of 30 for the percentage.
                AcualizarDescuento();
            }

            //Monto Total Neto del renglón
            if (CampoOrigen == OrigenCambioRenglon.Monto_Descuento || CampoOrigen == OrigenCambioRenglon.Total_Art || CampoOrigen == OrigenCambioRenglon.Precio_Venta)
            {
                // Tells the tax steps below to run as well. They then set Impuesto = round(net ×
                // Porc_Impuesto / 100, 5), e.g. 27.00 at 16 gives 4.32, and Monto_imp_afec_glob =
                // tax on net + global surcharge - global discount, minus that Impuesto.
                ModificarTotalNetoReng = true;

                // Net = round(price × quantity - discount, 2): price 10, quantity 3, discount 3
                // give 27.00; price 1.333, quantity 3, no discount give 3.999, rounded to 4.00.
                TotalNeto = Math.Round(MontoSubtotal - _montoDesc, 2);

                // Written through the property, so its notifications and the EventTotalNeto
                // difference fire before the tax steps run.
                Total_NetoReng = TotalNeto;
            }

            //Calcular Monto de Impment- impuesto
            if (ModificarTotalNetoReng || CampoOrigen == OrigenCambioRenglon.Porc_Impuesto)
                Impuesto = Math.Round(_totalNetoReng * _porcImpuesto / 100, 5);

            //Calcular Monto  Impuesto Afecto Global - impuesto
            if (ModificarTotalNetoReng || CampoOrigen == OrigenCambioRenglon.Porc_Impuesto
                || CampoOrigen == OrigenCambioRenglon.MontoDescGlob
                || CampoOrigen == OrigenCambioRenglon.MontoRecaGlob
                || CampoOrigen == OrigenCambioRenglon.Otros1Glob
                || CampoOrigen == OrigenCambioRenglon.Otros2Glob
                || CampoOrigen == OrigenCambioRenglon.Otros3Glob)
                Monto_imp_afec_glob = Math.Round(((_totalNetoReng + _monto_Reca_Glob - _monto_Desc_Glob) * _porcImpuesto) / 100, 5) - Impuesto;

            // Cleared after the last derived amount is written, so the next property change starts
            // a fresh run.
            _CalculandoActualizarMontosRenglon = false;
        }

        /// <summary>
        /// Recomputes Monto_Descuento from Porc_Descuento and the gross amount quantity × price,
        /// using FuncionalidadesBO.CalcularMontoPorcentaje, and writes it through the property so
        /// that setter's notifications follow.
        /// </summary>
        private void AcualizarDescuento()
        {
            // A nested request while the discount is being written returns here without work.
            if (_CalculandoActualizarDescuento) return;
            _CalculandoActualizarDescuento = true;

            // Rounded to 5 places. Inside ActualizarMontosRenglon the recalculation this
            // assignment triggers returns at once; when reached from Porc_Descuento it runs with
            // origin Monto_Descuento and updates net and taxes.
            Monto_Descuento = Math.Round(FuncionalidadesBO.CalcularMontoPorcentaje(_porcDescuento, (_total_art * _precioVenta), true), 5);

            // Cleared once the discount is written, so later changes can recompute it again.
            _CalculandoActualizarDescuento = false;
        }

        #endregion
    }
}
