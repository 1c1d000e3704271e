/*
 * Partial LoteRenglonBO mapped to saLoteEntrada, holding one lot row: lot number, start and expiry
 * dates, quantity, price, warehouse and stock, keyed by RowGuid_Reng. Each mapped setter with
 * change tracking assigns only on a real change. It then raises RenglonCambio with "Renglones"
 * when a handler field is set, and afterwards OnPropertyChanged with the column name, so
 * row-collection handlers run before property listeners. Serialization is custom: GetObjectData
 * and the protected constructor both walk the public properties by reflection, skipping
 * EventRenglonCambio. They stay in step because each value is written and read under its property
 * name.
 */
using System;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using System.Reflection;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.Objeto.Usuario;
using Drarara.Base.BusinessObjects;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTableAttribute("saLoteEntrada")]
    public partial class LoteRenglonBO : RenglonesBO, ILoteRenglonBO, ISerializable
    {
        #region Declaracion Delegados

        public delegate void DelegadoCantidad(decimal valor);

        #endregion

        #region Variables Globales

        private string _tipo_Doc;
        private System.Guid _pk_RowGuid_Reng;
        private string _coArt;
        private string _numeroLote;
        private System.DateTime _fechaInicio;
        private System.DateTime _fechaExpiracion;
        private decimal _cantidad;
        private decimal _precio;
        private string _coAlma;
        private decimal _stockActual;
		/// <summary>
		/// Backs Rowguid_Lote, which has no column attribute and raises no notifications.
		/// </summary>
		private System.Guid _rowguidLote;

        #endregion

        #region Constructores
        /// <summary>
        /// Assigns through the setters, so defaults go through change detection. Numero_Lote (null
        /// to empty) and both dates (DateTime.MinValue to today's date) count as changes and run
        /// the notification path. Precio and Cantidad already equal 0, so their assignments do
        /// nothing.
        /// </summary>
        public LoteRenglonBO()
        {
            Numero_Lote = string.Empty;
            Precio = 0;
            Cantidad = 0;
            Fecha_Inicio = DateTime.Today;
            Fecha_Expiracion = DateTime.Today;

        }

        /// <summary>
        /// Seeds the same defaults as the parameterless constructor, with the same notification
        /// behaviour.
        /// </summary>
        public LoteRenglonBO(IPKLoteRenglonBO objPKLoteRenglonBO)
        {
			Numero_Lote = string.Empty;
            Precio = 0;
            Cantidad = 0;
            Fecha_Inicio = DateTime.Today;
            Fecha_Expiracion = DateTime.Today;
        }

        #endregion Constructores

        #region Propiedades

		/// <summary>
		/// Written as RowGuid_Reng for create, search and update, and as RowGuid_RengOri, flagged
		/// GetObjectOld, for update and delete.
		/// </summary>
		[DatabaseColumnAttribute("RowGuid_Reng", DatabaseTableATR.ColumnDomain.Guid, CRUD = Crear | Buscar | Actualizar)]
		[DatabaseColumnAttribute("RowGuid_RengOri", DatabaseTableATR.ColumnDomain.Guid, GetObjectOld=true, CRUD = Actualizar | Eliminar)]
        public System.Guid Pk_RowGuid_Reng
        {
            set
            {
                if (_pk_RowGuid_Reng != value)
                {
                    _pk_RowGuid_Reng = value;

                    // Skipped when no handler field is set. The argument names "Renglones" rather
                    // than this property, so handlers learn only that the row changed.
                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    // Notifies under the column name RowGuid_Reng, not the property name
                    // Pk_RowGuid_Reng.
                    OnPropertyChanged(new PropertyChangedEventArgs("RowGuid_Reng"));
                }
            }
            get
            {
                return _pk_RowGuid_Reng;
            }
        }

		/// <summary>
		/// Mapped for create only. The setter has no equality check and raises no events.
		/// </summary>
		[DatabaseColumnAttribute("RowGuid", DatabaseTableATR.ColumnDomain.Guid, CRUD = Crear)]
		public System.Guid RowGuid
        {
            get
            {
                return _rowGuid;
            }
            set
            {
                _rowGuid = value;
            }
        }

        private Guid _rowGuid;

        /// <summary>
        /// PropertyChange de la Columna Documento
        /// </summary>
		[DatabaseColumnAttribute("Tipo_Doc", DatabaseTableATR.ColumnDomain.VarChar, Size = 4, Nullable = false)]
        public string Tipo_Doc
        {
            // A non-nullable column of up to 4 characters. Nothing here assigns a default, so a
            // new row holds null until it is set.
            set
            {
                if (_tipo_Doc != value)
                {
                    _tipo_Doc = value;

                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Doc"));
                }
            }
            get
            {
                return _tipo_Doc;
            }
        }

        /// <summary>
        /// PropertyChange de la Columna Co_Art
        /// </summary>
		[DatabaseColumnAttribute("Co_Art", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Co_Art
        {
            // Up to 20 characters and non-nullable, with no default assigned, so it is null until
            // set.
            set
            {
                if (_coArt != value)
                {
                    _coArt = value;
                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
                }
            }
            get
            {
                return _coArt;
            }
        }

        /// <summary>
        /// PropertyChange de la columna Co_Alma
        /// </summary>
		[DatabaseColumnAttribute("Co_Alma", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Co_Alma
        {
            // Non-nullable and 20 characters wide here. A new row holds null until it is set.
            set
            {
                if (_coAlma != value)
                {
                    _coAlma = value;
                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
                }
            }
            get
            {
                return _coAlma;
            }
        }

        /// <summary>
        /// PropertyChange de la Columna Numero_Lote
        /// </summary>
		[DatabaseColumnAttribute("Numero_Lote", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Numero_Lote
        {
            // The constructors start this as an empty string, so the non-nullable column receives
            // an empty value rather than null if it is never set.
            set
            {
                if (_numeroLote != value)
                {
                    _numeroLote = value;
                    
                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Numero_Lote"));
                }
            }
            get
            {
                return _numeroLote;
            }
        }
        /// <summary>
        /// PropertyChange de la Columna Fecha_Inicio
        /// </summary>
		[DatabaseColumnAttribute("Fecha_Inicio", DatabaseTableATR.ColumnDomain.DateTime, Nullable = true)]
        public System.DateTime Fecha_Inicio
        {
            // The column allows null, but the property is a non-nullable DateTime. It always has a
            // value, by default today's date from the constructors.
            set
            {
                if (_fechaInicio != value)
                {
                    _fechaInicio = value;

                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Inicio"));
                }
            }
            get
            {
                return _fechaInicio;
            }
        }

        /// <summary>
        /// PropertyChange de la Columna Fecha_Expiracion
        /// </summary>
		[DatabaseColumnAttribute("Fecha_Expiracion", DatabaseTableATR.ColumnDomain.DateTime, Nullable = true)]
        public System.DateTime Fecha_Expiracion
        {
            set
            {
                if (_fechaExpiracion != value)
                {
                    _fechaExpiracion = value;

                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Expiracion"));
                }
            }
            get
            {
                return _fechaExpiracion;
            }
        }

        /// <summary>
        /// PropertyChange de la Columna Cantidad
        /// </summary>
		[DatabaseColumnAttribute("Cantidad", DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Cantidad
        {
            // Decimal equality is numeric, so setting 1.00m after 1.0m counts as no change: the
            // stored scale stays 1.0 and no event fires.
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;

                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Cantidad"));
                }
            }
            get
            {
                return _cantidad;
            }
        }

        /// <summary>
        /// PropertyChange de la Columna Stock_Actual
        /// </summary>
		[DatabaseColumnAttribute("Stock_Actual", DatabaseTableATR.ColumnDomain.Decimal, Nullable = false, CRUD = Crear)]
        public decimal Stock_Actual
        {
            // Sent only on create, yet its setter still raises both notifications.
            set
            {
                if (_stockActual != value)
                {
                    _stockActual = value;

                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Stock_Actual"));
                }
            }
            get
            {
                return _stockActual;
            }
        }

       
        /// <summary>
        /// PropertyChange de la Columna Precio
        /// </summary>
		[DatabaseColumnAttribute("Precio", DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Precio
        {
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Precio"));
                }
            }
            get
            {
                return _precio;
            }
        }

        /// <summary>
        /// Propieda para Id del lote.RowGuid.
        /// </summary>
		public System.Guid Rowguid_Lote
        {
            // Not a mapped column, but as a public property it is still written and read by the
            // serialization methods below.
            get
            {
                return _rowguidLote;
            }
            set
            {
                // The early return only skips an assignment of an equal value, so the property
                // behaves like a plain assignment.
                if (_rowguidLote == value)
                    return;
                
                _rowguidLote = value;
            }
        }

        #endregion

        /// <summary>
        /// Returns at once, so no lot row is ever rejected, whatever the parent object or
        /// iOriComprobante.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
            return;
        }

        #region IDeserializationCallback Members

        /// <summary>
        /// Restores every public property that GetType() reports, including inherited ones, except
        /// EventRenglonCambio. The values pass through the setters, so change notifications can
        /// fire while the object is rebuilt.
        /// </summary>
        protected LoteRenglonBO(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo prop in
                from p in this.GetType().GetProperties() 
                where p.Name != "EventRenglonCambio" 
                select p)
            {
                // GetValue throws SerializationException when a name is missing from info, so the
                // stream must hold every property this type exposes.
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null); 
            }
        }

        #endregion


        #region ISerializable Members

        /// <summary>
        /// Writes each public property except EventRenglonCambio under its own name, so order does
        /// not matter on reading. A public property with no setter would be written here but fail
        /// in SetValue when read back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {



            foreach (PropertyInfo prop in 
                from p in this.GetType().GetProperties() where p.Name != "EventRenglonCambio" select p)
            {
                info.AddValue(prop.Name, prop.GetValue(this, null)); 
            }
                   
        }

        #endregion
    }
}
