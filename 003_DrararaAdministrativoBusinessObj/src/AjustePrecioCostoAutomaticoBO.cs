/*
 * Holds one row of the saAjPrecioCostoAuto table as a serializable business object built on
 * TablaBO. Each stored value lives in a private field and is exposed through a property. That
 * property's DatabaseColumn attribute gives the column name, domain, size and nullability, and the
 * key and the class-level Campo mapping also carry CRUD flags. Setters write the field and call
 * the inherited OnPropertyChanged only when the new value differs, so listeners see real changes
 * only. The parameterless constructor sets the values a new record starts with. No column
 * attribute maps TasaOM or Precio_OM.
 */
using System;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The class-level Campo mapping carries only the ProximoCodigo flag, apart from the two key
    /// mappings on Pk_Cod_Ajuste. Its Char size of 20 matches theirs.
    /// </summary>
    [Serializable]
    [DatabaseTable("saAjPrecioCostoAuto")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 20, CRUD = ProximoCodigo)]
    public class AjustePrecioCostoAutomaticoBO : TablaBO, IAjustePrecioCostoAutomaticoBO
    {
        #region ---- Variables Miembro ----

        /// <summary>
        /// The one backing value behind both key column mappings, Cod_Ajuste and Cod_AjusteOri.
        /// </summary>
        private string _pk_Cod_Ajuste;
        private string _des_Ajuste;
        private string _co_Alma;
        private int _tipo_Ajuste;
        private string _tipo_Ajuste_Precio;
        private string _tipo_Ajuste_Costo;
        private int _metodo;
        private int _tipo_Calculo;
        /// <summary>
        /// _valor and the two condition values are decimal, so they are held exactly in base 10
        /// without binary floating-point rounding.
        /// </summary>
        private decimal _valor;
        private bool _redondeo;
        private int _tipo_Redondeo;
        /// <summary>
        /// _valor_Redondeo is text rather than a number, matching its Char column of size 4, so any
        /// arithmetic on it needs a parse first.
        /// </summary>
        private string _valor_Redondeo;
        private string _margen_Superior;
        private string _margen_Inferior;
        private string _condicion1;
        private string _condicion2;
        private decimal _valor_Condicion1;
        private decimal _valor_Condicion2;
        private int _operador_Logico;
        
        /// <summary>
        /// Each _..._Desde field has a _..._Hasta partner mapped to a column of the same size: 30
        /// for Co_Art, 6 for Co_Lin, Co_SubL and Co_Cat, 16 for Co_Prov and 10 for Item. All of
        /// them start as empty strings.
        /// </summary>
        private string _co_Art_Desde;
        private string _co_Art_Hasta;
        private string _co_Lin_Desde;
        private string _co_Lin_Hasta;
        
        private string _co_SubL_Desde;
        private string _co_SubL_Hasta;
        
        private string _co_Cat_Desde;
        private string _co_Cat_Hasta;
    
        private string _co_Prov_Desde;
        private string _co_Prov_Hasta;
    
        private string _item_Desde;
        private string _item_Hasta;

        /// <summary>
        /// _vigencia_Desde is a plain DateTime that always holds a value, while _vigencia_Hasta is
        /// nullable and starts with none.
        /// </summary>
        private DateTime _vigencia_Desde;
        private DateTime? _vigencia_Hasta;
        private bool _procesado;
        
        private DateTime _fechaRegistro;
        /// <summary>
        /// The constructor does not set _tasaOM, so it starts at the decimal default of 0.
        /// </summary>
        private decimal _tasaOM;

        #endregion

        #region ---- Constructores ----

        /// <summary>
        /// Writes the fields directly rather than through the properties, so building the object
        /// raises no PropertyChanged events. Every string field starts as empty text rather than
        /// null, including those behind the Nullable = false columns Des_Ajuste, Margen_Superior
        /// and Margen_Inferior.
        /// </summary>
        public AjustePrecioCostoAutomaticoBO()
        {
            _pk_Cod_Ajuste = string.Empty;
		    _des_Ajuste = string.Empty;
		    _co_Alma = string.Empty;
            _tipo_Ajuste = 0;
		    _tipo_Ajuste_Precio = string.Empty;
            _tipo_Ajuste_Costo = string.Empty;
		    _metodo = 1;
            _tipo_Calculo = 1;
		    _valor = 0;
            _redondeo = false;
            _tipo_Redondeo = 1;
            _valor_Redondeo = string.Empty;
            _margen_Superior = "";
            _margen_Inferior = "";
            _condicion1 = string.Empty;
            _condicion2 = string.Empty;
            _valor_Condicion1 = 0;
		    _valor_Condicion2 = 0;
            _operador_Logico = 1;

            _co_Art_Desde = string.Empty;
            _co_Art_Hasta = string.Empty;
            _co_Lin_Desde = string.Empty;
            _co_Lin_Hasta = string.Empty;

            _co_SubL_Desde = string.Empty;
            _co_SubL_Hasta = string.Empty;

            _co_Cat_Desde = string.Empty;
            _co_Cat_Hasta = string.Empty;

            _co_Prov_Desde = string.Empty;
            _co_Prov_Hasta = string.Empty;

            _item_Desde = string.Empty;
            _item_Hasta = string.Empty;

            // Rebuilds the current moment from its parts to drop the fractional second, so a clock
            // reading of 14:05:09.734 gives 14:05:09.000. The six-argument DateTime constructor
            // gives the result DateTimeKind.Unspecified.
            _vigencia_Desde = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
		    // Left without a value, which both the nullable type and the Nullable = true column
		    // allow.
		    _vigencia_Hasta = null;
            _procesado = false;
            // Unlike _vigencia_Desde, this keeps only the date. DateTime.Today is midnight of the
            // current day, so a run at 14:05:09 stores 00:00:00 of that day.
            _fechaRegistro = DateTime.Today;
        }

        public AjustePrecioCostoAutomaticoBO(PKAjustePrecioCostoAutomaticoBO objPk_AjustePrecioCostoAutomaticoBO)
        {
            
        }
        #endregion

        #region ---- Propiedades ----


        /// <summary>
        /// The key is mapped twice. Cod_AjusteOri holds the value held before editing, for update
        /// and delete, so the code can be renamed. Cod_Ajuste is used for create, read, update and
        /// line search.
        /// </summary>
        [DatabaseColumn("Cod_Ajuste", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("Cod_AjusteOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Cod_Ajuste
        {
            get { return _pk_Cod_Ajuste; }
            set
            {
                // String != compares text, not references, so setting the same text again changes
                // nothing and raises no event. The string given to PropertyChangedEventArgs must
                // match the property name, so renaming a property means changing that literal too.
                // Every setter below follows this same pattern.
                if (_pk_Cod_Ajuste != value)
                {
                    _pk_Cod_Ajuste = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Ajuste"));
                }
            }
        }

        /// <summary>
        /// Nullable = false with a size of 60; the constructor's empty string gives a new record a
        /// non-null value here.
        /// </summary>
        [DatabaseColumn("Des_Ajuste", ColumnDomain.String, Size = 60, Nullable = false)]
        public string Des_Ajuste
        {
            get { return _des_Ajuste; }
            set
            {
                if (_des_Ajuste != value)
                {
                    _des_Ajuste = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Ajuste"));
                }
            }
        }

        [DatabaseColumn("Co_Alma", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Alma
        {
            get { return _co_Alma; }
            set
            {
                if (_co_Alma != value)
                {
                    _co_Alma = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
                }
            }
        }

        /// <summary>
        /// Tipo_Ajuste is the only integer code that starts at 0. Metodo, Tipo_Calculo,
        /// Tipo_Redondeo and Operador_Logico all start at 1.
        /// </summary>
        [DatabaseColumn("Tipo_Ajuste", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Ajuste
        {
            get { return _tipo_Ajuste; }
            set
            {
                if (_tipo_Ajuste != value)
                {
                    _tipo_Ajuste = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Ajuste"));
                }
            }
        }

        /// <summary>
        /// The attribute spells the column Tipo_Ajuste_precio with a lower-case p, while the
        /// property and its event name use Tipo_Ajuste_Precio.
        /// </summary>
        [DatabaseColumn("Tipo_Ajuste_precio", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Tipo_Ajuste_Precio
        {
            get { return _tipo_Ajuste_Precio; }
            set
            {
                if (_tipo_Ajuste_Precio != value)
                {
                    _tipo_Ajuste_Precio = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Ajuste_Precio"));
                }
            }
        }

        [DatabaseColumn("Tipo_Ajuste_Costo", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Tipo_Ajuste_Costo
        {
            get { return _tipo_Ajuste_Costo; }
            set
            {
                if (_tipo_Ajuste_Costo != value)
                {
                    _tipo_Ajuste_Costo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Ajuste_Costo"));
                }
            }
        }

        [DatabaseColumn("Metodo", ColumnDomain.Integer, Nullable = true)]
        public int Metodo
        {
            get { return _metodo; }
            set
            {
                if (_metodo != value)
                {
                    _metodo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Metodo"));
                }
            }
        }

        [DatabaseColumn("Tipo_Calculo", ColumnDomain.Integer, Nullable = true)]
        public int Tipo_Calculo
        {
            get { return _tipo_Calculo; }
            set
            {
                if (_tipo_Calculo != value)
                {
                    _tipo_Calculo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Calculo"));
                }
            }
        }

        [DatabaseColumn("Valor", ColumnDomain.Decimal, Nullable = false)]
        public decimal Valor
        {
            get { return _valor; }
            set
            {
                // Decimal comparison is by value, so 1.0m and 1.00m count as equal. Setting one
                // over the other raises no event and keeps the old scale.
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Valor"));
                }
            }
        }

        /// <summary>
        /// TasaOM has no DatabaseColumn attribute, so it is not one of the mapped columns, yet it
        /// still raises PropertyChanged when its value changes.
        /// </summary>
        public decimal TasaOM
        {
            get { return _tasaOM; }
            set
            {
                if (_tasaOM != value)
                {
                    _tasaOM = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TasaOM"));
                }
            }
        }

        [DatabaseColumn("Redondeo", ColumnDomain.Boolean, Nullable = true)]
        public bool Redondeo
        {
            get { return _redondeo; }
            set
            {
                if (_redondeo != value)
                {
                    _redondeo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Redondeo"));
                }
            }
        }

        [DatabaseColumn("Tipo_Redondeo", ColumnDomain.Integer, Nullable = true)]
        public int Tipo_Redondeo
        {
            get { return _tipo_Redondeo; }
            set
            {
                if (_tipo_Redondeo != value)
                {
                    _tipo_Redondeo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Redondeo"));
                }
            }
        }

        [DatabaseColumn("Valor_Redondeo", ColumnDomain.Char, Size = 4, Nullable = true)]
        public string Valor_Redondeo
        {
            get { return _valor_Redondeo; }
            set
            {
                if (_valor_Redondeo != value)
                {
                    _valor_Redondeo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Valor_Redondeo"));
                }
            }
        }

        /// <summary>
        /// Both margins are Char columns with Nullable = false and no Size given, unlike the other
        /// Char columns here. The constructor's empty strings keep them non-null.
        /// </summary>
        [DatabaseColumn("Margen_Superior", ColumnDomain.Char, Nullable = false)]
        public string Margen_Superior
        {
            get { return _margen_Superior; }
            set
            {
                if (_margen_Superior != value)
                {
                    _margen_Superior = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Margen_Superior"));
                }
            }
        }

        [DatabaseColumn("Margen_Inferior", ColumnDomain.Char, Nullable = false)]
        public string Margen_Inferior
        {
            get { return _margen_Inferior; }
            set
            {
                if (_margen_Inferior != value)
                {
                    _margen_Inferior = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Margen_Inferior"));
                }
            }
        }

        /// <summary>
        /// Condicion1 and Condicion2 are String columns of size 4. Each is paired with a decimal
        /// Valor_Condicion column, and Operador_Logico is a separate integer that starts at 1.
        /// </summary>
        [DatabaseColumn("Condicion1", ColumnDomain.String, Size = 4, Nullable = true)]
        public string Condicion1
        {
            get { return _condicion1; }
            set
            {
                if (_condicion1 != value)
                {
                    _condicion1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Condicion1"));
                }
            }
        }

        [DatabaseColumn("Condicion2", ColumnDomain.String, Size = 4, Nullable = true)]
        public string Condicion2
        {
            get { return _condicion2; }
            set
            {
                if (_condicion2 != value)
                {
                    _condicion2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Condicion2"));
                }
            }
        }

        [DatabaseColumn("Valor_Condicion1", ColumnDomain.Decimal, Nullable = true)]
        public decimal Valor_Condicion1
        {
            get { return _valor_Condicion1; }
            set
            {
                if (_valor_Condicion1 != value)
                {
                    _valor_Condicion1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Valor_Condicion1"));
                }
            }
        }

        [DatabaseColumn("Valor_Condicion2", ColumnDomain.Decimal, Nullable = true)]
        public decimal Valor_Condicion2
        {
            get { return _valor_Condicion2; }
            set
            {
                if (_valor_Condicion2 != value)
                {
                    _valor_Condicion2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Valor_Condicion2"));
                }
            }
        }

        [DatabaseColumn("Operador_Logico", ColumnDomain.Integer, Nullable = true)]
        public int Operador_Logico
        {
            get { return _operador_Logico; }
            set
            {
                if (_operador_Logico != value)
                {
                    _operador_Logico = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Operador_Logico"));
                }
            }
        }
        
        [DatabaseColumn("Co_Art_Desde", ColumnDomain.Char, Size = 30, Nullable = true)]
        public string Co_Art_Desde
        {
            get { return _co_Art_Desde; }
            set
            {
                if (_co_Art_Desde != value)
                {
                    _co_Art_Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Art_Desde"));
                }
            }
        }
        
        [DatabaseColumn("Co_Art_Hasta", ColumnDomain.Char, Size = 30, Nullable = true)]
        public string Co_Art_Hasta
        {
            get { return _co_Art_Hasta; }
            set
            {
                if (_co_Art_Hasta != value)
                {
                    _co_Art_Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Art_Hasta"));
                }
            }
        }
    
        [DatabaseColumn("Co_Lin_Desde", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Lin_Desde
        {
            get { return _co_Lin_Desde; }
            set
            {
                if (_co_Lin_Desde != value)
                {
                    _co_Lin_Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Lin_Desde"));
                }
            }
        }
    
        [DatabaseColumn("Co_Lin_Hasta", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Lin_Hasta
        {
            get { return _co_Lin_Hasta; }
            set
            {
                if (_co_Lin_Hasta != value)
                {
                    _co_Lin_Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Lin_Hasta"));
                }
            }
        }
        
        [DatabaseColumn("Co_SubL_Desde", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_SubL_Desde
        {
            get { return _co_SubL_Desde; }
            set
            {
                if (_co_SubL_Desde != value)
                {
                    _co_SubL_Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_SubL_Desde"));
                }
            }
        }
    
        [DatabaseColumn("Co_SubL_Hasta", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_SubL_Hasta
        {
            get { return _co_SubL_Hasta; }
            set
            {
                if (_co_SubL_Hasta != value)
                {
                    _co_SubL_Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_SubL_Hasta"));
                }
            }
        }
        
        [DatabaseColumn("Co_Cat_Desde", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Cat_Desde
        {
            get { return _co_Cat_Desde; }
            set
            {
                if (_co_Cat_Desde != value)
                {
                    _co_Cat_Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cat_Desde"));
                }
            }
        }
    
        [DatabaseColumn("Co_Cat_Hasta", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Cat_Hasta
        {
            get { return _co_Cat_Hasta; }
            set
            {
                if (_co_Cat_Hasta != value)
                {
                    _co_Cat_Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cat_Hasta"));
                }
            }
        }
        
        [DatabaseColumn("Co_Prov_Desde", ColumnDomain.Char, Size = 16, Nullable = true)]
        public string Co_Prov_Desde
        {
            get { return _co_Prov_Desde; }
            set
            {
                if (_co_Prov_Desde != value)
                {
                    _co_Prov_Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Prov_Desde"));
                }
            }
        }
    
        [DatabaseColumn("Co_Prov_Hasta", ColumnDomain.Char, Size = 16, Nullable = true)]
        public string Co_Prov_Hasta
        {
            get { return _co_Prov_Hasta; }
            set
            {
                if (_co_Prov_Hasta != value)
                {
                    _co_Prov_Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Prov_Hasta"));
                }
            }
        }
        
        /// <summary>
        /// Item_Desde and Item_Hasta use ColumnDomain.String, where every other Desde and Hasta
        /// column uses ColumnDomain.Char.
        /// </summary>
        [DatabaseColumn("Item_Desde", ColumnDomain.String, Size = 10, Nullable = true)]
        public string Item_Desde
        {
            get { return _item_Desde; }
            set
            {
                if (_item_Desde != value)
                {
                    _item_Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Item_Desde"));
                }
            }
        }
    
        [DatabaseColumn("Item_Hasta", ColumnDomain.String, Size = 10, Nullable = true)]
        public string Item_Hasta
        {
            get { return _item_Hasta; }
            set
            {
                if (_item_Hasta != value)
                {
                    _item_Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Item_Hasta"));
                }
            }
        }

        /// <summary>
        /// Reading Vigencia_Desde always yields a DateTime; only Vigencia_Hasta can be null.
        /// </summary>
        [DatabaseColumn("Vigencia_Desde", ColumnDomain.DateTime, Nullable = true)]
        public DateTime Vigencia_Desde
        {
            get { return _vigencia_Desde; }
            set
            {
                if (_vigencia_Desde != value)
                {
                    _vigencia_Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Vigencia_Desde"));
                }
            }
        }

        [DatabaseColumn("Vigencia_Hasta", ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Vigencia_Hasta
        {
            get { return _vigencia_Hasta; }
            set
            {
                // The lifted != on DateTime? treats two nulls as equal and a null against a date
                // as different. So clearing a set date raises the event, while clearing an already
                // empty one does not.
                if (_vigencia_Hasta != value)
                {
                    _vigencia_Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Vigencia_Hasta"));
                }
            }
        }

        /// <summary>
        /// Procesado is mapped with Nullable = false and starts false in the constructor.
        /// </summary>
        [DatabaseColumn("Procesado", ColumnDomain.Boolean, Nullable = false)]
        public bool Procesado
        {
            get { return _procesado; }
            set
            {
                if (_procesado != value)
                {
                    _procesado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Procesado"));
                }
            }
        }

        [DatabaseColumn("Fecha", ColumnDomain.DateTime)]
        public DateTime FechaRegistro
        {
            get { return this._fechaRegistro; }
            set
            {
                // The column is Fecha, but the event carries FechaRegistro, the property name.
                // Returning early on an equal value has the same effect as the nested checks in
                // the other setters.
                if (this._fechaRegistro == value)
                    return;

                _fechaRegistro = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("FechaRegistro"));
            }
        }

        bool lb;
        /// <summary>
        /// Precio_OM is backed by the field lb, which starts false. It has no DatabaseColumn
        /// attribute and raises no PropertyChanged, so listeners bound to it are not told when it
        /// changes.
        /// </summary>
        public bool Precio_OM
        {
            get => lb; set => lb = value;
        }
        #endregion
    }
}
