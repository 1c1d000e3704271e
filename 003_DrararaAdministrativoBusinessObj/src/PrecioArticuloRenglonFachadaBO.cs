/*
 * Price row variant that adds the base cost and the suggested minimum and maximum amounts for the
 * price type. All three are mapped with CRUD Buscar only, so they take part in Buscar but not in
 * create, update or delete. The class inherits the key, setters and equality of
 * PrecioArticuloRenglonBO. It repeats the same reflection-based serialization pair, which works
 * over its own runtime type.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using Drarara.Administrativo.DefinicionBO;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
   using Drarara.Base.BusinessObjects;

    /// <summary>
    /// Representa una fila de la tabla de Precios por Articulo.
    /// </summary>
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTable("saArtPrecio")]
    public class PrecioArticuloRenglonFachadaBO  : PrecioArticuloRenglonBO, IPrecioArticuloRenglonFachadaBO
    {
        #region ATRIBUTOS

        private decimal _monto_ReferenciaMin;
        private decimal _monto_ReferenciaMax;
        private decimal _costo_Base;
        
        #endregion

        #region CONSTRUCTORES
        
        /// <summary>
        /// The base parameterless constructor runs first and sets the inherited defaults; this one
        /// only zeroes the three extra amounts.
        /// </summary>
        public PrecioArticuloRenglonFachadaBO()
        {            
            _costo_Base = _monto_ReferenciaMax =_monto_ReferenciaMin = 0;
        }

        /// <summary>
        /// Unlike the base key constructor, this one implicitly runs PrecioArticuloRenglonBO().
        /// Inherited fields therefore already hold their defaults, such as Pk_Desde set to now,
        /// before ActualizarObjetoBaseDesdeObjeto copies the key in.
        /// </summary>
        public PrecioArticuloRenglonFachadaBO(IPKPrecioArticuloRenglonBO objPKPrecioArticuloRenglonBO)
        {            
            //ObjectBase <--- objPKPrecioArticuloRenglonBO      
            ActualizarObjetoBaseDesdeObjeto(objPKPrecioArticuloRenglonBO);
        }
        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Costo base
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Costo_Base", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false, CRUD = Drarara.Base.DefinicionBO.DatabaseTableATR.Buscar)]
        public decimal Costo_Base
        {
            get
            {
                return _costo_Base;
            }
            set
            {
                if (_costo_Base != value)
                {
                    _costo_Base = value;
                    // This follows the base setter pattern: RenglonCambio("Renglones") only when a
                    // handler is attached, then the notification under its own name.
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Costo_Base"));
                }
            }
        }

        /// <summary>
        ///  Monto minimo opcional que se ha sugerido para el Tipo de Precio.
        /// </summary>        
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("monto_min", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false, CRUD = Drarara.Base.DefinicionBO.DatabaseTableATR.Buscar)]
        public Decimal Monto_ReferenciaMin
        {
            // Monto_ReferenciaMin and Monto_ReferenciaMax are not checked against each other or
            // against Monto here.
            get
            {
                return _monto_ReferenciaMin;
            }
            set
            {
                if (_monto_ReferenciaMin != value)
                {
                    _monto_ReferenciaMin = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_ReferenciaMin"));
                }
            }
        }

        /// <summary>
        ///  Monto máximo opcional que se ha sugerido para el Tipo de Precio.
        /// </summary>        
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("monto_max", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false, CRUD = Drarara.Base.DefinicionBO.DatabaseTableATR.Buscar)]
        public Decimal Monto_ReferenciaMax
        {
            get
            {
                return _monto_ReferenciaMax;
            }
            set
            {
                if (_monto_ReferenciaMax != value)
                {
                    _monto_ReferenciaMax = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_ReferenciaMax"));
                }
            }
        }

        #endregion

        #region ISERIALIZABLE
        // Requerido por ISerializable. Crear constructor
        // para serialización con el patrón estandar.
        protected PrecioArticuloRenglonFachadaBO(SerializationInfo info, StreamingContext context)
        {
            // Obtener la información, usando el método Añadir
            // use el patrón estándar.
            foreach (var item in
                    from p in this.GetType().GetProperties() where p.Name != "EventRenglonCambio" select p)
            {
                // The implicit base() call runs first and sets the base defaults; the base class's
                // serialization constructor is not used. Then every public property of the runtime
                // type, inherited or new, is set from info through its setter.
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
                // Writes the three extra amounts along with all inherited public properties,
                // because GetType() returns the facade type. EventRenglonCambio is left out.
                info.AddValue(item.Name, item.GetValue(this, null));
            }
        }

        #endregion

    }

}
