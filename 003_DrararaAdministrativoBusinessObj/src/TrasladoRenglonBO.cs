using System;
using System.Data;
using System.Runtime.Serialization;
using System.Linq;
using System.Reflection;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    #region Traslado de Articulos desde un almacen a otro.
    /// <summary>
	/// Clase que representa el Renglon del Traslado de Articulos desde un almacen a otro.
	/// </summary>
	[Serializable()]
    [DatabaseTableAttribute("saTrasladoReng")]
    public class TrasladoRenglonBO : RenglonesBO, ITrasladoRenglonBO
    {
        #region Constructores

        /// <summary>
        /// Corresponde al Método Constructor de la Clase
        /// </summary>
        public TrasladoRenglonBO()
        {
            // Gives strings, costs and Guid non-null, zero or empty defaults so the non-nullable
            // columns have a value before the row is filled.
            this.Pk_Tras_Num = String.Empty;
            this.Co_Art = String.Empty;
            this.Total_Art = 0;
            this.Stotal_Art = 0;
            this.Co_Uni = String.Empty;
            this.Dis_Cen = String.Empty;
            this.Sco_Uni = String.Empty;
            this.Cost_Unit = 0;
            this.Costo_Adi1 = 0;
            this.Costo_Adi2 = 0;
            this.Costo_Adi3 = 0;
            this.TipoStock = String.Empty;
            this.Tipo_Doc = String.Empty;
            this.Rowguid_Doc = Guid.Empty;
            // A rate of 1 makes Cost_Unit_Om equal Cost_Unit on a new row and avoids dividing by
            // zero in its getter.
            this.Tasa = 1;
        }

        public TrasladoRenglonBO(IPKTrasladoBO objPk_TransladoBO)
            : this()
        {
 
        }

        #endregion

        #region PK

        /// <summary>
        /// The transfer number is the only key held here; the live column and the "Ori" column let
        /// an update find the row by its earlier number.
        /// </summary>
        private string _pk_tras_num;

       
        /// <summary>
        /// Corresponde al Campo de la Pk del número del Traslado
        /// </summary>
        [DatabaseColumnAttribute("Tras_Num", ColumnDomain.String, Size = 20, IsPk = true, CRUD = 7)]
        [DatabaseColumnAttribute("Tras_NumOri", ColumnDomain.String, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Tras_Num
        {
            get { return _pk_tras_num; }
            set
            {
                if (_pk_tras_num == value) return;
                _pk_tras_num = value;
                // Raising "Renglones" tells the owner that its row collection changed, separately
                // from the property notice for this field.
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Tras_Num"));
            }
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Atributo hacer propertyChanged.
        /// </summary>
        private string _tipoStock;

        /// <summary>
        /// Atributo hacer propertyChanged.
        /// </summary>
        private string _tipoDoc;

        /// <summary>
        /// Atributo hacer propertyChanged.
        /// </summary>
        private Guid _rowguidDoc;

        private string _co_art;
        /// <summary>
        /// Corresponde al Código del Artículo
        /// </summary>
        [DatabaseColumnAttribute("Co_Art", ColumnDomain.String, Size = 30, Nullable = false)]
        public string Co_Art
        {
            get { return _co_art; }
            set
            {
                if (_co_art == value) return;
                _co_art = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Art"));
            }
        }

        /// <summary>
        /// Atributo hacer propertyChanged.
        /// </summary>
        private decimal _tasa;

        /// <summary>
        /// Factor de Cambio
        /// </summary>        
        [DatabaseColumnAttribute("Tasa", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]        
        public decimal Tasa
        {
            // The rate has no change check and raises no notifications, so setting it does not
            // recompute or announce Cost_Unit_Om.
            get { return _tasa; }
            set
            {
                _tasa = value;
            }
        }

        /// <summary>
        /// Atributo hacer propertyChanged.
        /// </summary>
        private decimal _total_art;

        /// <summary>
        /// Corresponde a la cantidad del Articulo
        /// </summary>
        [DatabaseColumnAttribute("Total_Art", ColumnDomain.Decimal, Nullable = false)]
         public decimal Total_Art
        {
            get { return _total_art; }
            set
            {
                if (_total_art == value) return;
                _total_art = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Art"));
            }
        }

        /// <summary>
        /// Holds the pending quantity of the transfer, stored next to the total quantity in
        /// Total_Art.
        /// </summary>
        private decimal _stotal_art;
        /// <summary>
        /// Corresponde al Campo de el Pendiente del Traslado
        /// </summary>
        [DatabaseColumnAttribute("Stotal_Art", ColumnDomain.Decimal, Nullable = false)]
         public decimal Stotal_Art
        {
            get { return _stotal_art; }
            set
            {
                if (_stotal_art == value) return;
                _stotal_art = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Stotal_Art"));
            }
        }
        private string _co_uni;
        /// <summary>
        /// Codigo de la Unidad Principal
        /// </summary>
        [DatabaseColumnAttribute("Co_Uni", ColumnDomain.String, Size = 6, Nullable = false)]
        public string Co_Uni
        {
            get { return _co_uni; }
            set
            {
                if (_co_uni == value) return;
                _co_uni = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Uni"));
            }
        }

        private string _sco_uni;
        /// <summary>
        /// Corresponde al Codigo de una Sub-Unidad de un Articulo
        /// </summary>
        [DatabaseColumnAttribute("Sco_Uni", ColumnDomain.String, Size = 6, Nullable = false)]
        public string Sco_Uni
        {
            get { return _sco_uni; }
            set
            {
                if (_sco_uni == value) return;
                _sco_uni = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sco_Uni"));
            }
        }

        /// <summary>
        /// The expense description is nullable and only raises the property notice, never the
        /// row-changed notice.
        /// </summary>
        private string _dis_Cen;
        /// <summary>
        /// Corresponde a la Descripción de Gasto
        /// </summary>
        [DatabaseColumnAttribute("dis_cen", ColumnDomain.VarChar, Nullable = true)]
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

        private DateTime _fecCom;
        /// <summary>
        /// The purchase date and number only raise the property notice and do not mark the row
        /// collection as changed.
        /// </summary>
        [DatabaseColumnAttribute("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = 2)]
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
        #region NumCom
        private int _numCom;

        [DatabaseColumnAttribute("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = 2)]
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

        #endregion

        /// <summary>
        /// Descripción del artículo.
        /// </summary>
        private string _art_des;

        [DatabaseColumnAttribute("Art_Des", ColumnDomain.String, Size = 120, Nullable = false, CRUD = 2)]
        public string Art_Des
        {
            get { return _art_des; }
            set
            {
                if (_art_des == value) return;
                _art_des = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Art_Des"));
            }
        }

        /// <summary>
        /// Modelo del Artículo.
        /// </summary>
        private string _modelo;

        [DatabaseColumnAttribute("Modelo", ColumnDomain.String, Size = 20, Nullable = false, CRUD = 2)]
        public string Modelo
        {
            get { return _modelo; }
            set
            {
                if (_modelo == value) return;
                _modelo = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Modelo"));
            }
        }

        /// <summary>
        /// Costo Unitario.
        /// </summary>
        private decimal _cost_unit;

        /// <summary>
        /// Corresponde al Campo del Costo total del Articulo
        /// </summary>
        [DatabaseColumnAttribute("Cost_Unit", ColumnDomain.Decimal, Nullable = true)]
        public decimal Cost_Unit
        {
            get { return _cost_unit; }
            set
            {
                if (_cost_unit == value) return;
                _cost_unit = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cost_Unit"));
            }
        }

        /// <summary>
        /// Corresponde al Identificador único del artículo.
        /// </summary>
        private Guid _rowguidArticulo;

        /// <summary>
        /// Corresponde al Costo Adicional 1
        /// </summary>
        private decimal _costo_adi1;

        [DatabaseColumnAttribute("Costo_Adi1", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi1
        {
            get { return _costo_adi1; }
            set
            {
                if (_costo_adi1 == value) return;
                _costo_adi1 = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Costo_Adi1"));
            }
        }
        /// <summary>
        /// Corresponde al Costo Adicional 2
        /// </summary>
        private decimal _costo_adi2;

        [DatabaseColumnAttribute("Costo_Adi2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi2
        {
            get { return _costo_adi2; }
            set
            {
                if (_costo_adi2 == value) return;
                _costo_adi2 = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Costo_Adi2"));
            }
        }
        /// <summary>
        /// Corresponde al Costo Adicional 3
        /// </summary>
        private decimal _costo_adi3;

        [DatabaseColumnAttribute("Costo_Adi3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi3
        {
            get { return _costo_adi3; }
            set
            {
                if (_costo_adi3 == value) return;
                _costo_adi3 = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Costo_Adi3"));
            }
        }

        /// <summary>
        /// Corresponde al campo del Codigo del Almacen
        /// </summary>
        private string _co_alma;

        /// <summary>
        /// Corresponde a al identificador qu indica si maneja seriales
        /// </summary>
        private bool _maneja_seriales;

        /// <summary>
        /// Corresponde a la relación de una unidad con respecto a la principal de articulo (definida para el almacen)
        /// </summary>
        private int _relac_unidad;

        /// <summary>
        /// Maneja_Serial and Relac_Unidad raise both notices even though their columns use a
        /// different CRUD value from the quantity and cost columns.
        /// </summary>
        [DatabaseColumnAttribute("Maneja_Serial", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Maneja_Serial
        {
            get { return _maneja_seriales; }
            set
            {
                if (_maneja_seriales == value) return;
                _maneja_seriales = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Maneja_Serial"));
            }
        }

        [DatabaseColumnAttribute("Relac_Unidad", ColumnDomain.Integer, Nullable = false, CRUD = 2)]
        public int Relac_Unidad
        {
            get { return _relac_unidad; }
            set
            {
                if (_relac_unidad == value) return;
                _relac_unidad = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Relac_Unidad"));
            }
        }




        /// <summary>
        /// Permite definir si el Stock actual va a ser actualizado
        /// </summary>
        public string TipoStock
        {
            // TipoStock, Tipo_Doc and Rowguid_Doc have no column mapping and raise no notices;
            // they only carry data for stock processing and still go through reflection
            // serialization.
            get { return _tipoStock; }
            set { _tipoStock = value; }
        }

        /// <summary>
        /// Permite identificar que comprobante ha ocasionado el movimiento de Stock
        /// </summary>
        public string Tipo_Doc
        {
            get { return _tipoDoc; }
            set { _tipoDoc = value; }
        }

        /// <summary>
        /// Permite guardar la identificación del Comprobante que actualiza el Stock
        /// </summary>
        public Guid Rowguid_Doc
        {
            get { return _rowguidDoc; }
            set { _rowguidDoc = value; }
        }

        /// <summary>
        /// Cost in the other currency is not stored; it is derived from Cost_Unit and Tasa. For
        /// example, Cost_Unit 100 with Tasa 8 gives 12.50. With Tasa 0 the getter throws
        /// DivideByZeroException.
        /// </summary>
        public decimal Cost_Unit_Om
        {
            get { return Math.Round(_cost_unit / _tasa, 2); }
            set
            {
                // While deserializing, this setter is skipped, so the restored Cost_Unit is never
                // overwritten from a rate that may not be restored yet.
                if (Desactivar_OnPropertyChanged) return;
                // The value is converted back to local currency at 5 decimals. Setting 12.5 with
                // Tasa 8 gives 100.00000, equal to the stored 100, so nothing is written and no
                // notices fire.
                if (_cost_unit == Math.Round(value * _tasa, 5)) return;
                this.Cost_Unit = Math.Round(value * _tasa, 5);
            }
        }


        /// <summary>
        /// Corresponde al Identificador único del artículo.
        /// </summary>
        [DatabaseColumnAttribute("RowGuid_Articulo", ColumnDomain.Guid, Nullable = false, CRUD = 2)]
        public Guid RowGuid_Articulo
        {
            // The item guid has a change check but raises no notifications.
            get { return _rowguidArticulo; }
            set
            {
                if (_rowguidArticulo == value) return;
                _rowguidArticulo = value;
            }
        }

        
        /// <summary>
        /// Atributo hacer propertyChanged.
        /// </summary>
        private bool _maneja_lote_venc;

        /// <summary>
        /// Manejolote Vencimiento
        /// </summary>        
        [DatabaseColumnAttribute("Maneja_Lote_Venc", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]        
        public bool Maneja_Lote_Venc
        {
            get { return _maneja_lote_venc; }
            set
            {
                if (_maneja_lote_venc == value) return;
                _maneja_lote_venc = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Maneja_Lote_Venc"));
            }
        }
        /// <summary>
        /// Atributo hacer propertyChanged.
        /// </summary>
        private bool _lote_asignado;

        /// <summary>
        /// Atributo controla si se ha asignado lote al renglon, utilizado con los articulos por Larote o Vencimiento.
        /// </summary>        
        [DatabaseColumnAttribute("lote_asignado", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]        
        public bool Lote_Asignado
        {
            get { return _lote_asignado; }
            set
            {
                _lote_asignado = value;
                if (_lote_asignado == value) return;
                _lote_asignado = value;
               
            }
        }
        #endregion

		/// <summary>
		/// Corresponde al Método de la validación del renglón de detalles
		/// </summary>
		/// <param name="objPadre">Objeto Padre</param>
		/// <param name="iOriComprobante">Origen para Agrupar el Comprobante</param>
		public override void RenglonValido(object objPadre, int iOriComprobante)
		{
		}
        /// <summary>
        /// Corresponde al Método que indica el constructor para la serialización del Objeto
        /// </summary>
        /// <param name="info">Información de la Serialización</param>
        /// <param name="context">Contexto de la Serialización</param>
        protected TrasladoRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Reflection sets properties in no fixed order, so derived setters such as
            // Cost_Unit_Om are suppressed until every stored value is back.
            this.Desactivar_OnPropertyChanged = true;

            foreach (PropertyInfo property in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                property.SetValue(this, info.GetValue(property.Name, property.PropertyType), null);

            // Reset afterwards so later edits to Cost_Unit_Om write through to Cost_Unit again.
            this.Desactivar_OnPropertyChanged = false;
        }
        
        /// <summary>
        /// Corresponde al Método que devuelve la información que va a ser serializado del objeto
        /// </summary>
        /// <param name="info">Información de la Serialización</param>
        /// <param name="context">Contexto de la Serialización</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo property in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(property.Name, property.GetValue(this, null));
        }
		#region ITrasladoRenglonBO Members


        private string _co_tipo;
        /// <summary>
        /// Co_Tipo and Tipo_Trans have no column mapping and no change notices; they are only plain
        /// carriers for the interface.
        /// </summary>
        public string Co_Tipo
        {
            get => _co_tipo;
            set => _co_tipo = value;
        }

        #endregion

        #region IProcesoManejoStockBO Members

        /// <summary>
        /// The warehouse code has a change check but raises no notices and has no column mapping.
        /// </summary>
        public string Co_Alma
        {
            get { return _co_alma; }
            set
            {
                if (_co_alma == value) return;
                _co_alma = value;
            }
        }

        private char _tipo_trans;
        public char Tipo_Trans
        {
            get => _tipo_trans;
            set => _tipo_trans = value;
        }

        #endregion

        #region ITrasladoRenglonBO Members

        /// <summary>
        /// Indica si el artículo maneja lote.
        /// </summary>
        private bool _maneja_lote;

        /// <summary>
        /// Maneja_Lote and FechaReg_Art are mapped as nullable columns but are backed by value
        /// types, so a new row holds false or DateTime.MinValue rather than null.
        /// </summary>
        [DatabaseColumnAttribute("Maneja_Lote", ColumnDomain.Boolean, Nullable = true, CRUD = 2)]        
        public bool Maneja_Lote
        {
            get => _maneja_lote;
            set { _maneja_lote = value; }
        }

        #endregion

        #region ICampoFechaRegArtBO Members

        /// <summary>
        /// Fecha de registro del artículo.
        /// </summary>
        private DateTime _fechaReg_Art;

        [DatabaseColumnAttribute("Fecha_Reg", ColumnDomain.DateTime, Nullable = true, CRUD = 2)]        
        public DateTime FechaReg_Art
        {
            get => _fechaReg_Art;
            set { _fechaReg_Art = value; }
        }

        #endregion

    }
	#endregion Traslado de Articulos desde un almacen a otro.

    /// <summary>
    /// This key object for the item-unit pairing maps to the item table, with navigation by the
    /// co_art column.
    /// </summary>
    [Serializable()]
    [DatabaseTableAttribute("saArticulo")]
    [Navegacion("Columna1", SqlDbType.Char, "co_art")]
    public class PKUnidadArticuloBO : PKManejaConcurrenciaBO, IPKUnidadArticuloBO
    {
        #region Constructores

        /// <summary>
        /// Corresponde al Método Constructor de la Clase
        /// </summary>
        public PKUnidadArticuloBO()
        {
            _pk_Co_Art = String.Empty;
        }

        /// <summary>
        /// Corresponde al Método Constructor de la Clase que acepta como un argumento una Clave
        /// </summary>
        /// <param name="objUnidadArticulo"></param>
        public PKUnidadArticuloBO(IUnidadArticuloBO objUnidadArticulo)
            : base((IManejaConcurrenciaBO)objUnidadArticulo)
        {
            _pk_Co_Art = objUnidadArticulo.Pk_Co_Art;
        }

        #endregion

        #region PK

        private string _pk_Co_Art;
        /// <summary>
        /// Three mappings share this value: the "Ori" column for the earlier key, the live column,
        /// and CampoClave1; each uses its own CRUD value.
        /// </summary>
        [DatabaseColumnAttribute("Co_ArtOri", ColumnDomain.String, Size = 30, IsPk = true, GetObjectOld = true, CRUD = 4)]
        [DatabaseColumnAttribute("Co_Art", ColumnDomain.String, Size = 30, IsPk = true, CRUD = 2)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.String, Size = 30, IsPk = true, CRUD = 32)]
        public string Pk_Co_Art
        {
            get { return _pk_Co_Art; }
            set
            {
                // Compares with trailing whitespace removed, so "A1" and "A1   " count as the same
                // code and the stored value is never replaced; a null value throws here.
                if (_pk_Co_Art.TrimEnd(null) != value.TrimEnd(null))
                {
                    // Stores the code with trailing whitespace removed, so padding from a
                    // fixed-width char column never reaches the key.
                    _pk_Co_Art = value.TrimEnd(null);
                }
            }
        }
        #endregion
    }
}
