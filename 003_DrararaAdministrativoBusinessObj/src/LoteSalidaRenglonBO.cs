/*
 * Describes a row of saLoteSalida. Pk_RowGuid_Reng, Tipo_Doc, Co_Art, Co_Alma, Numero_Lote,
 * Cantidad and Precio notify on a real change in two steps: first RenglonCambio with the name
 * "Renglones" when _eventRenglonCambio is set, then OnPropertyChanged. Fecha_Expiracion, Stock and
 * Rowguid_Lote only store their value. Both constructors give an empty lot number and a zero price
 * and quantity, and custom serialization moves every public property except EventRenglonCambio by
 * name.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de businesobject que representa la tabla de base de datos saLoteSalida  
    /// </summary>
    [Serializable]
    [DatabaseTable("saLoteSalida")]
    public class LoteSalidaRenglonBO : RenglonesBO, ILoteSalidaRenglonBO
    {
        #region Declaracion de variables
        string _tipo_Doc;
        Guid _pk_RowGuid_Reng;
        string _coArt;
        string _numeroLoteSalida;
        decimal _cantidad;
        decimal _precio;
        DateTime? _fechaExpiracion;
        decimal _stock;
        string _coAlma;
        Guid _rowguidLote;

        public delegate void DelegadoCantidad(decimal valor);
        #endregion

        #region Constructores
        /// <summary>
        /// Clase de businesobject que representa la tabla de base de datos saLoteSalida  
        /// </summary>
        public LoteSalidaRenglonBO()
        {
            // Only Numero_Lote actually changes here. Its field starts null, so assigning
            // string.Empty raises the notifications, while Precio and Cantidad already hold 0 and
            // their setters do nothing.
            Numero_Lote = string.Empty;
            Precio = 0;
            Cantidad= 0;
        }
        /// <summary>
        /// Crea una nueva referencia del BO con la clave primaria del renglon
        /// </summary>
        /// <param name="objPKLoteSalidaRenglonBO">Referencia con la clave primaria del renglon </param>
        public LoteSalidaRenglonBO(IPKLoteSalidaRenglonBO objPKLoteSalidaRenglonBO)
        {
            // Sets the same defaults as the default constructor, then copies the key values from
            // the key object.
            Numero_Lote = string.Empty;
            Precio = 0;
            Cantidad = 0;
            // Runs after the defaults, so anything it assigns overrides them.
            this.ActualizarObjetoBaseDesdeObjeto<IPKLoteSalidaRenglonBO>(objPKLoteSalidaRenglonBO);
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// The same Guid is mapped as RowGuid_Reng for create, search and update, and as
        /// RowGuid_RengOri for update and delete; unlike the header, neither attribute sets IsPk.
        /// </summary>
        [DatabaseColumnAttribute("RowGuid_Reng", ColumnDomain.Guid, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumnAttribute("RowGuid_RengOri", ColumnDomain.Guid, GetObjectOld = false, CRUD = Actualizar | Eliminar)]
        public Guid Pk_RowGuid_Reng
        {
            get { return _pk_RowGuid_Reng; }
            set
            {
                // An equal value returns without any notification, so assigning the same value
                // again is silent.
                if (_pk_RowGuid_Reng != value)
                {
                    _pk_RowGuid_Reng = value;
                    // RenglonCambio goes out only when _eventRenglonCambio is set, and it always
                    // carries "Renglones" rather than the property name.
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    // The notice carries the column name RowGuid_Reng, not the property name
                    // Pk_RowGuid_Reng.
                    OnPropertyChanged(new PropertyChangedEventArgs("RowGuid_Reng"));
                }
            }
        }

        [DatabaseColumnAttribute("Tipo_Doc", ColumnDomain.Char, Size = 4, Nullable = false)]
        public string Tipo_Doc
        {
            get { return this._tipo_Doc; }
            set
            {
                if (_tipo_Doc != value)
                {
                    _tipo_Doc = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Doc"));
                }
            }
        }

        /// <summary>
        /// Co_Art, Co_Alma and Numero_Lote map to fixed 20-character Char columns.
        /// </summary>
        [DatabaseColumnAttribute("Co_Art", ColumnDomain.Char, Size = 20, Nullable = false)]
        public string Co_Art
        {
            get { return _coArt; }
            set
            {
                if (_coArt != value)
                {
                    _coArt = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Alma", ColumnDomain.Char, Size = 20, Nullable = false)]
        public string Co_Alma
        {
            get { return this._coAlma; }
            set
            {
                if (_coAlma != value)
                {
                    _coAlma = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
                }
            }
        }

        [DatabaseColumnAttribute("Numero_Lote", ColumnDomain.Char, Size = 20, Nullable = false)]
        public string Numero_Lote
        {
            get { return _numeroLoteSalida; }
            set
            {
                if (_numeroLoteSalida != value)
                {
                    _numeroLoteSalida = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Numero_Lote"));
                }
            }
        }
        
        /// <summary>
        /// Cantidad and Precio use decimal equality, so 1.0 and 1.00 count as the same value and
        /// raise nothing.
        /// </summary>
        [DatabaseColumnAttribute("Cantidad", ColumnDomain.Decimal, Nullable = false)]        
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Cantidad"));
                }
            }            
        }
        
        [DatabaseColumnAttribute("Precio", ColumnDomain.Decimal, Nullable = false)]      
        public decimal Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Precio"));
                }
            }
        }

        /// <summary>
        /// Only written on create, and changes raise no notification, unlike the properties above.
        /// </summary>
        [DatabaseColumnAttribute("Fecha_Expiracion", ColumnDomain.DateTime, Nullable = false, CRUD = Crear)]
        public DateTime? Fecha_Expiracion
        {
            get { return _fechaExpiracion; }
            set
            {
                if (_fechaExpiracion != value)
                    _fechaExpiracion = value;
            }
        }

        /// <summary>
        /// Also create-only and silent on change.
        /// </summary>
        [DatabaseColumnAttribute("Stock", ColumnDomain.Decimal, Nullable = false, CRUD = Crear)]
        public decimal Stock
        {
            get { return _stock; }
            set
            {
                if (_stock != value)
                    _stock = value;
            }
        }

        /// <summary>
        /// No CRUD list is given, and changes raise no notification.
        /// </summary>
        [DatabaseColumnAttribute("Rowguid_Lote", ColumnDomain.Guid, Nullable = false)]
        public Guid Rowguid_Lote
        {
            get { return _rowguidLote; }
            set 
            { 
                if(_rowguidLote != value)
                    _rowguidLote = value;
            }
        }

        #endregion

        #region Metodos
        /// <summary>
        /// Leaves every row accepted: the override performs no checks on objPadre or
        /// iOriComprobante.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
            
        }        
        #endregion

        #region Serializable
        /// <summary>
        /// Constructor necesario para cuando este objeto es enviado por remoting
        /// </summary>
        protected LoteSalidaRenglonBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // EventRenglonCambio is skipped, so restored rows come back without that handler, and
            // every other public property must have an entry in info. The values pass through the
            // setters, so the notifying properties raise OnPropertyChanged as they are restored.
            foreach (var pi in this.GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio"))
                pi.SetValue(this, info.GetValue(pi.Name, pi.PropertyType), null);

        }

        /// <summary>
        /// Metodo que pobla el objeto Serializado con los datos del objeto BO
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Writes the same set of properties the constructor reads, under their own names.
            foreach (var pi in this.GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(pi.Name, pi.GetValue(this, null));
        }

        #endregion
    }
}
