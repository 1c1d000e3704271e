/*
 * Models an inventory adjustment header mapped to the saAjuste table, keeping its rows through the
 * TablaConRenglonesBO base and holding running totals of stock and cost in memory. When a row is
 * added, the overridden hooks copy the header's Tasa into it, subscribe to its quantity, price and
 * type-change events, and add or subtract its amounts depending on its Tipo_Trans. Removing a row
 * applies the opposite sign. The event handlers then keep Total_Stock and Total_Costo current as
 * each row changes. Custom serialization writes the writable properties other than the row
 * collections by reflection, plus the row lists under fixed keys, and after deserialization the
 * row events are wired to the restored instance again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Reflection;
using System.Runtime.Serialization;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que modela la <i>Entidad de Ajuste de Entrada/Salida</i>.
    /// </summary>
    [Serializable]
    [DatabaseColumn("Campo", ColumnDomain.Char, CRUD = ProximoCodigo)]
    [DatabaseTable("saAjuste")]
    public class AjusteEntradaSalidaBO: TablaConRenglonesBO<AjusteEntradaSalidaRenglonBO, IAjusteEntradaSalidaRenglonBO>, 
        IAjusteEntradaSalidaBO
    {
        #region Variables
        /// <summary>
        /// Public properties of this type and its bases, read once per instance by reflection.
        /// GetObjectData and the deserialization constructor both walk this same array, so any new
        /// property with a setter is serialized and restored without further code.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof(AjusteEntradaSalidaBO).GetProperties();
        private bool _anulada;
        private decimal _aux01;
        private string _aux02;
        private string _co_Moneda;
        private string _des_Ajue;
        private DateTime _fec_Reg;
        private string _pk_Ajue_Num;
        private decimal _tasa;
        /// <summary>
        /// The three totals have no DatabaseColumn on their properties; they are built up from the
        /// rows at run time by the hooks and handlers below.
        /// </summary>
        [NonSerialized]
        private decimal _total_Costo;
        [NonSerialized]
        private decimal _total_Costo_Promedio_Salida;
        [NonSerialized]
        private decimal _total_Stock;
        private bool _reconvertido;
        private string _coInvFisico;
        private DateTime _fecCom;
        private int _numCom;
        private string _dis_Cen;

        private AuxiliarDefinicionBO.TipoManejoStock _tipoManejoStock;
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public AjusteEntradaSalidaBO()
        {
            //Inicializar valores aquí.
            Fecha = DateTime.Today;
            // Text fields start empty rather than null and the totals start at zero. Tasa starts
            // at 1 so that a new object already has a non-zero divisor for Total_Costo_Om.
            Des_Ajue = string.Empty;
            Tasa = 1;
            Total_Costo = 0;
            Total_Costo_Promedio_Salida = 0;
            Total_Stock = 0;
            Dis_Cen = string.Empty;
        }

        /// <summary>
        /// Constructor que requiere la llave.
        /// </summary>
        /// <param name="objPk_Aju">Llave del <code>Ajuste</code>.</param>
        public AjusteEntradaSalidaBO(IPKAjusteEntradaSalidaBO objPk_Aju)
            : this()
        {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Llave primaria de Ajuste de Entrada/Salida;<br/>
        /// Campo: Ajue_Num; C(20); Y.
        /// </summary>
        [DatabaseColumn("Ajue_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("Ajue_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Ajue_Num
        {
            get { return _pk_Ajue_Num; }
            set
            {
                // Returning early on an equal value keeps a repeated assignment from raising
                // either PropertyChanged or the key-change event.
                if (_pk_Ajue_Num == value) return;
                //Se realiza esta asignación para que ajuste él solo las llaves externas.
                _pk_Ajue_Num = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Ajue_Num"));
                InvokeEventCambioPK(value, "Pk_Ajue_Num");
            }
        }

        /// <summary>
        /// Motivo del ajuste;<br/>
        /// Campo: Motivo; C(60); Y.
        /// </summary>
        [DatabaseColumn("Motivo", ColumnDomain.String, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Ajue
        {
            get { return _des_Ajue; }
            set
            {
                if (_des_Ajue != value)
                {
                    _des_Ajue = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Ajue"));
                }
            }
        }

        /// <summary>
        /// Código de la moneda del ajuste;<br/>
        /// Campo: Co_Mone; C(30); Y.
        /// </summary>
        [DatabaseColumn("co_mone", ColumnDomain.Char, Size = 30, Nullable = true)]
        public string Co_Moneda
        {
            get { return _co_Moneda; }
            set
            {
                if (_co_Moneda != value)
                {
                    _co_Moneda = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Moneda"));
                }
            }
        }

        /// <summary>
        /// Fecha del ajuste;<br/>
        /// Campo: Fecha; DateTime; N.
        /// </summary>
        [DatabaseColumn("fecha", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha
        {
            get { return _fec_Reg; }
            set
            {
                if (_fec_Reg != value)
                {
                    _fec_Reg = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fecha"));
                }
            }
        }

        /// <summary>
        /// Valor de la tasa de cambioen la fecha del ajuste;<br/>
        /// Campo: Tasa; Decimal; N.
        /// </summary>
        [DatabaseColumn("tasa", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                if (_tasa == value) return;
                _tasa = value;
                // A new rate is pushed into every existing row unless Desactivar_OnPropertyChanged
                // is set. This keeps the rows on the header's rate, and rows added later get it
                // through AgregarListaRenglones.
                if (!Desactivar_OnPropertyChanged)
                {
                    foreach (var objRenglon in Renglones.Lista)
                        objRenglon.Tasa = _tasa;
                }
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tasa"));
            }
        }

        /// <summary>
        /// Bandera que indica si el ajuste de inventario ha sido anulado;<br/>
        /// Campo: Anulado; Boolean; N.
        /// </summary>
        [DatabaseColumn("anulado", ColumnDomain.Boolean, Nullable = false)]
        public bool Anulada
        {
            get { return _anulada; }
            set
            {
                if (_anulada != value)
                {
                    _anulada = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Anulada"));
                }
            }
        }

        /// <summary>
        /// Marked Buscar, so it is only read, unlike the plain read/write columns. It is nullable in the table even though the property is a
        /// non-nullable DateTime.
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = Buscar)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom == value) return;
                _fecCom = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FecCom"));
            }
        }

        /// <summary>
        /// Like FecCom, this column is marked Buscar only and is nullable in the table, while the
        /// property is a plain int.
        /// </summary>
        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = Buscar)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom == value) return;
                _numCom = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NumCom"));
            }
        }

        /// <summary>
        /// Uses the default mapping with no CRUD flag, like the other read/write columns, and the
        /// same change-only notification.
        /// </summary>
        [DatabaseColumn("dis_cen", ColumnDomain.String, Nullable = true)]
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set
            {
                if (_dis_Cen != value)
                {
                    _dis_Cen = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        [DatabaseColumn("aux01", ColumnDomain.Decimal, Nullable = true)]
        public decimal Aux01
        {
            get { return _aux01; }
            set
            {
                if (_aux01 != value)
                {
                    _aux01 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aux01"));
                }
            }
        }

        [DatabaseColumn("aux02", ColumnDomain.String, Nullable=true)]
        public string Aux02
        {
            get { return _aux02; }
            set
            {
                if (_aux02 != value)
                {
                    _aux02 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aux02"));
                }
            }
        }

        /// <summary>
        /// Costo total del ajuste de inventario.
        /// </summary>
        public decimal Total_Costo
        {
            // This total is not recomputed from the rows on read. It moves only through the add
            // and remove hooks and the row event handlers, so a row change that bypasses them is
            // not reflected here.
            get { return _total_Costo; }
            set
            {
                if (_total_Costo != value)
                {
                    _total_Costo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Costo"));
                }
            }
        }

        /// <summary>
        /// Cantidad de elementos del ajusye de inventario.
        /// </summary>
        public decimal Total_Stock
        {
            get { return _total_Stock; }
            set
            {
                if (_total_Stock != value)
                {
                    _total_Stock = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Stock"));
                }
            }
        }

        /// <summary>
        /// Total en divisa original.
        /// </summary>
        public decimal Total_Costo_Om
        {
            // Divides the cost total by the exchange rate and rounds to two decimals on every
            // read. For example, Total_Costo 1000 with Tasa 3 gives 333.33, so the result always
            // follows the current Total_Costo and Tasa.
            get { return Math.Round(_total_Costo/_tasa, 2); }
            set {  }
        }

        /// <summary>
        /// Costo total del ajuste de inventario por costo promedio.
        /// </summary>
        public decimal Total_Costo_Promedio_Salida
        {
            get { return _total_Costo_Promedio_Salida; }
            set
            {
                if (_total_Costo_Promedio_Salida != value)
                {
                    _total_Costo_Promedio_Salida = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Costo_Promedio_Salida"));
                }
            }
        }

        /// <summary>
        /// Reconvertido, Co_InvFisico and UtilizarTipoManejoStock store a new value without raising
        /// PropertyChanged, unlike the other properties here.
        /// </summary>
        public bool Reconvertido
        {
            get { return _reconvertido; }
            set
            {
                if (_reconvertido != value)
                {
                    _reconvertido = value;
                }
            }
        }

        /// <summary>
        /// Although it is mapped to the Co_InvFisico column, a change to it raises no
        /// PropertyChanged.
        /// </summary>
        [DatabaseColumn("Co_InvFisico", ColumnDomain.Char, Size = 20, Nullable = true)]
        public string Co_InvFisico
        {
            get { return _coInvFisico; }
            set
            {
                if (_coInvFisico != value)
                {
                    _coInvFisico = value;
                }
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
        #endregion

        /// <summary>
        /// Copies the header's Tasa into the row before the base class inserts it at iPos, so every
        /// row added this way starts on the adjustment's current rate.
        /// </summary>
        public override void AgregarListaRenglones(int iPos, IAjusteEntradaSalidaRenglonBO renglon)
        {
            renglon.Tasa = Tasa;
            base.AgregarListaRenglones(iPos, renglon);
        }

        /// <summary>
        /// Asigna la llave primeria del ajuste de entrada/salida.
        /// </summary>
        public void AsignarPkPadre(string pk_padre)
        {
            Pk_Ajue_Num = pk_padre;
        }

        /// <summary>
        /// Arma los eventos que se deben manejar al
        /// agregar un objeto a ListaRenglones.
        /// </summary>
        /// <param name="renglon">El objeto al cual se le deben
        /// manejar los eventos.</param>
        /// <param name="calcular">Indica si se debe o no calcular
        /// algún elemento.</param>
        protected override void ArmarEventosAlAgregarListaRenglones(
            IAjusteEntradaSalidaRenglonBO renglon, bool calcular)
        {
            ((AjusteEntradaSalidaRenglonBO) renglon).EventActualizarCantidad += AjusteEntradaSalidaBO_EventActualizarCantidad;
            ((AjusteEntradaSalidaRenglonBO) renglon).EventActualizarPrecio += AjusteEntradaSalidaBO_EventActualizarPrecio;
            ((AjusteEntradaSalidaRenglonBO)renglon).EventCambioTipoAjuste += AjusteEntradaSalidaBO_EventCambioTipoAjuste;

            // The row's cost is recomputed and folded into the totals only when calcular is true.
            // Otherwise only the three event subscriptions above are made.
            if (calcular)
            {
                // For example, 3 units at a unit cost of 12.50 give a Costo_Total of 37.50.
                renglon.Costo_Total = renglon.Total_Art * renglon.Cost_Unit;

                // For a row that is already loaded (TipoObjeto.Viejo), the recomputed cost is also
                // written to its Original snapshot, so the current and original objects hold the
                // same Costo_Total.
                if (renglon.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Viejo)
                    ((IAjusteEntradaSalidaRenglonBO)renglon.Original).Costo_Total = renglon.Costo_Total;


                // A Tipo_Trans of '0' adds the row's units and cost to the totals, and any other
                // value subtracts them, so the totals are a signed net over all rows.
                if (renglon.Tipo_Trans.Equals('0'))
                {
                    Total_Stock += renglon.Total_Art;
                    Total_Costo += renglon.Costo_Total;
                }
                else
                {
                    Total_Stock -= renglon.Total_Art;
                    Total_Costo -= renglon.Costo_Total;
 
                }
                Total_Costo_Om = Total_Costo/Tasa;
            }
            base.ArmarEventosAlAgregarListaRenglones(renglon, calcular);
        }

        /// <summary>
        /// Handles a row switching its Tipo_Trans by reading the row's current value and moving its
        /// contribution by twice its amount. This undoes the old sign and applies the new one in a
        /// single step. For example, a 4-unit row counted as -4 gets +8 when Tipo_Trans is '0',
        /// leaving +4. Cost is taken as Cost_Unit times Total_Art here, not the stored Costo_Total.
        /// </summary>
        public void AjusteEntradaSalidaBO_EventCambioTipoAjuste(IAjusteEntradaSalidaRenglonBO renglon)
        {
            if (renglon.Tipo_Trans.Equals('0'))
            {
                Total_Stock += renglon.Total_Art*2;
                Total_Costo += renglon.Cost_Unit*renglon.Total_Art*2;
                
            }
            else
            {
                Total_Stock -= renglon.Total_Art * 2;
                Total_Costo -= renglon.Cost_Unit * renglon.Total_Art * 2;
            }

        }
        /// <summary>
        /// Adds the quantity delta reported by the row exactly as given. Tipo_Trans is not checked
        /// in this handler.
        /// </summary>
        public void AjusteEntradaSalidaBO_EventActualizarCantidad(decimal deCantidad)
        {
            Total_Stock += deCantidad;
        }

        public void AjusteEntradaSalidaBO_EventCalcularCantidad(decimal valor)
        {
            Total_Costo_Om = Total_Costo/Tasa;
        }

        /// <summary>
        /// Adds the cost amount reported by the row straight to Total_Costo, with no sign check
        /// here.
        /// </summary>
        public void AjusteEntradaSalidaBO_EventActualizarPrecio(decimal deCantidad)
        {
            Total_Costo += deCantidad;
        }
        /// <summary>
        /// Mirrors the add hook. A row with Tipo_Trans '0' has its units and stored Costo_Total
        /// taken back out, and any other row has them added back. The totals return to their
        /// earlier values only if Costo_Total was kept current while the row was in the list.
        /// </summary>
        protected override void ArmarEventosAlEliminarListaRenglones(IAjusteEntradaSalidaRenglonBO objRenglon)
        {
            if (objRenglon.Tipo_Trans.Equals('0'))
            {
                Total_Stock -= objRenglon.Total_Art;
                Total_Costo -= objRenglon.Costo_Total;
            }
            else
            {
                Total_Stock += objRenglon.Total_Art;
                Total_Costo += objRenglon.Costo_Total;
            }
        }

        #region ISerializable members

        /// <summary>
        /// This constructor does not chain to the default constructor, so the defaults set there
        /// are not applied first. Each writable property except the two row collections is set
        /// through its setter from the entry with the same name, so change logic such as the Tasa
        /// propagation runs during restore. SerializationInfo.GetValue throws when a name is
        /// missing, so the set of properties must match what GetObjectData wrote.
        /// </summary>
        protected AjusteEntradaSalidaBO(SerializationInfo info, StreamingContext context)
        {
            IEnumerable<PropertyInfo> properties = _propiedades.Where(
                p => p.Name != "Renglones" && p.Name != "RenglonesEliminados");

            foreach (var property in properties)
            {
                if (property.CanWrite)
                    property.SetValue(this, info.GetValue(property.Name, property.PropertyType), null);
            }

            // GetObjectData writes a null row list when there were no rows, and that null becomes
            // an empty list here.
            Renglones.Lista = (List<IAjusteEntradaSalidaRenglonBO>)info.GetValue("lista",
                                               typeof(List<IAjusteEntradaSalidaRenglonBO>))
                              ?? new List<IAjusteEntradaSalidaRenglonBO>();

            // listacambio is applied only when a non-null value was stored, matching the null
            // written for an empty row list.
            if (info.GetValue("listacambio", typeof(Boolean)) != null)
                Renglones.ListaCambio = (Boolean)info.GetValue("listacambio", typeof(Boolean));

            // Deleted rows are restored only when a non-empty list was written under
            // lista_eliminados.
            if (info.GetValue("lista_eliminados", typeof(List<IAjusteEntradaSalidaRenglonBO>)) != null)
                RenglonesEliminados.Lista = (List<IAjusteEntradaSalidaRenglonBO>)info.GetValue("lista_eliminados",
                                               typeof(List<IAjusteEntradaSalidaRenglonBO>));
        }

        /// <summary>
        /// Runs once the whole object graph has been rebuilt. It re-subscribes this instance to
        /// each row's events through ArmarEventosAlAgregarListaRenglones, because those handlers
        /// are what keep the totals moving.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (Renglones != null)
                if (Renglones.Lista != null)
                {
                    for (int i = 0; i < Renglones.Lista.Count; i++)
                    {
                        IAjusteEntradaSalidaRenglonBO renglon = Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(renglon);
                    }
                }
        }

        /// <summary>
        /// Writes each writable property, excluding the row collections, under its own name, which
        /// are the same keys the deserialization constructor reads back. Read-only properties are
        /// skipped on both sides.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            IEnumerable<PropertyInfo> properties =
                _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados");

            foreach (var property in properties)
            {
                if (property.CanWrite)
                {

                    info.AddValue(property.Name, property.GetValue(this, null));

                }
            }
            

            // A missing or empty row list is written as null under the same keys, so the reader
            // always finds both the lista and listacambio entries.
            if (Renglones != null && Renglones.Lista != null && Renglones.Lista.Count > 0)
            {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);

            }
            else
            {
                info.AddValue("lista", null);
                info.AddValue("listacambio", null);
            }

            if (RenglonesEliminados != null && RenglonesEliminados.Lista != null && RenglonesEliminados.Lista.Count > 0)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion
    }
}
