/*
 * Price-per-article row mapped to saArtPrecio. Article, price type, warehouse, calculated
 * warehouse, start date, offer flag and row number are all key columns, each paired with an Ori
 * column flagged GetObjectOld for Actualizar and Eliminar. Each hand-written setter stores a new
 * value only when it differs, raises RenglonCambio with "Renglones" if a handler is attached, then
 * raises OnPropertyChanged with its own name; Pk_Reng_Num raises only the latter. Serialization
 * copies public properties by reflection, and the IEqualityComparer side treats rows as equal by
 * price type code alone.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa una fila de la tabla de Precios por Articulo.
    /// </summary>
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTable("saArtPrecio")]
    public class PrecioArticuloRenglonBO : RenglonesBO, IPrecioArticuloRenglonBO, IEqualityComparer<IPrecioArticuloRenglonBO>, ISerializable
    {
        #region ATRIBUTOS
        private decimal _monto;
        private Nullable<DateTime> _hasta;
        private String _pk_Co_Art;
        private String _pk_Co_TipoPrecio;
        private String _pk_Co_Alma;
        private DateTime _pk_Desde;
        private Boolean _pk_Precio_Om;
        private decimal _monto_Real;
        private Int32 _pkRengNum;
        /// <summary>
        /// Unlike the other string key fields, no constructor gives this one a value, so it stays
        /// null until set.
        /// </summary>
        private String _pk_Co_Alma_Calculado;

        #endregion

        #region CONSTRUCTORES
        /// <summary>
        /// Defaults for a new row are empty codes, no end date, the offer flag off and a start date
        /// of now. That start date includes the time of day, although its column is declared
        /// SmallDateTime.
        /// </summary>
        public PrecioArticuloRenglonBO()
        {
            _monto = 0;
            _pk_Co_Alma = _pk_Co_TipoPrecio = _pk_Co_Art = String.Empty;
            _hasta = null;
            _pk_Desde = DateTime.Now;
            _pk_Precio_Om = false;
        }

        /// <summary>
        /// This constructor does not chain to the parameterless one. Fields start at type defaults
        /// (null strings, DateTime.MinValue for Pk_Desde) and keep them unless
        /// ActualizarObjetoBaseDesdeObjeto fills them from the key.
        /// </summary>
        public PrecioArticuloRenglonBO(IPKPrecioArticuloRenglonBO objPKPrecioArticuloRenglonBO)
        {            
            //ObjectBase <--- objPKPrecioArticuloRenglonBO      
            ActualizarObjetoBaseDesdeObjeto(objPKPrecioArticuloRenglonBO);
        }
        #endregion

        #region PROPIEDADES

        /// <summary>
        /// The row number is part of the key, but its setter raises no RenglonCambio, unlike the
        /// other hand-written setters in this class.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("RENG_NUM", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("RENG_NUMOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public int Pk_Reng_Num
        {
            get
            {
                return _pkRengNum;
            }
            set
            {
                if (_pkRengNum != value)
                {
                    _pkRengNum = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Reng_Num"));
                }
            }
        }

        /// <summary>
        /// Moneto actual de precio.
        /// </summary>    
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("monto", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto
        {
            get
            {
                return _monto;
            }
            set
            {
                if (_monto != value)
                {
                    _monto = value;
                   // RenglonCambio fires under the single name "Renglones", whatever field
                   // changed, and before the property's own notification. The _eventRenglonCambio
                   // check skips it when no handler is attached.
                   if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto"));
                }
            }
        }

        /// <summary>
        /// Hasta: Fecha hasta el cual se ha establecido el precio
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("hasta", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.SmallDateTime)]
        public DateTime? Hasta
        {
            get
            {
                return _hasta;
            }
            set
            {
                // This is a nullable date comparison: null to a date, or a date to null, counts as
                // a change, while null to null does not.
                if (_hasta != value)
                {
                    _hasta = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta"));
                }
            }
        }

        /// <summary>
        /// Código del artículo
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("co_art", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 30, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("co_artOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 30, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public String Pk_Co_Art
        {
            get
            {
                return _pk_Co_Art;
            }
            set
            {
                if (_pk_Co_Art != value)
                {
                    _pk_Co_Art = value;
                   if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Art"));
                }
            }
        }

        /// <summary>
        /// Código del tipo de precio.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Precio", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_PrecioOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]        
        public String Pk_Co_Precio
        {
            get
            {
                return _pk_Co_TipoPrecio;
            }
            set
            {
                if (_pk_Co_TipoPrecio != value)
                {
                    _pk_Co_TipoPrecio = value;
                   if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Precio"));
                }
            }

        }

        /// <summary>
        /// Código del Almacen
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Alma", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_AlmaOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public String Pk_Co_Alma
        {
            get
            {
               
                if (String.IsNullOrEmpty(_pk_Co_Alma))
                {
                    _pk_Co_Alma = "TODOS";
                }
                return _pk_Co_Alma;
            }
            set
            {
                if (_pk_Co_Alma != value)
                {
                    _pk_Co_Alma = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Alma"));
                }
            }
        }

        /// <summary>
        /// Part of the key; the Ori value is used in the WHERE of update and delete. It is never
        /// inserted directly.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Alma_CalculadoOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Alma_Calculado", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6, CRUD = Crear | Buscar | Actualizar, IsPk = true)]
        public string Pk_Co_Alma_Calculado
        {
            get
            {
                return _pk_Co_Alma_Calculado;
            }
            set
            {
                if (_pk_Co_Alma_Calculado != value)
                {
                    _pk_Co_Alma_Calculado = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Alma_Calculado"));
                }
            }
        }



        /// <summary>
        /// Desde: A partir de esta fecha se tiene vigente el precio.
        /// </summary>        
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Desde", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.SmallDateTime, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("DesdeOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.SmallDateTime, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public DateTime Pk_Desde
        {
            get
            {
                return _pk_Desde;
            }
            set
            {
                if (_pk_Desde != value)
                {
                    _pk_Desde = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Desde"));
                }
            }
        }


        /// <summary>
        /// Precio de la oferta: Indica si este tipo de  precio se utiliza al factor  precio oferta  establecido en   Nuevo/consultar/actualizar de Artículo. 
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("PrecioOm", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("PrecioOmOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public Boolean Pk_Precio_Om
        {
            get
            {
                return _pk_Precio_Om;
            }
            set
            {
                // The offer flag is a key column too, so two rows that differ only in PrecioOm
                // still have different keys.
                if (_pk_Precio_Om != value)
                {
                    _pk_Precio_Om = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Precio_Om"));
                }
            }
        }

        /// <summary>
        /// Monto actual del precio teniendo en cuenta factores adicionales!!!!
        /// </summary>
        public decimal Monto_Real
        {
            // Monto_Real carries no column attribute, unlike Monto. It still notifies like the
            // mapped fields and is still included in the reflection-based serialization.
            get
            {
                return _monto_Real;
            }
            set
            {
                if (_monto_Real != value)
                {
                    _monto_Real = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Real"));
                }
            }
        }

        // Propiedad Adicional
        /// <summary>
        /// Descripción del tipo de precio.
        /// </summary>
        public String Des_Precio { get; set; }

        #endregion

        #region IMPLEMENTACIÓN METODOS INTERFACES
        /// <summary>
        /// This override is empty, so no validation is applied to price rows, whatever parent or
        /// origin voucher is passed in.
        /// </summary>
        override public void RenglonValido(object objPadre, int iOriComprobante)
        {
        }
        #endregion

        #region ISERIALIZABLE
        // Requerido por ISerializable. Crear constructor
        // para serialización con el patrón estandar.
        protected PrecioArticuloRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Obtener la información, usando el método Añadir
            // use el patrón estándar.
            foreach (var item in
                    from p in this.GetType().GetProperties() where p.Name != "EventRenglonCambio" select p)
            {
                // Restores each public property, inherited ones included, by its name and declared
                // type, skipping EventRenglonCambio. Values go through the setters, so the usual
                // change check and notifications apply. A name missing from info makes GetValue
                // throw SerializationException.
                item.SetValue(this, info.GetValue(item.Name, item.PropertyType), null);
            }
        }

        /// <summary>
        /// Implementación de miembro de interfaz ISerializable
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Añadir información a la colección de información
            // use el patrón estándar.
            foreach (var item in
                from p in this.GetType().GetProperties() where p.Name != "EventRenglonCambio" select p)
            {
                info.AddValue(item.Name, item.GetValue(this, null));
            }
        }
        #endregion

        public bool Equals(IPrecioArticuloRenglonBO x, IPrecioArticuloRenglonBO y)
        {
            // Equality rests on the price type code alone, so rows for articles A and B that both
            // have price type "01" compare equal. Two null codes are equal through string ==.
            return x.Pk_Co_Precio == y.Pk_Co_Precio;
        }

        public int GetHashCode(IPrecioArticuloRenglonBO obj)
        {
            // Hashing uses only Pk_Co_Precio, which keeps it consistent with Equals: rows that
            // compare equal get the same hash.
            return obj.Pk_Co_Precio.GetHashCode();
        }
    }
}
