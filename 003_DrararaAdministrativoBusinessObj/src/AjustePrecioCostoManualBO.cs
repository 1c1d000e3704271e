/*
 * Holds the header of a manual price and cost adjustment as a business object mapped by attributes
 * to the saAjPrecioCostoM table, with its detail rows kept in the Renglones and
 * RenglonesEliminados lists inherited from TablaConRenglonesBO. Each property stores one column
 * value and raises PropertyChanged only when the new value differs from the stored one. The filter
 * fields, such as Co_Art_Desde, Co_Art_Hasta, Co_Lin and the margins, are stored values only, and
 * this class does not apply them. Custom serialization writes every public property by name plus
 * the row lists, the protected constructor reads them back by the same names, and OnDeserialized
 * then passes each restored row to ArmarEventosAlAgregarListaRenglones.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Drarara.Administrativo.DefinicionBO;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using Drarara.Base.BusinessObjects;
    using System.ComponentModel.DataAnnotations;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    // Generado el 05/01/2015. De la Tabla:AjustePrecioCostoManualBO
    [Serializable, DatabaseTable("saAjPrecioCostoM")]
    [DatabaseColumn("Campo", ColumnDomain.String, Size = 20, CRUD = ProximoCodigo)]
    public class AjustePrecioCostoManualBO : TablaConRenglonesBO<AjustePrecioCostoManualRenglonBO, IAjustePrecioCostoManualRenglonBO>, IAjustePrecioCostoManualBO
    {
        /// <summary>
        /// Primary key of the header, mapped twice below. Cod_Ajuste carries the current value for
        /// Crear, Buscar, Actualizar and BuscarRenglones. Cod_AjusteOri is flagged GetObjectOld and
        /// is used only for Actualizar and Eliminar, so update and delete get a second key column
        /// besides the current value.
        /// </summary>
        private string _pk_Cod_Ajuste;
        /// <summary>
        /// Numero de la transaccion
        /// </summary>
        [DatabaseColumn("Cod_Ajuste", ColumnDomain.String, IsPk = true, Size = 20, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("Cod_AjusteOri", ColumnDomain.String, GetObjectOld = true, IsPk = true, Size = 20, CRUD = Actualizar | Eliminar)]
        public string Pk_Cod_Ajuste
        {
            get { return _pk_Cod_Ajuste; }
            set
            {
                // String != is an ordinal, case-sensitive comparison, so "abc" replacing "ABC"
                // counts as a change, while assigning the same text, or null over null, raises
                // nothing. Every setter in this class uses this compare-then-notify order.
                if (_pk_Cod_Ajuste != value)
                {
                    _pk_Cod_Ajuste = value;

                    // Raised after the field is assigned, so handlers that read Pk_Cod_Ajuste
                    // already see the new value. The event name must match the property name
                    // exactly for listeners to match it.
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Cod_Ajuste"));
                }
            }
        }

        /// <summary>
        /// Marked Nullable = false with a limit of 60 characters, but the setter neither checks nor
        /// truncates the length. The default constructor starts it as an empty string.
        /// </summary>
        private string _des_Ajuste;
        /// <summary>
        /// Descripcion del ajuste
        /// </summary>
        [DatabaseColumn("Des_Ajuste", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Des_Ajuste
        {
            get { return _des_Ajuste; }
            set
            {
                if (_des_Ajuste != value)
                {
                    _des_Ajuste = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Ajuste"));
                }
            }
        }

        private string _co_Alma;
        [DatabaseColumn("Co_Alma", ColumnDomain.String, Size = 6)]
        public string Co_Alma
        {
            get { return _co_Alma; }
            set
            {
                if (_co_Alma != value)
                {
                    _co_Alma = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Alma"));
                }
            }
        }

        /// <summary>
        /// Stored as an int and marked Nullable = false. This class gives no meaning to particular
        /// numbers and starts the value at 0.
        /// </summary>
        private int _tipo_Ajuste;
        /// <summary>
        /// Tipo de Ajuste Precio o Costo y Costo y precio juntos
        /// </summary>
        [DatabaseColumn("Tipo_Ajuste", ColumnDomain.Integer, Nullable=false)]
        public int Tipo_Ajuste
        {
            get { return _tipo_Ajuste; }
            set
            {
                if (_tipo_Ajuste != value)
                {
                    _tipo_Ajuste = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Ajuste"));
                }
            }
        }

        /// <summary>
        /// Kept separate from Tipo_Ajuste_Costo, so the price direction and the cost direction are
        /// stored independently. Both are six-character strings, and neither setter validates the
        /// text.
        /// </summary>
        private string _tipo_Ajuste_Precio;
        /// <summary>
        /// Tipo de Ajuste de Precio ej:Aumento, Disminucion
        /// </summary>
        [DatabaseColumn("Tipo_Ajuste_precio", ColumnDomain.String, Size = 6)]
        public string Tipo_Ajuste_Precio
        {
            get { return _tipo_Ajuste_Precio; }
            set
            {
                if (_tipo_Ajuste_Precio != value)
                {
                    _tipo_Ajuste_Precio = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Ajuste_Precio"));
                }
            }
        }

        private string _tipo_Ajuste_Costo;
        /// <summary>
        /// Tipo de Ajuste de Costo  ej:Aumento, Disminucion
        /// </summary>
        [DatabaseColumn("Tipo_Ajuste_Costo", ColumnDomain.String, Size = 6)]
        public string Tipo_Ajuste_Costo
        {
            get { return _tipo_Ajuste_Costo; }
            set
            {
                if (_tipo_Ajuste_Costo != value)
                {
                    _tipo_Ajuste_Costo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Ajuste_Costo"));
                }
            }
        }

        /// <summary>
        /// Both margins are stored as strings of up to six characters and marked Nullable = true.
        /// Any numeric parsing or range check happens outside this class. The default constructor
        /// sets both to empty strings, not null.
        /// </summary>
        private string _margen_Superior;
        /// <summary>
        /// Margen Superior para filtros a hacer modificaciones
        /// </summary>
        [DatabaseColumn("Margen_Superior", ColumnDomain.String, Size = 6, Nullable = true)]
        public string Margen_Superior
        {
            get { return _margen_Superior; }
            set
            {
                if (_margen_Superior != value)
                {
                    _margen_Superior = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Margen_Superior"));
                }
            }
        }

        private string _margen_Inferior;
        /// <summary>
        /// Margen Inferior para filtros a hacer modificaciones
        /// </summary>
        [DatabaseColumn("Margen_Inferior", ColumnDomain.String, Size = 6, Nullable=true)]
        public string Margen_Inferior
        {
            get { return _margen_Inferior; }
            set
            {
                if (_margen_Inferior != value)
                {
                    _margen_Inferior = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Margen_Inferior"));
                }
            }
        }

        /// <summary>
        /// Co_Art_Desde and Co_Art_Hasta hold the two ends of an article code range, up to 30
        /// characters each. Nothing here checks their relative order.
        /// </summary>
        private string _co_Art_Desde;
        /// <summary>
        /// Codigo del Articulo Desde para filtros a hacer modificaciones
        /// </summary>
        [DatabaseColumn("Co_Art_Desde", ColumnDomain.String, Size = 30)]
        public string Co_Art_Desde
        {
            get { return _co_Art_Desde; }
            set
            {
                if (_co_Art_Desde != value)
                {
                    _co_Art_Desde = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Art_Desde"));
                }
            }
        }

        private string _co_Art_Hasta;
        /// <summary>
        /// Codigo del Articulo Hasta para filtros a hacer modificaciones
        /// </summary>
        [DatabaseColumn("Co_Art_Hasta", ColumnDomain.String, Size = 30)]
        public string Co_Art_Hasta
        {
            get { return _co_Art_Hasta; }
            set
            {
                if (_co_Art_Hasta != value)
                {
                    _co_Art_Hasta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Art_Hasta"));
                }
            }
        }

        /// <summary>
        /// Co_Lin, Co_SubL and Co_Cat are six-character codes and Co_Prov allows sixteen. None of
        /// them is looked up or validated in this class.
        /// </summary>
        private string _co_Lin;
        [DatabaseColumn("Co_Lin", ColumnDomain.String, Size = 6)]
        public string Co_Lin
        {
            get { return _co_Lin; }
            set
            {
                if (_co_Lin != value)
                {
                    _co_Lin = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Lin"));
                }
            }
        }

        private string _co_SubL;
        [DatabaseColumn("Co_SubL", ColumnDomain.String, Size = 6)]
        public string Co_SubL
        {
            get { return _co_SubL; }
            set
            {
                if (_co_SubL != value)
                {
                    _co_SubL = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_SubL"));
                }
            }
        }

        private string _co_Cat;
        [DatabaseColumn("Co_Cat", ColumnDomain.String, Size = 6)]
        public string Co_Cat
        {
            get { return _co_Cat; }
            set
            {
                if (_co_Cat != value)
                {
                    _co_Cat = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Cat"));
                }
            }
        }

        private string _co_Prov;
        [DatabaseColumn("Co_Prov", ColumnDomain.String, Size = 16)]
        public string Co_Prov
        {
            get { return _co_Prov; }
            set
            {
                if (_co_Prov != value)
                {
                    _co_Prov = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Prov"));
                }
            }
        }

        /// <summary>
        /// Mapped as VarChar like Des_Ajuste, while the code columns above use ColumnDomain.String.
        /// </summary>
        private string _item;
        /// <summary>
        /// Item
        /// </summary>
        [DatabaseColumn("Item", ColumnDomain.VarChar, Size = 10)]
        public string Item
        {
            get { return _item; }
            set
            {
                if (_item != value)
                {
                    _item = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item"));
                }
            }
        }


        /// <summary>
        /// Starts false in the default constructor. In this class it changes only through its
        /// setter, including the reflective assignment during deserialization.
        /// </summary>
        private bool _procesado;
        [DatabaseColumn("Procesado", ColumnDomain.Boolean)]
        public bool Procesado
        {
            get { return _procesado; }
            set
            {
                if (_procesado != value)
                {
                    _procesado = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Procesado"));
                }
            }
        }

        /// <summary>
        /// The property is named FechaRegistro but is mapped to the Fecha column. DateTime equality
        /// compares ticks only, so a value that differs only in Kind raises no PropertyChanged.
        /// </summary>
        private DateTime _fechaRegistro;
        [DatabaseColumn("Fecha", ColumnDomain.DateTime)]
        public DateTime FechaRegistro
        {
            get { return _fechaRegistro; }
            set
            {
                if (_fechaRegistro != value)
                {
                    _fechaRegistro = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FechaRegistro"));
                }
            }
        }

        #region Constructors
        /// <summary>
        /// Assigns the backing fields directly rather than through the setters, so building an
        /// object raises no PropertyChanged events. Strings start empty rather than null, so a
        /// later assignment of null counts as a change and does notify.
        /// </summary>
        public AjustePrecioCostoManualBO()
            : base()
        {
            _pk_Cod_Ajuste = string.Empty;
            _des_Ajuste = string.Empty;
            _co_Alma = string.Empty;
            _tipo_Ajuste = 0;
            _tipo_Ajuste_Precio = string.Empty;
            _tipo_Ajuste_Costo = string.Empty;
            _margen_Superior = string.Empty;
            _margen_Inferior = string.Empty;
            _co_Art_Desde = string.Empty;
            _co_Art_Hasta = string.Empty;
            _co_Lin = string.Empty;
            _co_SubL = string.Empty;
            _co_Cat = string.Empty;
            _co_Prov = string.Empty;
            _item = string.Empty;
            _procesado = false;
            // DateTime.Today is the local date at midnight, so an object created at 10:45 on a
            // given day carries 00:00 of that day.
            _fechaRegistro = DateTime.Today;
        }

        public AjustePrecioCostoManualBO(PKAjustePrecioCostoManualBO objPk_AjustePrecioCostoManualBO)
        {
            
        }
        #endregion


        #region Serialization
        /// <summary>
        ///  Constructor que es invocado cuando se realiza la deserialización. Contenido de los objetos. 
        ///  Se utiliza para establecer las propiedades al deserializar <see cref="SerializationInfo"/>.
        /// </summary>
        /// <param name="info">Propiedades de serialización y valores </param>
        /// <param name="context">Serializar información sobre el destino</param>
        protected AjustePrecioCostoManualBO(SerializationInfo info, StreamingContext context)
            : base()
        {
            // GetType() makes the loop cover inherited public properties and those of any
            // subclass. Each property is read from info by its own name and type and assigned
            // through its setter, so PropertyChanged fires for every value that differs from the
            // constructor default. A name missing from info makes GetValue throw
            // SerializationException, so this loop relies on GetObjectData writing the same set of
            // properties.
            foreach (var p in this.GetType().GetProperties())
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);

            // The rows are restored after the scalar properties, and Renglones.Lista is replaced
            // with the stored list as a whole. The keys lista, listacambio and lista_eliminados
            // must match the keys written in GetObjectData.
            this.Renglones.Lista = (List<IAjustePrecioCostoManualRenglonBO>)info.GetValue("lista",
                typeof(List<IAjustePrecioCostoManualRenglonBO>));
            // Restores the ListaCambio flag, so the deserialized object reports the same
            // row-change state it had when it was serialized.
            this.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            this.RenglonesEliminados.Lista = (List<IAjustePrecioCostoManualRenglonBO>)info.GetValue("lista_eliminados",
                typeof(List<IAjustePrecioCostoManualRenglonBO>));
        }
        /// <summary>
        /// Funciones adicionales que se llaman al finalizar el metodo que deseriliza el objeto
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized()]
        private void OnDeserialized(StreamingContext context)
        {
            // Called through the OnDeserialized attribute once this object has been deserialized.
            // It does nothing when Renglones or its list is null, and an empty list also does
            // nothing. Otherwise it hands each row to ArmarEventosAlAgregarListaRenglones in index
            // order. Rows in RenglonesEliminados are not passed to it.
            if (this.Renglones != null)
                if (this.Renglones.Lista != null)
                {
                    for (int i = 0; i < this.Renglones.Lista.Count; i++)
                    {
                        IAjustePrecioCostoManualRenglonBO objRenglon = this.Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(objRenglon);
                    }
                }
        }
        /// <summary>
        /// Se llama al serializar el objeto. Se utiliza para definir que propiedades y valores son serializados
        /// </summary>
        /// <param name="info">Serializar información</param>
        /// <param name="context">Entorno es el destino de este flujo</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Mirrors the read loop of the protected constructor by writing every public property
            // under its own name with its current value. The row lists follow under fixed keys.
            foreach (var p in this.GetType().GetProperties())
                info.AddValue(p.Name, p.GetValue(this, null));

            if (this.Renglones != null)
            {
                info.AddValue("lista", this.Renglones.Lista);
                info.AddValue("listacambio", this.Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            // Deleted rows go under lista_eliminados, written as null when RenglonesEliminados is
            // null, so the key is present in either case.
            if (this.RenglonesEliminados != null)
                info.AddValue("lista_eliminados", this.RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion
    }
}
