#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Reflection;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa los renglones de los ajuste de la entrada y salida del modulo administrativo.
    /// </summary>
    [DatabaseTable("saAjusteReng")]
    [Serializable]
    public class AjusteEntradaSalidaRenglonBO : RenglonesBO, IAjusteEntradaSalidaRenglonBO
    {
        #region Variables Miembro (ORDENAR DE A - Z)
        private string _co_alma;
        private string _co_art;
        private string _art_des;
        private bool _maneja_lote;
        private bool _maneja_lote_venc;
        private bool _maneja_serial;
        private bool _lote_asignado;
        private decimal _tasa;
        private decimal _costo_adi3;
        private decimal _costo_adi1;
        private decimal _costo_unit;
        private decimal _costo_total;
        private string _modelo;
        private string _dis_cen;
        private string _pk_ajue_num;
        private int _relac_unidad;
        private decimal _stotal_art;
        private string _sco_uni;
        private string _co_tipo;
        private char _tipo_trans;
        private decimal _total_art;
        private decimal _costo_adi2;
        private string _co_uni;
        /// <summary>
        /// Set by the Co_Art setter: true when the same code is assigned again, false when a
        /// different code is assigned.
        /// </summary>
        private bool _esCodigoActual; // si el codigo actual es igual al sku actual manejar codigo en 'I' o con Modificacion de Concurrencia
        private Guid _rowguidArticulo; //saArticulo.RowGuid
        private string _tipoStock; //Un dato temporal para el manejo de TIPO STOCK
        private string _tipoDoc;
        private Guid _rowguidDoc;
        private Guid _docOri;
        private decimal _cantidadUsada;
        private DateTime _fecReg;
        private DateTime _fecEmis;
        private DateTime _fecRecep;
        private Guid _rowguidCostoHistoricoEntrada;
        private decimal _cantidadDisponible;
        private List<ICostoHistoricoEntradaBO> _listaCostos;
        private bool _borradoIndividual;
        private Guid _rowguidCostoHistoricoSalida;
        private decimal _costoPonderado;
        private DateTime _fecCom;
        private int _numCom;
        #endregion

        #region Delegados y eventos
        /// <summary>
        /// Handlers receive a signed delta, not the new value; see Total_Art and Cost_Unit for how
        /// the sign follows Tipo_Trans.
        /// </summary>
        public delegate void DelegadoCantidad(decimal valor);

        public delegate void DelegadoPrecio(decimal valor);

        /// <summary>
        /// Raised with the line itself after Tipo_Trans has already been updated, so handlers read
        /// the new type.
        /// </summary>
        public delegate void DelegadoTipoAjuste(IAjusteEntradaSalidaRenglonBO renglon);

        public event DelegadoCantidad EventActualizarCantidad;

        public event DelegadoPrecio EventActualizarPrecio;

        public event DelegadoTipoAjuste EventCambioTipoAjuste;
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public AjusteEntradaSalidaRenglonBO()
        {
            // Tasa starts at 1 because Cost_Unit_Om and Costo_Total_Om divide by it; a zero Tasa
            // makes those getters throw DivideByZeroException.
            Co_Tipo = string.Empty;
            Co_Alma = string.Empty;
            Art_Des = string.Empty;
            Total_Art = 0;
            Stotal_Art = 0;
            Cost_Unit = 0;
            Costo_Adi1 = 0;
            Costo_Adi2 = 0;
            Costo_Adi3 = 0;
            Tasa = 1;
            Fecha_Emision = new DateTime();
            Fecha_Recepcion = new DateTime();
            Dis_Cen = string.Empty;
            TipoStock = string.Empty;
            Tipo_Doc = string.Empty;
            Rowguid_Doc = Guid.Empty;
        }

        /// <summary>
        /// Constructor sobrecargado
        /// </summary>
        /// <param name="objPk_AjusteEntradaSalidaBO"></param>
        public AjusteEntradaSalidaRenglonBO(IPKAjusteEntradaSalidaBO objPk_AjusteEntradaSalidaBO)
            : this()
        {
            // This overload chains to the parameterless constructor, so the defaults set there,
            // including Tasa = 1, are applied before the key is copied.
            this.ActualizarObjetoBaseDesdeObjeto(objPk_AjusteEntradaSalidaBO);
        }
        #endregion

        #region Propiedades (ORDEDAR A - Z)
        /// <summary>
        /// Propiedad de acceso y modificacion del codigo del ajuste.
        /// </summary>
        [DatabaseColumn("Ajue_num", ColumnDomain.VarChar, Size = 20, CRUD = Crear | Buscar | Actualizar, IsPk = true)]
        [DatabaseColumn("Ajue_numOri", ColumnDomain.VarChar, Size = 20, GetObjectOld = true, CRUD = Actualizar | Eliminar, IsPk = true)]
        public string Pk_Ajue_Num
        {
            get { return _pk_ajue_num; }
            set
            {
                if (_pk_ajue_num == value) return;
                _pk_ajue_num = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Ajue_Num"));
            }
        }

        /// <summary>
        /// Porpiedad de acceso y modificacion del codigo del tipo
        /// </summary>
        [DatabaseColumn("Co_Tipo", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Tipo
        {
            get { return _co_tipo; }
            set
            {
                if (_co_tipo == value) return;
                _co_tipo = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Tipo"));
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion de la tasa.
        /// </summary>
        [DatabaseColumn("Tasa", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Tasa
        {
            get { return _tasa; }
            set { _tasa = value; }
        }

        /// <summary>
        /// Porpiedad de acceso y modificacion del campo que determina el tipo de transaccion, puede ser 0->RESTAR o 1->SUMAR.
        /// </summary>
        [DatabaseColumn("tipo_trans", ColumnDomain.Char, Size = 1, Nullable = false, CRUD = Buscar)]
        public char Tipo_Trans
        {
            get { return _tipo_trans; }
            set
            {
                if (_tipo_trans == value) return;
                _tipo_trans = value;
                // Fired before RenglonCambio and OnPropertyChanged, so listeners adjust totals for
                // the new type before the grid refreshes.
                if (EventCambioTipoAjuste != null) EventCambioTipoAjuste(this);
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Trans"));
            }
        }

        /// <summary>
        /// Porpiedad de acceso y modificacion del codigo del articulo
        /// </summary>
        [DatabaseColumn("Co_Art", ColumnDomain.VarChar, Size = 30, Nullable = false, ObjetoForeign = typeof(ArticuloBO))]
        public string Co_Art
        {
            get { return _co_art; }
            set
            {
                // Reassigning the same code is how callers mark the current code as kept, so this
                // branch records it instead of simply returning.
                if (_co_art == value)
                {
                    _esCodigoActual = true;
                    return;
                }
                _co_art = value;
                _esCodigoActual = false;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
            }
        }

        /// <summary>
        /// Porpiedad de acceso y modificacion de la descripcion del articulo.
        /// </summary>
        [DatabaseColumn("Art_Des", ColumnDomain.VarChar, Size = 120, Nullable = false, CRUD = Buscar)]
        public string Art_Des
        {
            get { return _art_des; }
            set
            {
                if (_art_des == value) return;
                _art_des = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Art_Des"));
            }
        }

        /// <summary>
        /// Porpiedad de acceso y modificacion del campo que determina si el articulo maneja lote.
        /// </summary>
        [DatabaseColumn("Maneja_Lote", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public bool Maneja_Lote
        {
            get { return _maneja_lote; }
            set
            {
                if (_maneja_lote == value) return;
                _maneja_lote = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Lote"));
            }
        }

        /// <summary>
        /// Porpiedad de acceso y modificacion del campo que determina si el articulo maneja lote de venc.
        /// </summary>
        [DatabaseColumn("Maneja_Lote_Venc", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public bool Maneja_Lote_Venc
        {
            get { return _maneja_lote_venc; }
            set
            {
                if (_maneja_lote_venc == value) return;
                _maneja_lote_venc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Lote_Venc"));
            }
        }

        /// <summary>
        /// Porpiedad de acceso y modificacion del campo que determina si el articulo maneja seriales.
        /// </summary>
        [DatabaseColumn("Maneja_Serial", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public bool Maneja_Serial
        {
            get { return _maneja_serial; }
            set
            {
                if (_maneja_serial == value) return;
                _maneja_serial = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Serial"));
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion de lal relacion de unidad de medida.
        /// </summary>
        [DatabaseColumn("Relac_Unidad", ColumnDomain.Integer, Nullable = false, CRUD = Buscar)]
        public int Relac_Unidad
        {
            get { return _relac_unidad; }
            set
            {
                if (_relac_unidad == value) return;
                _relac_unidad = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Relac_Unidad"));
            }
        }

        /// <summary>
        /// Tipo Stock.
        /// </summary>
        public string TipoStock
        {
            get { return _tipoStock; }
            set { _tipoStock = value; }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del modelo.
        /// </summary>
        [DatabaseColumn("Modelo", ColumnDomain.VarChar, Size = 20, Nullable = false, CRUD = Buscar)]
        public string Modelo
        {
            get { return _modelo; }
            set
            {
                if (_modelo == value) return;
                _modelo = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Modelo"));
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del alamacen.
        /// </summary>
        [DatabaseColumn("Co_Alma", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Alma
        {
            get { return _co_alma; }
            set
            {
                if (_co_alma == value) return;
                _co_alma = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del disco o procentaje qque viene en el renglon del ajuste.
        /// </summary>
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _dis_cen; }
            set
            {
                if (_dis_cen == value) return;
                _dis_cen = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        /// <summary>
        /// Si se selecciono una Compra [FecCom]
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = Buscar)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom == value) return;
                _fecCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        /// <summary>
        /// Numero de la Compra asociada a este Ajuste [NumCom]
        /// </summary>
        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = Buscar)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom == value) return;
                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del total.
        /// </summary>
        [DatabaseColumn("total_art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Art
        {
            get { return _total_art; }
            // The order matters: both events are raised before _total_art is overwritten, so the
            // deltas are computed against the old quantity.
            set
            {
                if (_total_art == value) return;
                if (EventActualizarCantidad != null)
                {
                    // With Tipo_Trans '0' the delta is passed as is; any other value negates it.
                    // Example: quantity goes from 5 to 8, so '0' sends +3 and '1' sends -3.
                    EventActualizarCantidad(Tipo_Trans.Equals('0') ? value - _total_art : (value - _total_art) * (-1));
                    // _costo_total is recomputed here only when a quantity handler is attached.
                    // Example: 8 units at a unit cost of 10 give 80.
                    _costo_total = value * _costo_unit;
                }

                if (EventActualizarPrecio != null)
                {
                    // The price delta uses the unchanged unit cost. Example: unit cost 10,
                    // quantity goes from 5 to 8; '0' sends +30 and '1' sends -30.
                    EventActualizarPrecio(Tipo_Trans.Equals('0') ? _costo_unit * (value - _total_art) : (_costo_unit) * (value - _total_art) * (-1));
                }

                _total_art = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Total_Art"));
            }
        }

        /// <summary>
        /// Cantidad usada para la salida de costos.
        /// </summary>
        public decimal Cantidad_Usada
        {
            get { return _cantidadUsada; }
            set
            {
                if (_cantidadUsada == value) return;
                _cantidadUsada = value;
            }
        }

        /// <summary>
        /// Cantidad disponible de la entrada de costo
        /// </summary>
        public decimal Cantidad_Disponible
        {
            get { return _cantidadDisponible; }
            set
            {
                if (_cantidadDisponible == value) return;
                _cantidadDisponible = value;
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del subtotal.
        /// </summary>
        [DatabaseColumn("stotal_art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Stotal_Art
        {
            get { return _stotal_art; }
            set
            {
                if (_stotal_art == value) return;
                _stotal_art = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Stotal_Art"));
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del costo unitario.
        /// </summary>
        [DatabaseColumn("Cost_Unit", ColumnDomain.Decimal, Nullable = false)]
        public decimal Cost_Unit
        {
            get { return _costo_unit; }
            set
            {
                if (_costo_unit == value) return;
                // The delta is taken against the old unit cost before it is replaced. Example: 4
                // units, cost goes from 10 to 12; '0' sends +8 and otherwise -8.
                if (EventActualizarPrecio != null)
                {
                    EventActualizarPrecio(Tipo_Trans.Equals('0') ? _total_art * (value - _costo_unit) : _total_art * (value - _costo_unit) * (-1));
                    // _costo_total is recomputed only when a price handler is attached. Example:
                    // 12 x 4 = 48.
                    _costo_total = value * _total_art;
                }

                _costo_unit = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Cost_Unit"));
            }
        }

        /// <summary>
        /// Guarda el Costo Ponderado fijado por este renglon
        /// </summary>
        public decimal Costo_Ponderado
        {
            get { return _costoPonderado; }
            set
            {
                if (_costoPonderado == value) return;
                _costoPonderado = value;
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del rowguid del articulo.
        /// </summary>
        [DatabaseColumn("RowGuid_Articulo", ColumnDomain.Guid, Nullable = false, CRUD = Buscar)]
        public Guid RowGuid_Articulo
        {
            get { return _rowguidArticulo; }
            set
            {
                if (_rowguidArticulo == value) return;
                _rowguidArticulo = value;
            }
        }

        /// <summary>
        /// Código del registro de costo historico de entrada.
        /// </summary>
        public Guid Cod_Costo_Historico_Entrada
        {
            get { return _rowguidCostoHistoricoEntrada; }
            set
            {
                if (_rowguidCostoHistoricoEntrada == value) return;
                _rowguidCostoHistoricoEntrada = value;
            }
        }

        /// <summary>
        /// Código del registro de costo historico de salida.
        /// </summary>
        public Guid Cod_Costo_Historico_Salida
        {
            get { return _rowguidCostoHistoricoSalida; }
            set
            {
                if (_rowguidCostoHistoricoSalida == value) return;
                _rowguidCostoHistoricoSalida = value;
            }
        }

        /// <summary>
        /// Tipo de documento.
        /// </summary>
        public string Tipo_Doc
        {
            get { return _tipoDoc; }
            set
            {
                if (_tipoDoc == value) return;
                _tipoDoc = value;
            }
        }

        /// <summary>
        /// Rowguid del documento al que correspone este ajuste.
        /// </summary>
        public Guid Rowguid_Doc
        {
            get { return _rowguidDoc; }
            set { _rowguidDoc = value; }
        }

        /// <summary>
        /// Rowguid del renglon del documento origen de este ajuste.
        /// </summary>
        public Guid Doc_Orig
        {
            get { return _docOri; }
            set
            {
                if (_docOri == value) return;
                _docOri = value;
            }
        }

        /// <summary>
        /// Fecha de registro de costo.
        /// </summary>
        public DateTime Fecha_Registro
        {
            get { return _fecReg; }
            set
            {
                if (_fecReg == value) return;
                _fecReg = value;
            }
        }

        /// <summary>
        /// Fecha de emisión del documento que genero el costo histórico.
        /// </summary>
        public DateTime Fecha_Emision
        {
            get { return _fecEmis; }
            set
            {
                if (_fecEmis == value) return;
                _fecEmis = value;
            }
        }

        /// <summary>
        /// Fecha de recepción del documento que genero el costo histórico.
        /// </summary>
        public DateTime Fecha_Recepcion
        {
            get { return _fecRecep; }
            set
            {
                if (_fecRecep == value) return;
                _fecRecep = value;
            }
        }
        public List<ICostoHistoricoEntradaBO> Lista_Costos
        {
            get { return _listaCostos; }
            set
            {
                if (_listaCostos == value) return;
                _listaCostos = value;
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion de la referencia a eliminacion.
        /// </summary>
        public bool Borrado_Individual
        {
            get { return _borradoIndividual; }
            set
            {
                if (_borradoIndividual == value) return;
                _borradoIndividual = value;
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del costo unitario.
        /// </summary>
        public decimal Cost_Unit_Om
        {
            // Divides the local cost by the rate, rounded to 5 places. Example: cost 100 at rate 4
            // gives 25. A rate of zero throws.
            get { return Math.Round(_costo_unit / _tasa, 5); }

            set
            {
                // Ignored while notifications are disabled, as during deserialization, so this
                // derived value cannot overwrite Cost_Unit, which is restored on its own.
                if (Desactivar_OnPropertyChanged) return;
                // Compares the rounded converted value so that a round trip through the getter
                // does not trigger a change. Example: 25 at rate 4 is 100.00000, equal to the
                // stored 100.
                if (_costo_unit == Math.Round(value * _tasa, 5)) return;
                Cost_Unit = Math.Round(value * _tasa, 5);
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del costo total.
        /// </summary>
        public decimal Costo_Total
        {
            get { return _costo_total; }

            set
            {
                if (_costo_total == value) return;
                _costo_total = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Total"));
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del costo total.
        /// </summary>
        public decimal Costo_Total_Om
        {
            // Converts to the other currency, rounded to 2 places. Example: total 80.00 at rate 3
            // gives 26.67.
            get { return Math.Round(_costo_total / _tasa, 2); }
            // The setter is empty. Assignments, including the one made during deserialization,
            // have no effect; the value is always derived from Costo_Total and Tasa.
            set
            {
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del codigo de la unidad de medida.
        /// </summary>
        [DatabaseColumn("Co_Uni", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Uni
        {
            get { return _co_uni; }
            set
            {
                if (_co_uni == value) return;
                _co_uni = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Uni"));
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del codigo de la segunda unidad de medida.
        /// </summary>
        [DatabaseColumn("Sco_Uni", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Sco_Uni
        {
            get { return _sco_uni; }
            set
            {
                // The comparison is against the untrimmed input, so a value that differs only by
                // trailing whitespace still runs the rest of the setter.
                if (_sco_uni == value) return;
                // An empty char array makes TrimEnd remove trailing whitespace. Null is kept as
                // null.
                _sco_uni = value == null ? null : value.TrimEnd(new char[0]);
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Sco_Uni"));
            }
        }
        /// <summary>
        /// Propiedad de acceso y modificacion del costo adicional 1.
        /// </summary>
        [DatabaseColumn("costo_adi1", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi1
        {
            get { return _costo_adi1; }
            set
            {
                if (_costo_adi1 == value) return;
                _costo_adi1 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi1"));
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del costo adicional 2.
        /// </summary>
        [DatabaseColumn("costo_adi2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi2
        {
            get { return _costo_adi2; }
            set
            {
                if (_costo_adi2 == value) return;
                _costo_adi2 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi2"));
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del costo adicional 3.
        /// </summary>
        [DatabaseColumn("costo_adi3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi3
        {
            get { return _costo_adi3; }
            set
            {
                if (_costo_adi3 == value) return;
                _costo_adi3 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi3"));
            }
        }
        /// <summary>
        /// Indica si se manejara el valor del codigo y musra el campo en el modificacon de concurrencia o maneja el codigo y no muestra el campo.
        /// Solo se maneja de manera temporal.
        /// </summary>
        public bool EsCodigoActual
        {
            get { return _esCodigoActual; }
            set
            {
                if (_esCodigoActual == value) return;
                _esCodigoActual = value;
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificacion del campo que determina si el lote fue asignado.
        /// </summary>
        [DatabaseColumn("lote_asignado", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public bool Lote_Asignado
        {
            get { return _lote_asignado; }

            set
            {
                if (_lote_asignado == value) return;
                _lote_asignado = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Lote_Asignado"));
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// This line is not validated; the override accepts every line.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }
        #endregion        

        #region ISerializable Members

        /// <summary>
        /// Constructor utilizado en los servicios WCF que implementa la interfaz ISerializable para serializar objetos, para hacer un recorrido por las propiedades
        /// que cumplan con dos condiciones->si implementa el set y si no son propiedades heredadas de las clases base.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param> ver. 2.0.3.75
        protected AjusteEntradaSalidaRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Notifications are suppressed while properties are restored one by one, so setters do
            // not fire change handlers on a half-built object.
            Desactivar_OnPropertyChanged = true;
            // Reflection gives no guaranteed property order. The writable set must match
            // GetObjectData exactly, or info.GetValue throws SerializationException for a missing
            // name.
            foreach (var propertyInfo1 in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                // Read-only properties are skipped on both sides. Cost_Unit_Om and Costo_Total_Om
                // have setters, so they are serialized too; their setters ignore the restored
                // value.
                if (propertyInfo1.CanWrite)
                    propertyInfo1.SetValue(this, info.GetValue(propertyInfo1.Name, propertyInfo1.PropertyType), null);
            }
            Desactivar_OnPropertyChanged = false;
        }

        /// <summary>
        /// Implementación de la interfaz ISerializable para serializar objetos, para hacer un recorrido por las propiedades
        /// que cumplan con dos condiciones->si implementa el set y si no son propiedades heredadas de las clases base.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only writable properties are stored, keyed by property name. Renaming a property
            // therefore breaks data serialized under the old name.
            foreach (var propertyInfo1 in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                if (propertyInfo1.CanWrite)
                    info.AddValue(propertyInfo1.Name, propertyInfo1.GetValue(this, null));
            }
        }

        #endregion
    }
}
