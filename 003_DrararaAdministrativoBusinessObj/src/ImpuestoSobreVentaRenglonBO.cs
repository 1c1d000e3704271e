using System;
using System.Linq;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Runtime.Serialization;
using System.Reflection;
using Drarara.Base.DefinicionBO;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// A sales tax line; each change notifies the parent through the row change event as well as
    /// the property's own notification.
    /// </summary>
    [Serializable()]
    [DatabaseTableAttribute("saImpuestoSobreVentaReng")]
    public class ImpuestoSobreVentaRenglonBO : RenglonesBO, IImpuestoSobreVentaRenglonBO, ISerializable
    {
        #region Propiedades
        private DateTime _pk_Fecha;
        private string _tipoImp;
        private bool _ventas;
        private bool _compras;
        private bool _consumo_Suntuario;
        private decimal _porc_Tasa;
        private decimal _porc_Suntuario;

        #endregion

        public ImpuestoSobreVentaRenglonBO()
            : base()
        {

        }

        /// <summary>
        /// This constructor leaves every field at its default, with null strings and a zero date.
        /// </summary>
        public ImpuestoSobreVentaRenglonBO(IPKImpuestoSobreVentaBO objPk_ImpuestoSobreVentaBO)
        {
        }

        
        #region ISerializable

        protected ImpuestoSobreVentaRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // EventRenglonCambio is skipped on both write and read, so listeners on the parent are
            // not serialized and must be attached again after loading.
            foreach (PropertyInfo prop in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Must use the same property filter as the constructor or the names read and written
            // will not match.
            foreach (PropertyInfo prop in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(prop.Name, prop.GetValue(this, null));    
        }

        #endregion

        #region Getters y Setters

        #region Propiedades generadas

        /// <summary>
        /// Corresponde a la columna Fecha de la tabla de la base de datos
        /// </summary>
     [DatabaseColumnAttribute("FechaOri", ColumnDomain.DateTime, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
     [DatabaseColumnAttribute("Fecha", ColumnDomain.DateTime, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public DateTime Pk_Fecha
        {
            get
            {
                return this._pk_Fecha;
            }
            set
            {
                if (this._pk_Fecha != value)
                {
                    this._pk_Fecha = value;
                    // The parent is told its rows changed before this property's own notification
                    // is raised.
                    if (this._eventRenglonCambio != null)//INVOCAR EVENTO RENLON CAMBIO
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Fecha"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Tipo_Imp de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Tipo_Imp", ColumnDomain.VarChar, Size = 4, Nullable = false)]
        public string Tipo_Imp
        {
            get
            {
                return this._tipoImp;
            }
            set
            {
                if (this._tipoImp != value)
                {
                    this._tipoImp = value;
                    if (this._eventRenglonCambio != null)//INVOCAR EVENTO RENLON CAMBIO
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Ventas de la tabla de la base de datos. 
        /// Indica si el impuesto es aplicado a ventas
        /// </summary>
        [DatabaseColumnAttribute("Ventas", ColumnDomain.Boolean, Nullable = false)]
        public bool Ventas
        {
            get
            {
                return this._ventas;
            }
            set
            {
                if (this._ventas != value)
                {
                    this._ventas = value;
                    if (this._eventRenglonCambio != null)//INVOCAR EVENTO RENLON CAMBIO
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Ventas"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Compras de la tabla de la base de datos. 
        /// Indica si el impuesto es aplicado a compras
        /// </summary>
        [DatabaseColumnAttribute("Compras", ColumnDomain.Boolean, Nullable = false)]
        public bool Compras
        {
            get
            {
                return this._compras;
            }
            set
            {
                if (this._compras != value)
                {
                    this._compras = value;
                    if (this._eventRenglonCambio != null)//INVOCAR EVENTO RENLON CAMBIO
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Compras"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Consumo_Suntuario de la tabla de la base de datos. 
        /// Indica si el impuesto es aplicado a consumo suntuario o no
        /// </summary>
        [DatabaseColumnAttribute("Consumo_Suntuario", ColumnDomain.Boolean, Nullable = false)]
        public bool Consumo_Suntuario
        {
            get
            {
                return this._consumo_Suntuario;
            }
            set
            {
                if (this._consumo_Suntuario != value)
                {
                    this._consumo_Suntuario = value;
                    if (this._eventRenglonCambio != null)//INVOCAR EVENTO RENLON CAMBIO
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Consumo_Suntuario"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Porc_Tasa de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Porc_Tasa", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Tasa
        {
            get
            {
                return this._porc_Tasa;
            }
            set
            {
                // Compared against the raw value, so setting 150 while already at 100 still passes
                // the check and raises notifications with the value unchanged.
                if (this._porc_Tasa != value)
                {
                    // Capped at 100: 150 is stored as 100. Negative values are not limited.
                    if (value > 100)
                    {
                        this._porc_Tasa = 100;
                    }
                    else
                        this._porc_Tasa = value;
                    
                    if (this._eventRenglonCambio != null)//INVOCAR EVENTO RENLON CAMBIO
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_Tasa"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Porc_Suntuario de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Porc_Suntuario", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Suntuario
        {
            get
            {
                return this._porc_Suntuario;
            }
            set
            {
                if (this._porc_Suntuario != value)
                {
                    // Same cap as Porc_Tasa: any value above 100 becomes 100.
                    if (value > 100)
                    {
                        this._porc_Suntuario = 100;
                    }
                    else
                        this._porc_Suntuario = value;

                    if (this._eventRenglonCambio != null)//INVOCAR EVENTO RENLON CAMBIO
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_Suntuario"));
                }
            }
        }
        #endregion

        #endregion

        #region Eventos Public
        public delegate void DelegadoPrecio(decimal valor);
        public delegate void DelegadoCantidad(decimal valor);

        public event ImpuestoSobreVentaRenglonBO.DelegadoCantidad EventActualizarCantidad;
        public delegate void DelegadoTipoAjuste(IImpuestoSobreVentaRenglonBO renglon);
        #endregion

        #region IDatabase Members

        /// <summary>
        /// No validation rules apply to this line, so every line is accepted.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {

        }

        #endregion
    }
}
