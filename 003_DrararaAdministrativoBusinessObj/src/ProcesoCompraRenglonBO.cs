/*
 * Keeps the data and derived amounts of one line of a purchase process, with each stored field
 * mapped to a column through DatabaseColumnAttribute. Most setters follow one path: compare with
 * the stored value, store, raise RenglonCambio when someone is subscribed, then raise
 * OnPropertyChanged. Changes to quantity, unit cost, discount, tax percent, warehouse and the
 * global amounts also call ActualizarMontosRenglon, which recomputes discount, net, tax and tax on
 * global amounts in a fixed order. While the inherited Desactivar_OnPropertyChanged flag is set,
 * those recalculations and the delta events are skipped. The *_OM properties give currency views
 * of the base amounts by dividing by Tasa.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// One purchase line. Base amounts live in the private fields. The OM views divide them by
    /// _tasa and round on each read, so they are never stored apart from the base value. The one
    /// exception is Otros_OM, which has its own field.
    /// </summary>
    [Serializable]
    public class ProcesoCompraRenglonBO : RenglonesBO, IProcesoCompraRenglonBO
        
    {
        #region Declaraciones

        /// <summary>
        /// Static, so every instance of this class locks on the same object. Its only use is the
        /// double-checked creation of _funciones in FuncionalidadesBO.
        /// </summary>
        private static readonly object Padlock = new object();

        /// <summary>
        /// Re-entry guard for ActualizarMontosRenglon. That method can assign Monto_Desc through
        /// AcualizarDescuento, and the Monto_Desc setter calls ActualizarMontosRenglon again. With
        /// the flag set, the nested call returns at once and the outer call finishes the net and
        /// tax steps itself.
        /// </summary>
        private bool _CalculandoActualizarMontosRenglon = false;
        /// <summary>
        /// Re-entry guard for AcualizarDescuento. It stops a second discount calculation from
        /// starting while Monto_Desc is being assigned by the first one.
        /// </summary>
        private bool _CalculandoActualizarDescuento = false;

        //Delegados empleados para la creacion de los eventos.
        public delegate void DelegadoMontoImpuesto(decimal monto);
        /// <summary>
        /// Signature of EventTotalNeto. Reng_Neto's setter passes the difference between the new
        /// and the old net, so a listener can add it to a running document total.
        /// </summary>
        public delegate void DelegadoMontoTotal(decimal valor);
        /// <summary>
        /// Signature used by EventTotalImpuestoOM.
        /// </summary>
        public delegate void DelegadoMontoImpuestoOM(decimal montoOM);
        /// <summary>
        /// Signature used by EventTotalNetoOM.
        /// </summary>
        public delegate void DelegadoMontoTotalOM(decimal valor);

        private decimal _costoAdi1;
        private decimal _costoAdi2;
        private decimal _costoAdi3;

        private string _modelo;

        private decimal _porc_Gas;
        private string _dis_cen;
        private decimal _monto_Dev;
        private decimal _total_Dev;
        private string _pk_Doc_Num;
        private string _co_Art;
        private string _co_Alma;
        private string _co_Uni;
        private char _tipo_Imp;
        private decimal _total_Art;
        private decimal _sTotal_Art;
        /// <summary>
        /// The discount is kept as text and handed unchanged to CalcularMontoPorcentaje. How the
        /// text is read is decided there, not in this class.
        /// </summary>
        private string _porc_Desc;
        private decimal _reng_Neto;
        private string _tipo_Doc;
        private Guid _rowguid_Doc;
        private string _num_Doc;
        private Char? _tipoImp2;
        private Char? _tipoImp3;
        private decimal _costUnit;
        private decimal _peso;
        private decimal _pie;
        private decimal _otros;
        private decimal _porcImp;
        private decimal _porcImp2;
        private decimal _porcImp3;
        private decimal _montoImp;
        private decimal _montoImp2;
        private decimal _montoImp3;
        private decimal _pendiente2;
        private string _comentario;
        private int _rengDOC;
        /// <summary>
        /// Screen in which the line is being used. Only stored here; no code in this class reads
        /// it.
        /// </summary>
        private AuxiliarDefinicionBO.IdPantalla _contexto;
        /// <summary>
        /// Not set by the constructor, so it is null until a caller assigns a list.
        /// </summary>
        private List<ICostoHistoricoEntradaBO> _lista_Costos;
        private char _tipo_Imp_Art;
        private string _coTipo;
        private char _tipoTrans;
        private string _scoUni;
        private int _relacUnidad;
        private string _des_Art;
        private bool _loteAsignado;
        private decimal _montoDesc;
        private decimal _pendiente;
        private Guid _rowguid_Articulo;
        private bool _maneja_Lote;
        private bool _maneja_Serial;
        private bool _maneja_Lote_Venc;
        private Guid _codCostoHistoricoEntrada;
        private Guid _codCostoHistoricoSalida;
        private Guid _docOrig;
        private decimal _cantidadUsada;
        private decimal _cantidadDisponible;
        private decimal _costoPonderado;
        private DateTime _fechaRegistro;
        private DateTime _fechaEmision;
        private DateTime _fechaRecepcion;
        private bool _borradoIndividual;
        private string _tipoStock;
        private Boolean _seleccionar;
        private decimal _cantidadSeleccionada;
        private decimal _monto_Desc_Glob;
        private decimal _monto_Reca_Glob;
        private decimal _otros1_Glob;
        private decimal _otros2_glob;
        private decimal _otros3_glob;
        private decimal _monto_imp_afec_glob;
        private decimal _monto_imp2_afec_glob;
        private decimal _monto_imp3_afec_glob;
        /// <summary>
        /// Exchange rate used by every *_OM property. The constructor sets it to 1, so a new line
        /// shows OM values equal to the base values.
        /// </summary>
        private decimal _tasa;
        /// <summary>
        /// Created on first access to FuncionalidadesBO, not in the constructor.
        /// </summary>
        private FuncionesBO _funciones;

        /// <summary>
        /// Tells ActualizarMontosRenglon which input changed, so it reruns only the steps that
        /// depend on it.
        /// </summary>
        private enum OrigenCambioRenglon
        {
            /// <summary>
            /// Sent by Total_Art. Runs every step: discount from Porc_Desc, net, tax and tax on
            /// global amounts.
            /// </summary>
            Total_Art,
            /// <summary>
            /// Sent by Cost_Unit. Runs the same steps as Total_Art.
            /// </summary>
            Costo_Venta,
            /// <summary>
            /// Sent by Porc_Imp. Recomputes only Monto_Imp and Monto_imp_afec_glob; the net is left
            /// as it is.
            /// </summary>
            Porc_Impuesto,
            /// <summary>
            /// Sent by Monto_Desc and also by Co_Alma. Recomputes net, tax and tax on global
            /// amounts, but does not derive the discount again from Porc_Desc.
            /// </summary>
            Monto_Descuento,
            /// <summary>
            /// This value and the four below it only refresh Monto_imp_afec_glob.
            /// </summary>
            MontoDescGlob,
            MontoRecaGlob,
            Otros1Glob,
            Otros2Glob,
            Otros3Glob
        }   

        /// <summary>
        /// Delegate raised by the Reng_Neto setter. The add accessor of EventTotalNeto compares the
        /// whole current list with the new handler. So it only blocks a repeat when that handler is
        /// the sole subscriber; once two different handlers are attached, the same one can be added
        /// again.
        /// </summary>
        public event DelegadoMontoTotal _eventTotalNeto;
        // Este evento se dispara al producirse cambios en el monto del renglon.
        public event DelegadoMontoTotal EventTotalNeto
        {

            //Cuando el valor del evento es igual al del evento que se desea suscribir, no lo suscribe de nuevo
            //Esto debido a que la propiedad monto neto se actualiza en 2 partes (coletilla)
            add { if (_eventTotalNeto != value) _eventTotalNeto += value; }

            // Subtracting removes the last occurrence of the handler. If it was never added, the
            // list stays as it is.
            remove { _eventTotalNeto -= value; }
        }

        /// <summary>
        /// Raised by two setters, Monto_Imp and Monto_imp_afec_glob, each with its own delta. A
        /// subscriber that sums the values gets the line tax plus the tax change from the global
        /// amounts.
        /// </summary>
        public event DelegadoMontoImpuesto _eventTotalImpuesto;
        /// <summary>
        /// Evento de Cambio de Monto de Impuesto.
        /// </summary>
        public event DelegadoMontoImpuesto EventTotalImpuesto
        {
            // Cuando el valor del evento es igual al del evento que se desea suscribir, no lo suscribe de nuevo
            // Esto debido a que la propiedad monto impuesto se actualiza en 2 partes (coletilla)
            add { if (_eventTotalImpuesto != value) _eventTotalImpuesto += value; }
            // Subtracting removes one occurrence of the handler.
            remove { _eventTotalImpuesto -= value; }
        }

        /// <summary>
        /// Backing delegate for EventTotalNetoOM. Its add accessor has the same duplicate check as
        /// EventTotalNeto.
        /// </summary>
        public event DelegadoMontoTotalOM _eventTotalNetoOM;
        // Este evento se dispara al producirse cambios en el monto OM del renglon.
        public event DelegadoMontoTotalOM EventTotalNetoOM
        {

            //Cuando el valor del evento es igual al del evento que se desea suscribir, no lo suscribe de nuevo
            //Esto debido a que la propiedad monto neto se actualiza en 2 partes (coletilla)
            add { if (_eventTotalNetoOM != value) _eventTotalNetoOM += value; }

            // Subtracting removes one occurrence of the handler.
            remove { _eventTotalNetoOM -= value; }
        }

        /// <summary>
        /// Backing delegate for EventTotalImpuestoOM. Its add accessor has the same duplicate check
        /// as EventTotalImpuesto.
        /// </summary>
        public event DelegadoMontoImpuestoOM _eventTotalImpuestoOM;
        /// <summary>
        /// Evento de Cambio de Monto OM de Impuesto.
        /// </summary>
        public event DelegadoMontoImpuestoOM EventTotalImpuestoOM
        {
            // Cuando el valor del evento es igual al del evento que se desea suscribir, no lo suscribe de nuevo
            // Esto debido a que la propiedad monto impuesto se actualiza en 2 partes (coletilla)
            add { if (_eventTotalImpuestoOM != value) _eventTotalImpuestoOM += value; }
            // Subtracting removes one occurrence of the handler.
            remove { _eventTotalImpuestoOM -= value; }
        }
        #endregion Declaraciones

        #region Constructor/Destructor

        /// <summary>
        /// Writes the fields directly, so no events or recalculation run during construction. The
        /// calls to Maneja_Lote, Monto_Desc_Glob and the other global properties assign values
        /// equal to the defaults (false or 0), so their != checks stop them before anything fires.
        /// </summary>
        public ProcesoCompraRenglonBO()
        {
            //Indicador para incializar los valores en cero
            this._porc_Gas = 0;
            // Strings start as empty text, not null. Total_Art therefore sees Tipo_Doc as "" and
            // copies the quantity into Pendiente until a document type is set.
            this._dis_cen = "";
            this._monto_Dev = 0;
            this._total_Dev = 0;
            this._pk_Doc_Num = "";
            this._co_Art = "";
            this._co_Alma = "";
            this._co_Uni = "";

            this._total_Art = 0;
            this._sTotal_Art = 0;
            this._porc_Desc = "";
            this._reng_Neto = 0;
            this._tipo_Doc = "";
            this._rowguid_Doc = Guid.Empty;
            this._num_Doc = "";

            this._des_Art = "";
            this._scoUni = "";

            this._costUnit = 0;
            this._peso = 0;
            this._pie = 0;
            this._otros = 0;

            this._porcImp = 0;
            this._porcImp2 = 0;
            this._porcImp3 = 0;
            this._montoImp = 0;
            this._montoImp2 = 0;
            this._montoImp3 = 0;

            this._pendiente = 0;
            this._pendiente2 = 0;
            this._montoDesc = 0;
            this._loteAsignado = false;

            this._comentario = "";

            this._rengDOC = 0;

            this._costoAdi1 = 0;
            this._costoAdi2 = 0;
            this._costoAdi3 = 0;
            // The tax type starts as a space character, not the zero char a char field has by
            // default.
            this._tipo_Imp = ' ';
            this._tipoStock = "";

            this._cantidadSeleccionada = 0;
            
            this.Maneja_Lote = false;
            this.Maneja_Serial = false;

            this._seleccionar = false;

            this.Monto_Desc_Glob = 0;
            this.Monto_Reca_Glob = 0;
            this.Otros1_Glob = 0;
            this.Otros2_glob = 0;
            this.Otros3_glob = 0;
            this.Monto_imp_afec_glob = 0;
            this.Monto_imp2_afec_glob = 0;
            this.Monto_imp3_afec_glob = 0;
            // A rate of 1 keeps the OM getters from dividing by zero on a new line.
            this._tasa=1;
        }

        #endregion Constructor/Destructor

        #region Propiedades

        /// <summary>
        /// Propiedad PK compuesta que viene del las tablas Doc_Compras y Doc_Compra_Entrega
        /// </summary>
        [DatabaseColumnAttribute("Doc_NumOri", ColumnDomain.Char, Size=20, IsPk = true, GetObjectOld = (true), CRUD = 12)]
        [DatabaseColumnAttribute("Doc_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 7)]
        public string Pk_Doc_Num
        {
            // One value mapped to two columns, Doc_NumOri and Doc_Num, with different CRUD and
            // GetObjectOld settings on each attribute.
            get { return _pk_Doc_Num; }
            set
            {
                // The setter pattern used by most properties here. Nothing happens when the value
                // is equal. Otherwise the value is stored, RenglonCambio runs with the name
                // "Renglones" only if _eventRenglonCambio has subscribers, and then
                // PropertyChanged is raised with the property name.
                if (_pk_Doc_Num != value)
                {
                    this._pk_Doc_Num = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Doc_Num"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Art", ColumnDomain.Char, Size = 30, Nullable = false)]
        public string Co_Art
        {
            get { return this._co_Art; }
            set
            {
                // Changing the article code does not reload the price, tax or unit in this class.
                // Those fields must be set separately.
                if (this._co_Art != value)
                {
                    this._co_Art = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
                }
            }
        }

        [DatabaseColumnAttribute("Des_Art", ColumnDomain.String, Size = 120, Nullable = false)]
        public string Des_Art
        {
            get { return _des_Art; }
            set
            {
                if (_des_Art != value)
                {
                    this._des_Art = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Art"));
                }
            }
        }

        /// <summary>
        /// Plain field with no change notification, unlike Des_Art. CRUD = 2 is the same flag
        /// Modelo uses.
        /// </summary>
        private string _art_Des;
        [DatabaseColumnAttribute("Art_Des", ColumnDomain.String, CRUD = 2, Nullable = true)]
        public string Art_Des
        {
            get { return _art_Des; }
            set { _art_Des = value; }
        }

        /// <summary>
        /// _modelo is not set in the constructor, so this returns null until it is assigned.
        /// </summary>
        [DatabaseColumnAttribute("Modelo", ColumnDomain.String, Size = 20, Nullable = false, CRUD = 2)]
        public string Modelo
        {
            get { return _modelo; }
            set
            {
                if (_modelo != value)
                {
                    this._modelo = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Modelo"));
                }
            }
        }

        /// <summary>
        /// Has no column attribute and no notification; it is kept only in memory.
        /// </summary>
        public Guid Cod_Costo_Historico_Entrada
        {
            get { return _codCostoHistoricoEntrada; }
            set { _codCostoHistoricoEntrada = value; }
        }

        /// <summary>
        /// Plain storage, with no column attribute and no notification.
        /// </summary>
        public Guid Cod_Costo_Historico_Salida
        {
            get { return _codCostoHistoricoSalida; }
            set { _codCostoHistoricoSalida = value; }
        }

        [DatabaseColumnAttribute("Co_Alma", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Alma
        {
            get { return this._co_Alma; }
            set
            {
                if (this._co_Alma != value)
                {
                    // The warehouse code is not part of any formula. The Monto_Descuento
                    // recalculation here only refreshes net, tax and tax on global amounts from
                    // the current cost, quantity and discount.
                    this._co_Alma = value;
                    //Calculamos el monto solo si cambio
                    if (!this.Desactivar_OnPropertyChanged)
                        this.ActualizarMontosRenglon(OrigenCambioRenglon.Monto_Descuento);

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
                }
            }
        }

        /// <summary>
        /// The article's tax type is kept apart from the line's own Tipo_Imp. Neither one changes
        /// Porc_Imp in this class.
        /// </summary>
        [DatabaseColumnAttribute("Tipo_Imp_Art", ColumnDomain.Char, Size = 1, Nullable = false, CRUD = 2)]
        public char Tipo_Imp_Art
        {
            get { return _tipo_Imp_Art; }
            set
            {
                if (_tipo_Imp_Art != value)
                {
                    this._tipo_Imp_Art = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp_Art"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Uni", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Uni
        {
            get { return this._co_Uni; }
            set
            {
                if (this._co_Uni != value)
                {
                    this._co_Uni = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Uni"));
                }
            }
        }

        /// <summary>
        /// Secondary unit. It is only stored and notified; nothing here converts quantities with
        /// Relac_Unidad.
        /// </summary>
        [DatabaseColumnAttribute("SCo_Uni", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Sco_Uni
        {
            get { return this._scoUni; }
            set
            {
                if (this._scoUni != value)
                {
                    this._scoUni = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Sco_Uni"));
                }
            }
        }



        /// <summary>
        /// Changing the tax type does not recalculate Monto_Imp. The amount follows Porc_Imp only.
        /// </summary>
        [DatabaseColumnAttribute("Tipo_Imp", ColumnDomain.Char, Size = 1, Nullable = false)]
        public char Tipo_Imp
        {
            get { return _tipo_Imp; }
            set
            {
                if (_tipo_Imp != value)
                {
                    this._tipo_Imp = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp"));

                }
            }
        }

        /// <summary>
        /// Nullable, so null means that second tax type is not assigned. The != on Char? treats
        /// null and a value as different.
        /// </summary>
        [DatabaseColumnAttribute("Tipo_Imp2", ColumnDomain.Char, Size = 1, Nullable = true)]
        public Char? Tipo_Imp2
        {
            get { return _tipoImp2; }
            set
            {
                if (_tipoImp2 != value)
                {
                    this._tipoImp2 = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp2"));
                }
            }
        }

        [DatabaseColumnAttribute("Tipo_Imp3", ColumnDomain.Char, Size = 1, Nullable = true)]
        public Char? Tipo_Imp3
        {
            get { return _tipoImp3; }
            set
            {
                if (_tipoImp3 != value)
                {
                    this._tipoImp3 = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp3"));

                }
            }
        }

        /// <summary>
        /// Plain storage with no notification.
        /// </summary>
        public decimal Cantidad_Disponible
        {
            get { return _cantidadDisponible; }
            set { _cantidadDisponible = value; }
        }

        /// <summary>
        /// Recalculation runs before RenglonCambio and PropertyChanged, so listeners already see
        /// the new discount, net and tax. Example: Total_Art 3 and Cost_Unit 10 give a gross of 30.
        /// With Monto_Desc 2.5, Reng_Neto becomes 27.50, and with Porc_Imp 16, Monto_Imp becomes
        /// 4.4.
        /// </summary>
        [DatabaseColumnAttribute("Cost_Unit", ColumnDomain.Decimal, Nullable = false)]
        public decimal Cost_Unit
        {
            get { return this._costUnit; }
            set
            {
                if (this._costUnit != value)
                {
                    this._costUnit = value;

                    if (!this.Desactivar_OnPropertyChanged)
                        this.ActualizarMontosRenglon(OrigenCambioRenglon.Costo_Venta);

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Cost_Unit"));
                }
            }
        }

        /// <summary>
        /// Selection flag with no column mapping and no notification. The equality check only skips
        /// a redundant write.
        /// </summary>
        public bool IsSeleccionado
        {
            get { return _seleccionar; }
            set
            {
                if (this._seleccionar != value)
                {
                    this._seleccionar = value;
                }
            }
        }

        /// <summary>
        /// Like IsSeleccionado, it only stores the value, with no events.
        /// </summary>
        public decimal CantidadSeleccionada
        {
            get { return _cantidadSeleccionada; }
            set
            {
                if (this._cantidadSeleccionada != value)
                {
                    this._cantidadSeleccionada = value;
                }
            }
        }

        /// <summary>
        /// Plain storage. It does not take part in the amount calculations.
        /// </summary>
        public decimal Costo_Ponderado
        {
            get { return _costoPonderado; }
            set { _costoPonderado = value; }
        }

        public DateTime Fecha_Registro
        {
            get { return _fechaRegistro; }
            set { _fechaRegistro = value; }
        }

        public DateTime Fecha_Emision
        {
            get { return _fechaEmision; }
            set { _fechaEmision = value; }
        }

        public DateTime Fecha_Recepcion
        {
            get { return _fechaRecepcion; }
            set { _fechaRecepcion = value; }
        }

        /// <summary>
        /// The getter divides the base cost by _tasa and rounds to 5 decimals; a Tasa of 0 makes it
        /// throw. Example: cost 10 at rate 4 reads as 2.5.
        /// </summary>
        [DatabaseColumnAttribute("Cost_Unit_OM", ColumnDomain.Decimal, Nullable = false)]
        public decimal Cost_Unit_OM
        {
            get { return Math.Round((_costUnit / _tasa), 5); }
            set
            {
                // While loading with notifications off, writes to the OM cost are ignored and the
                // base Cost_Unit is kept as loaded.
                if (this.Desactivar_OnPropertyChanged)
                { //No valido el set
                    return;
                }

                // Converts to base currency (value × rate, rounded to 5 decimals) and compares.
                // Example: rate 4 and value 2.5 give 10; if Cost_Unit is already 10, nothing
                // happens.
                if (this._costUnit == Math.Round((value * this._tasa), 5))
                {//No cambio, asi que no hago nada
                    return;
                }
                // Assigns through Cost_Unit, not the field, so the recalculation and the change
                // events for the cost run.
                this.Cost_Unit = Math.Round((value * this._tasa), 5);
            }
        }

        /// <summary>
        /// Plain storage with no notification.
        /// </summary>
        public Guid Doc_Orig
        {
            get { return _docOrig; }
            set { _docOrig = value; }
        }

        /// <summary>
        /// Quantity of the line. With notifications on, a change recalculates the dependent amounts
        /// first and then may copy the quantity into Pendiente.
        /// </summary>
        [DatabaseColumnAttribute("Total_Art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Art
        {
            get { return this._total_Art; }
            set
            {
                if (this._total_Art != value)
                {
                    this._total_Art = value;

                    if (!this.Desactivar_OnPropertyChanged)
                    {
                        this.ActualizarMontosRenglon(OrigenCambioRenglon.Total_Art);
                        // object.Equals is only true when Tipo_Doc is exactly empty text. A null
                        // Tipo_Doc fails the check, and then Pendiente is not copied.
                        if (object.Equals(this.Tipo_Doc, string.Empty))
                            this.Pendiente = value;
                    }
                

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_Art"));
                }
            }
        }

        /// <summary>
        /// Assigned without any equality check or event.
        /// </summary>
        public decimal Cantidad_Usada
        {
            get { return _cantidadUsada; }
            set
            {
                _cantidadUsada = value;
            }
        }

        /// <summary>
        /// Stored and notified only. No method in this class computes it from Cost_Unit and
        /// Total_Art.
        /// </summary>
        [DatabaseColumnAttribute("Stotal_Art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Stotal_Art
        {
            get { return this._sTotal_Art; }
            set
            {
                if (this._sTotal_Art != value)
                {
                    this._sTotal_Art = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Stotal_Art"));
                }
            }
        }

        /// <summary>
        /// Plain column value for weight. It is not used in any amount.
        /// </summary>
        [DatabaseColumnAttribute("Peso", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal Peso
        {
            get { return _peso; }
            set
            {
                if (this._peso != value)
                {
                    this._peso = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Peso"));
                }
            }
        }

        /// <summary>
        /// Plain column value. It is not used in any amount.
        /// </summary>
        [DatabaseColumnAttribute("Pie", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal Pie
        {
            get { return _pie; }
            set
            {
                if (this._pie != value)
                {
                    this._pie = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pie"));
                }
            }

        }

        /// <summary>
        /// Not part of the formulas in ActualizarMontosRenglon, so changing it leaves net and tax
        /// as they are.
        /// </summary>
        [DatabaseColumnAttribute("Otros", ColumnDomain.Decimal, Nullable = false)]
        public decimal Otros
        {
            get { return _otros; }
            set
            {
                if (this._otros != value)
                {
                    this._otros = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Otros"));
                }
            }
        }
        /// <summary>
        /// Separate field, not derived from _otros through _tasa. The two values can differ unless
        /// callers keep them in step.
        /// </summary>
        private decimal _otros_OM;
        public decimal Otros_OM
        {
            get { return _otros_OM; }
            set { _otros_OM = value; }
        }
        /// <summary>
        /// object.Equals on two boxed decimals compares values, so it has the same result as !=
        /// here. A change recomputes only Monto_Imp and Monto_imp_afec_glob from the current
        /// Reng_Neto.
        /// </summary>
        [DatabaseColumnAttribute("Porc_Imp", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Imp
        {
            get { return _porcImp; }
            set
            {
                if (!object.Equals(this._porcImp, value))
                {
                    this._porcImp = value;

                    if (!this.Desactivar_OnPropertyChanged)
                    {
                        ActualizarMontosRenglon(OrigenCambioRenglon.Porc_Impuesto);
                    }

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp"));
                }
            }
        }

        /// <summary>
        /// Unlike Porc_Imp, this setter runs no recalculation. Monto_Imp2 has to be set by the
        /// caller.
        /// </summary>
        [DatabaseColumnAttribute("Porc_Imp2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Imp2
        {
            get { return _porcImp2; }
            set
            {
                if (this._porcImp2 != value)
                {
                    this._porcImp2 = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp2"));

                }
            }
        }

        /// <summary>
        /// Like Porc_Imp2, it only stores and notifies. Monto_Imp3 is not derived from it.
        /// </summary>
        [DatabaseColumnAttribute("Porc_Imp3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Imp3
        {
            get { return _porcImp3; }
            set
            {
                if (this._porcImp3 != value)
                {
                    this._porcImp3 = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp3"));

                }
            }
        }

        /// <summary>
        /// Usually written by ActualizarMontosRenglon, and can also be assigned directly.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Imp", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Imp
        {
            get { return _montoImp; }
            set
            {
                if (this._montoImp != value)
                {
                    // Keeps the difference so listeners get a delta. Example: going from 4.4 to
                    // 5.0 sends 0.6, and going back sends -0.6.
                    decimal val = value - _montoImp;
                    this._montoImp = value;


                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Imp"));

                   

                    //Si el valor es diferente se lanza el evento cambio en el Monto Total
                    if ((_eventTotalImpuesto != null) && (!this.Desactivar_OnPropertyChanged))
                        this._eventTotalImpuesto(val);

                }
            }
        }

        /// <summary>
        /// Rounds to 2 decimals after dividing by the rate. The setter is empty, so values assigned
        /// here are discarded.
        /// </summary>
        public decimal Monto_Imp_OM
        {
            get { return Math.Round((_montoImp / _tasa), 2); }
            set { }
        }

        /// <summary>
        /// Reading rounds to 2 decimals, but writing stores the converted value rounded to 5.
        /// Example: rate 3 and value 1 store 3, which reads back as 1.00.
        /// </summary>
        public decimal Monto_Imp2_OM
        {
            get { return Math.Round((_montoImp2 / _tasa), 2); }
            set
            {
                if (this.Desactivar_OnPropertyChanged)
                { //No valido el set
                    return;
                }

                if (this._montoImp2 == Math.Round((value * this._tasa), 5))
                {//No cambio, asi que no hago nada
                    return;
                }
                // Writes the field directly, skipping the Monto_Imp2 setter. No RenglonCambio or
                // PropertyChanged is raised for this change.
                this._montoImp2 = Math.Round((value * this._tasa), 5);
            }
        }

        /// <summary>
        /// Read-only in effect, because the setter discards its value.
        /// </summary>
        public decimal Monto_Imp3_OM
        {
            get { return Math.Round((_montoImp3 / _tasa), 2); }
            set { }
        }

        /// <summary>
        /// Set by callers only. This class never derives it from Porc_Imp2.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Imp2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Imp2
        {
            get { return _montoImp2; }
            set
            {
                if (this._montoImp2 != value)
                {
                    this._montoImp2 = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Imp2"));

                }
            }
        }

        /// <summary>
        /// Set by callers only. This class never derives it from Porc_Imp3.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Imp3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Imp3
        {
            get { return _montoImp3; }
            set
            {
                if (this._montoImp3 != value)
                {

                    this._montoImp3 = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Imp3"));
                }
            }
        }

        /// <summary>
        /// The discount arrives as text. A change runs AcualizarDescuento, which sets Monto_Desc,
        /// and that in turn recalculates net, tax and tax on global amounts through the Monto_Desc
        /// setter.
        /// </summary>
        [DatabaseColumnAttribute("Porc_Desc", ColumnDomain.Char, Size=15, Nullable = false)]
        public string Porc_Desc
        {
            get { return this._porc_Desc; }
            set
            {
                if (this._porc_Desc != value)
                {

                    this._porc_Desc = value;

                    if (!this.Desactivar_OnPropertyChanged)
                        this.AcualizarDescuento();

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Desc"));
                }
            }
        }

        /// <summary>
        /// Normally filled by ActualizarMontosRenglon as gross minus discount, rounded to 2
        /// decimals.
        /// </summary>
        [DatabaseColumnAttribute("Reng_Neto", ColumnDomain.Decimal, Nullable = false)]
        public decimal Reng_Neto
        {
            get { return this._reng_Neto; }
            set
            {
                if (this._reng_Neto != value)
                {
                    // Difference sent to EventTotalNeto. Example: going from 27.50 to 30.00 sends
                    // 2.50, so a document total can be updated without summing every line again.
                    decimal val = value - _reng_Neto;

                    this._reng_Neto = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Reng_Neto"));

                    //Si el valor es diferente se lanza el evento cambio en el Monto Total
                    if ((_eventTotalNeto != null) && (!this.Desactivar_OnPropertyChanged))
                        this._eventTotalNeto(val);
                }
            }
        }

        /// <summary>
        /// Net in the other currency, rounded to 2 decimals. Writes are ignored.
        /// </summary>
        public decimal Reng_Neto_OM
        {
            get { return Math.Round((_reng_Neto / _tasa), 2); }
            set { }
        }

        /// <summary>
        /// Only stored. No column attribute and no events.
        /// </summary>
        public string TipoStock
        {
            get { return _tipoStock; }
            set
            {
                if (_tipoStock != value)
                {
                    this._tipoStock = value;
                }
            }
        }

        /// <summary>
        /// Empty text here makes Total_Art copy the quantity into Pendiente on every change of
        /// quantity.
        /// </summary>
        [DatabaseColumnAttribute("Tipo_Doc", ColumnDomain.Char, Size = 4, Nullable = false)]
        public string Tipo_Doc
        {
            get { return _tipo_Doc; }
            set
            {
                if (this._tipo_Doc != value)
                {
                    this._tipo_Doc = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Doc"));
                }
            }
        }

        /// <summary>
        /// Key of the parent document row. Changes are notified but nothing else is derived from
        /// it.
        /// </summary>
        [DatabaseColumnAttribute("Rowguid_Doc", ColumnDomain.Guid, Nullable = false)]
        public Guid Rowguid_Doc
        {
            get { return _rowguid_Doc; }
            set
            {
                if (this._rowguid_Doc != value)
                {
                    this._rowguid_Doc = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Rowguid_Doc"));
                }
            }
        }

        /// <summary>
        /// The column name is given as "Rowguid_Articulo", but the property-changed name raised
        /// below uses that spelling, not the property name RowGuid_Articulo. Bindings must listen
        /// for that string.
        /// </summary>
        [DatabaseColumnAttribute("Rowguid_Articulo", ColumnDomain.Guid, Nullable=false, CRUD = 2)]
        public Guid RowGuid_Articulo
        {
            get { return _rowguid_Articulo; }
            set
            {
                if (_rowguid_Articulo != value)
                {
                    this._rowguid_Articulo = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Rowguid_Articulo"));
                }
            }
        }

        [DatabaseColumnAttribute("Num_Doc", ColumnDomain.Char, Size = 20, Nullable = true)]
        public string Num_Doc
        {
            get { return _num_Doc; }
            set
            {
                if (this._num_Doc != value)
                {
                    this._num_Doc = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Num_Doc"));
                }
            }
        }

        /// <summary>
        /// Stored and notified only. It has no effect on Pendiente or the amounts here.
        /// </summary>
        [DatabaseColumnAttribute("Total_Dev", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Dev
        {
            get { return _total_Dev; }
            set
            {
                if (this._total_Dev != value)
                {
                    this._total_Dev = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_Dev"));
                }
            }
        }

        /// <summary>
        /// Stored and notified only. It does not enter any formula in this class.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Dev", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Dev
        {
            get { return _monto_Dev; }
            set
            {
                if (this._monto_Dev != value)
                {
                    this._monto_Dev = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Dev"));
                }
            }
        }

        /// <summary>
        /// Pending quantity in the second unit. It is never derived from Pendiente.
        /// </summary>
        [DatabaseColumnAttribute("Pendiente2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Pendiente2
        {
            get { return _pendiente2; }
            set
            {
                if (this._pendiente2 != value)
                {
                    this._pendiente2 = value;
                    // This is the only setter that sends "Renglones2" to RenglonCambio instead of
                    // "Renglones". Handlers that look for that name will only react to this
                    // property.
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones2"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pendiente2"));
                }
            }
        }

        [DatabaseColumnAttribute("Comentario", ColumnDomain.String, Size=520, Nullable=false)]
        public string Comentario
        {
            get { return _comentario; }
            set
            {
                if (this._comentario != value)
                {
                    this._comentario = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        /// <summary>
        /// Line number inside the document. Changes are notified, but nothing here keeps it unique.
        /// </summary>
        [DatabaseColumnAttribute("Reng_Doc", ColumnDomain.Integer, Nullable = false)]
        public int Reng_Doc
        {
            get { return _rengDOC; }
            set
            {
                if (this._rengDOC != value)
                {
                    this._rengDOC = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Reng_Doc"));
                }
            }
        }

        /// <summary>
        /// Distribution value kept as free text. The constructor starts it as empty text, not null.
        /// </summary>
        [DatabaseColumnAttribute("Dis_Cen", ColumnDomain.String, Nullable = true)]
        public string Dis_Cen
        {
            get { return _dis_cen; }
            set
            {
                if (this._dis_cen != value)
                {
                    this._dis_cen = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// Stored and notified only. It does not check Maneja_Lote.
        /// </summary>
        [DatabaseColumnAttribute("Lote_Asignado", ColumnDomain.Boolean, Nullable = false)]
        public bool Lote_Asignado
        {
            get { return _loteAsignado; }
            set
            {
                if (this._loteAsignado != value)
                {
                    this._loteAsignado = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Lote_Asignado"));
                }
            }
        }

        /// <summary>
        /// Can be set directly or through AcualizarDescuento. A direct value is used for net and
        /// tax, but the next change to Total_Art, Cost_Unit or Porc_Desc overwrites it with the
        /// amount from Porc_Desc.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Desc", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Desc
        {
            get { return _montoDesc; }
            set
            {
                if (this._montoDesc != value)
                {
                    this._montoDesc = value;

                    // When AcualizarDescuento runs inside ActualizarMontosRenglon, this nested
                    // call hits the re-entry guard and returns. The outer call then computes the
                    // net with the new discount.
                    if (!this.Desactivar_OnPropertyChanged)
                        this.ActualizarMontosRenglon(OrigenCambioRenglon.Monto_Descuento);

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Desc"));

                }
            }
        }

        /// <summary>
        /// Discount in the other currency, rounded to 2 decimals. Writes are ignored.
        /// </summary>
        public decimal Monto_Desc_OM
        {
            get { return Math.Round((_montoDesc / _tasa), 2); }
            set { }
        }

        /// <summary>
        /// Only assigned by the Total_Art setter in this class, and only when Tipo_Doc is empty
        /// text. Otherwise callers must set it.
        /// </summary>
        [DatabaseColumnAttribute("Pendiente", ColumnDomain.Decimal, Nullable = false)]
        public decimal Pendiente
        {
            get { return _pendiente; }
            set
            {
                if (this._pendiente != value)
                {

                    this._pendiente = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Pendiente"));
                }
            }
        }

        /// <summary>
        /// Extra cost is stored and notified only. It does not change Cost_Unit or the net.
        /// </summary>
        [DatabaseColumnAttribute("Costo_Adi1", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi1
        {
            get { return _costoAdi1; }
            set
            {
                if (this._costoAdi1 != value)
                {
                    this._costoAdi1 = value;


                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi1"));
                }
            }
        }

        [DatabaseColumnAttribute("Costo_Adi2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi2
        {
            get { return _costoAdi2; }
            set
            {
                if (this._costoAdi2 != value)
                {
                    this._costoAdi2 = value;


                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi2"));
                }
            }
        }

        [DatabaseColumnAttribute("Costo_Adi3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi3
        {
            get { return _costoAdi3; }
            set
            {
                if (this._costoAdi3 != value)
                {

                    this._costoAdi3 = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi3"));
                }
            }
        }

        /// <summary>
        /// Stored and notified only. No amount here is computed from it.
        /// </summary>
        [DatabaseColumnAttribute("Porc_Gas", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Gas
        {
            get { return _porc_Gas; }
            set
            {
                if (_porc_Gas != value)
                {
                    this._porc_Gas = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Gas"));
                }
            }
        }

        /// <summary>
        /// Unit conversion factor. It is an int, so fractional factors cannot be stored, and
        /// nothing here multiplies by it.
        /// </summary>
        [DatabaseColumnAttribute("Relac_Unidad", ColumnDomain.Integer, Nullable = false, CRUD=2)]
        public int Relac_Unidad
        {
            get { return _relacUnidad; }
            set
            {
                if (this._relacUnidad != value)
                {
                    this._relacUnidad = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Relac_Unidad"));
                }
            }
        }

        /// <summary>
        /// Raises only PropertyChanged, not RenglonCambio, so it does not count as a change to the
        /// line collection. Maneja_Serial and Maneja_Lote_Venc below behave the same way.
        /// </summary>
        [DatabaseColumnAttribute("Maneja_Lote", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Maneja_Lote
        {
            get { return _maneja_Lote; }
            set
            {
                if (this._maneja_Lote != value)
                {
                    this._maneja_Lote = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Lote"));
                }
            }
        }
        [DatabaseColumnAttribute("Maneja_Serial", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Maneja_Serial
        {
            get { return _maneja_Serial; }
            set
            {
                if (this._maneja_Serial != value)
                {
                    this._maneja_Serial = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Serial"));
                }
            }
        }
        [DatabaseColumnAttribute("Maneja_Lote_Venc", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Maneja_Lote_Venc
        {
            get { return _maneja_Lote_Venc; }
            set
            {
                if (this._maneja_Lote_Venc != value)
                {
                    this._maneja_Lote_Venc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Lote_Venc"));
                }
            }
        }

        /// <summary>
        /// A global discount spread onto this line. A change only recomputes Monto_imp_afec_glob;
        /// it does not raise RenglonCambio.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Desc_Glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Desc_Glob
        {
            get { return _monto_Desc_Glob; }
            set
            {
                if (this._monto_Desc_Glob != value)
                {
                    this._monto_Desc_Glob = value;

                    if (!this.Desactivar_OnPropertyChanged)
                        this.ActualizarMontosRenglon(OrigenCambioRenglon.MontoDescGlob);

                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Desc_Glob"));
                }
            }
        }

        /// <summary>
        /// A global surcharge spread onto this line. It is added to the net in the tax base used
        /// for Monto_imp_afec_glob.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Reca_Glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Reca_Glob
        {
            get { return _monto_Reca_Glob; }
            set
            {
                if (this._monto_Reca_Glob != value)
                {
                    this._monto_Reca_Glob = value;

                    if (!this.Desactivar_OnPropertyChanged)
                        this.ActualizarMontosRenglon(OrigenCambioRenglon.MontoRecaGlob);
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Reca_Glob"));
                }
            }
        }

        /// <summary>
        /// Otros1_Glob, Otros2_glob and Otros3_glob are not in the global-tax formula. Changing
        /// them only recomputes Monto_imp_afec_glob from the current net, surcharge and discount.
        /// </summary>
        [DatabaseColumnAttribute("Otros1_Glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Otros1_Glob
        {
            get { return _otros1_Glob; }
            set
            {
                if (this._otros1_Glob != value)
                {
                    this._otros1_Glob = value;

                    if (!this.Desactivar_OnPropertyChanged)
                        this.ActualizarMontosRenglon(OrigenCambioRenglon.Otros1Glob);
                    OnPropertyChanged(new PropertyChangedEventArgs("Otros1_Glob"));
                }
            }
        }

        [DatabaseColumnAttribute("Otros2_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Otros2_glob
        {
            get { return _otros2_glob; }
            set
            {
                if (this._otros2_glob != value)
                {
                    this._otros2_glob = value;

                    if (!this.Desactivar_OnPropertyChanged)
                        this.ActualizarMontosRenglon(OrigenCambioRenglon.Otros2Glob);
                    OnPropertyChanged(new PropertyChangedEventArgs("Otros2_glob"));
                }
            }
        }

        [DatabaseColumnAttribute("Otros3_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Otros3_glob
        {
            get { return _otros3_glob; }
            set
            {
                if (this._otros3_glob != value)
                {
                    this._otros3_glob = value;

                    if (!this.Desactivar_OnPropertyChanged)
                        this.ActualizarMontosRenglon(OrigenCambioRenglon.Otros3Glob);
                    OnPropertyChanged(new PropertyChangedEventArgs("Otros3_glob"));
                }
            }
        }

        /// <summary>
        /// Extra tax caused by the global discount and surcharge, beyond Monto_Imp. Its delta goes
        /// to the same EventTotalImpuesto as Monto_Imp, so a tax total follows both parts.
        /// </summary>
        [DatabaseColumnAttribute("Monto_imp_afec_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_imp_afec_glob
        {
            get { return _monto_imp_afec_glob; }
            set
            {
                if (this._monto_imp_afec_glob != value)
                {
                    // Example: moving from 0 to -0.4 sends -0.4 to the tax listeners.
                    decimal val = value - _monto_imp_afec_glob;
                    this._monto_imp_afec_glob = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_imp_afec_glob"));

                    
                    if ((_eventTotalImpuesto != null) && (!this.Desactivar_OnPropertyChanged))
                        this._eventTotalImpuesto(val);
                }
            }
        }

        /// <summary>
        /// No event or recalculation. It is never derived from Porc_Imp2 here.
        /// </summary>
        [DatabaseColumnAttribute("Monto_imp2_afec_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_imp2_afec_glob
        {
            get { return _monto_imp2_afec_glob; }
            set
            {
                if (this._monto_imp2_afec_glob != value)
                {
                    this._monto_imp2_afec_glob = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_imp2_afec_glob"));
                }
            }
        }

        /// <summary>
        /// Like Monto_imp2_afec_glob, it only stores and notifies.
        /// </summary>
        [DatabaseColumnAttribute("Monto_imp3_afec_glob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_imp3_afec_glob
        {
            get { return _monto_imp3_afec_glob; }
            set
            {
                if (this._monto_imp3_afec_glob != value)
                {
                    this._monto_imp3_afec_glob = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_imp3_afec_glob"));
                }
            }
        }

        /// <summary>
        /// Representa la pantalla en donde se encuentra es usado el renglon
        /// y nos ayuda a saber si cargar o no el TID
        /// </summary>
        public AuxiliarDefinicionBO.IdPantalla Contexto
        {
            // Plain storage, with no effect on the calculations in this class.
            get { return this._contexto; }
            set { this._contexto = value; }
        }

        /// <summary>
        /// Lazily creates the helper that AcualizarDescuento uses. The second null check inside the
        /// lock means that if two threads reach it together, only one creates the object.
        /// </summary>
        public IFuncionesBO FuncionalidadesBO
        {
            get
            {
                if (object.Equals(this._funciones, null))
                {
                    //Creamos el objeto que necesitemos
                    lock (Padlock)
                    {
                        if (object.Equals(this._funciones, null))
                            this._funciones = new FuncionesBO();
                    }
                }
                return this._funciones;
            }
        }

        /// <summary>
        /// Plain storage with no notification.
        /// </summary>
        public char Tipo_Trans
        {
            get { return _tipoTrans; }
            set { _tipoTrans = value; }
        }

        /// <summary>
        /// Mapped to a column but set without an equality check or notification.
        /// </summary>
        [DatabaseColumnAttribute("co_tipo", ColumnDomain.Char, Nullable = false, CRUD=2)]
        public string Co_Tipo
        {
            get { return _coTipo; }
            set { _coTipo = value; }
        }

        /// <summary>
        /// Returns whatever list was assigned, which may be null. The list is shared with the
        /// caller, not copied.
        /// </summary>
        public List<ICostoHistoricoEntradaBO> Lista_Costos
        {
            get { return _lista_Costos; }
            set { _lista_Costos = value; }
        }

        /// <summary>
        /// Esta propiedad es utilizada para indicar 
        /// que el renglon se esta borrando deliberadamente
        /// </summary>
        public bool Borrado_Individual
        {
            get { return _borradoIndividual; }
            set { _borradoIndividual = value; }
        }

        /// <summary>
        /// Changing the rate does not recalculate or notify. The base amounts stay as they are, and
        /// the OM getters show the new conversion on their next read. A rate of 0 makes those
        /// getters throw.
        /// </summary>
        [DatabaseColumnAttribute("Tasa", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]        
        public decimal Tasa
        {
            get { return _tasa; }
            set 
            {
                if (this._tasa != value)
                {
                    this._tasa = value;
                } 
            }
        }
        /// <summary>
        /// Plain text storage with no mapping or events.
        /// </summary>
        private string _retenIvaTercero;
        public string RetenIvaTercero
        {
            get { return _retenIvaTercero; }
            set
            {
                _retenIvaTercero = value;
            }
        }
        /// <summary>
        /// Plain text storage with no mapping or events.
        /// </summary>
        private string _coProveedorArticuloRetencion;
        public string co_proveedor_Articulo_Retencion
        {
            get { return _coProveedorArticuloRetencion; }
            set
            {
                _coProveedorArticuloRetencion = value;
            }
        }

        /// <summary>
        /// Tipo de renglón; no se guarda. Los renglones Lineas quedan fuera del reparto de los montos globales.
        /// </summary>
        public AuxiliarDefinicionBO.TipoLineaFactura TipoLineaFactura { get; set; }

        #endregion Propiedades

        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
            
        }

        #region Métodos

        /// <summary>
        /// Discount = CalcularMontoPorcentaje(Porc_Desc text, quantity × unit cost, true), rounded
        /// to 5 decimals, and assigned through Monto_Desc so the setter's events and recalculation
        /// follow. If the helper throws, the guard stays true and later discount updates return
        /// without doing anything.
        /// </summary>
        private void AcualizarDescuento()
        {
            if (_CalculandoActualizarDescuento)
                return;

            _CalculandoActualizarDescuento = true;
            // The gross is read from the fields here, so it uses the values just stored by the
            // calling setter.
            this.Monto_Desc = Math.Round(FuncionalidadesBO.CalcularMontoPorcentaje(this._porc_Desc, (this._total_Art * this._costUnit), true), 5);
            _CalculandoActualizarDescuento = false;
        }
       
        /// <summary>
        /// Steps run in dependency order: discount, then net from gross and discount, then tax from
        /// the new net, then tax on global amounts from net and tax. Each step runs only for the
        /// change origins listed in its condition.
        /// </summary>
        private void ActualizarMontosRenglon(OrigenCambioRenglon CampoOrigen)
        {
            bool ActualizarMontoDescuento = false;

            // A nested call made while the amounts are being written returns here. The outer call
            // still completes every step.
            if (_CalculandoActualizarMontosRenglon)
                return;

            _CalculandoActualizarMontosRenglon = true;

            // Gross is worked out once before the discount is refreshed. Example: cost 10 ×
            // quantity 3 = 30.
            decimal monto = this._costUnit * this._total_Art;

            // The discount must come first so the net below uses the amount for the new quantity
            // or cost, not the old one.
            if (CampoOrigen == OrigenCambioRenglon.Total_Art || CampoOrigen == OrigenCambioRenglon.Costo_Venta)
            {
                this.AcualizarDescuento();
            }

            if (CampoOrigen == OrigenCambioRenglon.Monto_Descuento ||
                CampoOrigen == OrigenCambioRenglon.Total_Art ||
                CampoOrigen == OrigenCambioRenglon.Costo_Venta)
            {
                ActualizarMontoDescuento = true;
                // Net is rounded to 2 decimals. Example: 30 - 2.5 = 27.50. Assigning through
                // Reng_Neto sends the 27.50 delta to EventTotalNeto.
                this.Reng_Neto = Math.Round(monto - this._montoDesc, 2);
            }

            // Uses _reng_Neto, which the previous step has just updated. Example: 27.50 × 16 / 100
            // = 4.4, rounded to 5 decimals.
            if (ActualizarMontoDescuento || CampoOrigen == OrigenCambioRenglon.Porc_Impuesto)
                this.Monto_Imp = Math.Round((this._reng_Neto * this._porcImp) / 100, 5);

            // Tax on the base after global amounts, minus the line tax already counted. Example:
            // net 27.50, surcharge 0, global discount 2.50, rate 16 gives 25 × 16 / 100 = 4.0, and
            // 4.0 - 4.4 = -0.4. With no global amounts the result is 0.
            if (ActualizarMontoDescuento || CampoOrigen == OrigenCambioRenglon.Porc_Impuesto ||
                   CampoOrigen == OrigenCambioRenglon.MontoDescGlob || CampoOrigen == OrigenCambioRenglon.MontoRecaGlob ||
                   CampoOrigen == OrigenCambioRenglon.Otros1Glob || CampoOrigen == OrigenCambioRenglon.Otros2Glob ||
                   CampoOrigen == OrigenCambioRenglon.Otros3Glob)
                this.Monto_imp_afec_glob = Math.Round(((this._reng_Neto + this._monto_Reca_Glob - this._monto_Desc_Glob) * this._porcImp) / 100, 5) - this._montoImp;

            // Cleared only when the method ends normally. If a step throws, later calls return
            // without recalculating.
            _CalculandoActualizarMontosRenglon = false;
        }

        #endregion Métodos;

        #region Eventos

        /// <summary>
        /// Quita los eventos que se dispara cuando cambia el monto neto o total impuesto del renglones.
        /// </summary>
        public void QuitarEventos()
        {
            // Subtracting a delegate from itself removes its whole invocation list and leaves
            // null. Each line therefore drops every handler of that event, working on the backing
            // fields, not through the remove accessors.
            this._eventTotalImpuestoOM -= _eventTotalImpuestoOM;
            this._eventTotalNetoOM -= _eventTotalNetoOM;
            this._eventTotalImpuesto -= _eventTotalImpuesto;
            this._eventTotalNeto -= _eventTotalNeto;
        }
        #endregion
    }
}
