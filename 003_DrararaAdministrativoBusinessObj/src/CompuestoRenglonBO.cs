/*
 * Models one component row of a compound article, mapped to table saArtCompuestoReng, as a row
 * object built on RenglonesBO. Its mapped properties carry the component code, unit, quantity,
 * secondary unit and quantity, description, unit relation and article guid. The warehouse,
 * document, stock and transaction properties and Precio have no column mapping. The setters for
 * key, code, unit, quantity, secondary unit and secondary quantity first report a "Renglones"
 * change on the row change event and then raise their own property change. Total_Art also pushes
 * the quantity delta to EventSumaCantidad. Serialization copies every public property, except one
 * named EventRenglonCambio, by name through reflection in both directions.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("saArtCompuestoReng")]
    [Serializable]
    public class CompuestoRenglonBO : RenglonesBO, ICompuestoRenglonBO, ISerializable
    {
        #region Variables Privadas

        /// <summary>
        /// These context fields back properties with no DatabaseColumn attribute, so they are not
        /// mapped to the table. Their setters store the value and raise no change events.
        /// </summary>
        private string _coTipo;
        private string _coAlma;
        private char _tipoTrans;
        private string _tipoStock;
        private string _tipoDoc;
        private Guid _rowguidDoc;

        /// <summary>
        /// Backing fields for the mapped columns, except _precio, which backs the unmapped Precio.
        /// </summary>
        private string _pkCodArtC;
        private string _co_art;
        private string _des_art;
        private string _uni_venta;
        private decimal _total_art;
        private decimal _precio;
        private string _sCo_Uni;
        private decimal _sTotal_art;
        private int _relac_uni;
        private Guid _rowguidArticulo;

        #endregion

        #region Constructores

        /// <summary>
        /// Starts the key, code and unit as empty strings and the quantity at zero. The
        /// description, secondary unit and context strings stay null until they are set.
        /// </summary>
        public CompuestoRenglonBO()
        {
            _pkCodArtC = string.Empty;
            _co_art = string.Empty;
            _uni_venta = string.Empty;
            _total_art = 0;
        }

        /// <summary>
        /// Copies only the component code and the row number from the key object. Every other field
        /// keeps its type default, so here Co_Art and Co_Uni start null rather than empty.
        /// </summary>
        public CompuestoRenglonBO(IPKCompuestoRenglonBO objPk)
        {
            _pkCodArtC = objPk.Pk_Co_ArtC;
            base.Pk_Reng_Num = objPk.Pk_Reng_Num;
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// The key is mapped twice. co_artcOri takes the old value and is used only in the WHERE
        /// clause, and co_artc is written on insert and update, so a row can change its key.
        /// </summary>
        [DatabaseColumn("co_artcOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Actualizar | Eliminar, GetObjectOld = true)]
        [DatabaseColumn("co_artc", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_ArtC
        {
            get { return _pkCodArtC; }
            set
            {
                // The equality guard means that assigning the same code raises nothing. The
                // "Renglones" notice goes out only when EventRenglonCambio has subscribers, and it
                // comes before the key's own property change.
                if (_pkCodArtC != value)
                {
                    _pkCodArtC = value;
                    if (EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_ArtC"));
                }
            }
        }
        public string Co_Tipo
        {
            get { return _coTipo; }
            set { _coTipo = value; }
        }

        [DatabaseColumn("Co_Art", ColumnDomain.Char, Size = 30, Nullable = false)]
        public string Co_Art
        {
            get { return _co_art; }
            set
            {
                if (_co_art != value)
                {
                    _co_art = value;
                    if (EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
                }
            }
        }
        public string Co_Alma
        {
            get { return _coAlma; }
            set { _coAlma = value; }
        }

        public char Tipo_Trans 
        {
            get { return _tipoTrans; }
            set { _tipoTrans = value; }
        }

        /// <summary>
        /// The description is mapped, but its setter only stores the value and raises no change
        /// events.
        /// </summary>
        [DatabaseColumn("Descripcion", ColumnDomain.VarChar, Size = 60, Nullable = false, CRUD = 2)]
        public string Art_Des
        {
            get { return _des_art; }
            set
            {
                if (_des_art != value)
                {
                    _des_art = value;
                }
            }
        }

        [DatabaseColumn("Co_Uni", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Uni
        {
            get { return _uni_venta; }
            set
            {
                if (_uni_venta != value)
                {
                    _uni_venta = value;
                    if (EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Uni"));
                }
            }
        }

        [DatabaseColumn("total_art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Art
        {
            get { return _total_art; }
            set
            {
                // The delta is taken before the field is overwritten. Going from 5 to 8 passes +3,
                // and going from 8 to 2 passes -6, so summing every delta received gives the
                // current total. Unlike the other setters, this one invokes EventRenglonCambio
                // directly, with a null second argument.
                if (_total_art != value)
                {
                    if (EventSumaCantidad != null) EventSumaCantidad(value - _total_art);
                    _total_art = value;
                    if (EventRenglonCambio != null) EventRenglonCambio(new PropertyChangedEventArgs("Renglones"), null);
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_Art"));
                }
            }

        }

        [DatabaseColumn("Sco_Uni", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Sco_Uni
        {

            get { return _sCo_Uni; }
            set
            {
                if (_sCo_Uni != value)
                {
                    _sCo_Uni = value;
                    if (EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Sco_Uni"));
                }
            }
        }

        [DatabaseColumn("Stotal_Art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Stotal_Art
        {
            get { return _sTotal_art; }
            set
            {
                // The secondary quantity reports the row change the same way Total_Art does, but
                // it sends no delta to EventSumaCantidad.
                if (_sTotal_art != value)
                {
                    _sTotal_art = value;                    
                    if (EventRenglonCambio != null) EventRenglonCambio(new PropertyChangedEventArgs("Renglones"), null);
                    OnPropertyChanged(new PropertyChangedEventArgs("Stotal_Art"));
                }
            }
        }

        [DatabaseColumn("Relac_Unidad", ColumnDomain.Integer, Nullable = false, CRUD = 2)]
        public int Relac_Unidad
        {
            get { return _relac_uni; }
            set
            {
                // A change to the unit relation raises only a property-change notice and sends no
                // "Renglones" row change.
                if (_relac_uni != value)
                {
                    _relac_uni = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Relac_Uni"));
                }
            }
        }

        public string TipoStock
        {
            get { return _tipoStock; }
            set { _tipoStock = value; }
        }

        public string Tipo_Doc
        {
            get { return _tipoDoc; }
            set { _tipoDoc = value; }
        }

        public Guid Rowguid_Doc
        {
            get { return _rowguidDoc; }
            set { _rowguidDoc = value; }
        }

        [DatabaseColumn("RowGuid_Articulo", ColumnDomain.Guid, Nullable = false, CRUD = 2)]
        public Guid RowGuid_Articulo
        {
            get { return _rowguidArticulo; }
            set
            {
                // The article guid is stored without raising any change notice.
                if (_rowguidArticulo != value)
                {
                    _rowguidArticulo = value;
                }
            }
        }

        public decimal Precio
        {
            get { return _precio; }
            set
            {
                // Precio is unmapped, yet unlike the other unmapped properties it raises its own
                // property change.
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Precio"));
                }
            }
        }

        #endregion

        #region Metodos Obligatorios 
        /// <summary>
        /// This override has an empty body, so no validation runs for this row type, whatever
        /// parent or origin value is passed.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }
        #endregion

        #region Propiedades Delegate

        /// <summary>
        /// The event below is typed by the DelegadoCantidad declared in
        /// Drarara.Administrativo.DefinicionBO, not by this nested delegate of the same name.
        /// </summary>
        public delegate void DelegadoCantidad(decimal cantidad);
        public event Drarara.Administrativo.DefinicionBO.DelegadoCantidad EventSumaCantidad;

        #endregion

        #region ISerializable implementation

        /// <summary>
        /// Rebuilds the row by reading one entry per public property, inherited ones included, and
        /// assigning it through the property's setter. Each property therefore needs a public
        /// setter and an entry in the data, or the read or the assignment throws. The setters
        /// compare against field defaults, so any value restored to a non-default raises its change
        /// notices again.
        /// </summary>
        protected CompuestoRenglonBO(SerializationInfo info, StreamingContext context)
        {
            foreach (var p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);

        }

        /// <summary>
        /// Writes the same filtered property set under each property's name. Every value must
        /// itself be serializable for the formatter to accept it.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(p.Name, p.GetValue(this, null));
        }
        #endregion
    }
}
