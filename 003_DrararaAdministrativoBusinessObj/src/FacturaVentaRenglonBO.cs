/*
 * Holds one line of a sales invoice, mapped to the saFacturaVentaReng table, adding a distribution
 * field and two purchase-reference columns to the shared sale-process line. Setters raise
 * PropertyChanged only when the new value differs. Serialization works by reflection over public
 * properties other than EventRenglonCambio: GetObjectData stores each readable one by name, and
 * the protected constructor restores each writable one with notifications switched off.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using Drarara.Administrativo.DefinicionBO;
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    [DatabaseTable("saFacturaVentaReng")]
    [Serializable]
    public class FacturaVentaRenglonBO : ProcesoVentaRenglonBO, IFacturaVentaRenglonBO, ISerializable
    {
        #region Atributos

        private string _dis_Cen;
        private DateTime _fecCom;
        private int _numCom;

        #endregion //Atributos

        #region Propiedades

        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get
            {
                return _dis_Cen;
            }
            set
            {
                // Skipping equal values avoids raising change events when nothing changed.
                if (_dis_Cen != value)
                {
                    _dis_Cen = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        #region Atributos de Compras
        /// <summary>
        /// Read only, so the purchase date and number are never written from the line.
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = Buscar)]
        public DateTime FecCom
        {
            get
            {
                return _fecCom;
            }
            set
            {
                if (_fecCom == value)
                    return;
                _fecCom = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FecCom"));
            }
        }

        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = Buscar)]
        public int NumCom
        {
            get
            {
                return _numCom;
            }
            set
            {
                if (_numCom == value)
                    return;
                _numCom = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NumCom"));
            }
        }

        #endregion Atributos de Compras

        #endregion Propiedades

        #region Constructor

        public FacturaVentaRenglonBO()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.FacturaVenta;
            // Starts as an empty string instead of null, so a new line has a value for this
            // column.
            Dis_Cen = string.Empty;
        }

        /// <summary>
        /// Chaining to this() sets Contexto and Dis_Cen before the key values are copied from
        /// objPK.
        /// </summary>
        public FacturaVentaRenglonBO(IPKFacturaVentaRenglonBO objPK)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPK);
        }

        #endregion //Constructor

        #region Serializacion

        /// <summary>
        /// Does not chain to the parameterless constructor, so Contexto and Dis_Cen come only from
        /// stored values, if those properties are writable.
        /// </summary>
        protected FacturaVentaRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Stops each reflected SetValue from firing PropertyChanged while the object is being
            // rebuilt.
            Desactivar_OnPropertyChanged = true;

            foreach (PropertyInfo p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                // Read-only properties are skipped here, though GetObjectData still writes them.
                if (p.CanWrite)
                    p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            }

            Desactivar_OnPropertyChanged = false;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Names and the excluded property must match the deserializing constructor, which
            // reads values back by p.Name.
            foreach (PropertyInfo p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                if (p.CanRead)
                    info.AddValue(p.Name, p.GetValue(this, null));
            }
        }

        #endregion Serializacion
    }
}
