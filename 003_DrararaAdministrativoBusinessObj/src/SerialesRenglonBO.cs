/*
 * A serial-number row mapped to table saSeriales, holding article, warehouse and serial codes plus
 * two document type/number pairs (the _E and _S sets). Every setter, once it stores a value, calls
 * RenglonCambio with "Renglones" when a handler is attached to _eventRenglonCambio, then calls
 * OnPropertyChanged with its own property name. Binary serialization is done by hand:
 * GetObjectData writes every public property except EventRenglonCambio by name, and the protected
 * constructor reads the same set back through the setters.
 */
using System;
using System.Linq;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.Reflection;
using System.Runtime.Serialization;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTableAttribute("saSeriales")]
    public class SerialesRenglonBO
        : RenglonesBO,
        ISerialesRenglonBO, ISerializable
    {

        #region VARIABLES

        private string _co_Art;
        private string _co_Alma;
        private string _serial;
        private string _doc_Tip_E;
        private string _doc_Tip_S;
        private Guid _doc_Num_E;
        private Guid _doc_Num_S;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Strings start as String.Empty and both Guid fields start as the default Guid value, all
        /// assigned straight to fields so no notification fires.
        /// </summary>
        public SerialesRenglonBO() 
        {
            _co_Art = String.Empty;
            _co_Alma = String.Empty;
            _serial = String.Empty;
            _doc_Tip_E = String.Empty;
            _doc_Tip_S = String.Empty;
            _doc_Num_E = new Guid();
            _doc_Num_S = new Guid();
        }
        #endregion

         #region PUBLIC PROPERTIES

        [DatabaseColumnAttribute("Co_Art", ColumnDomain.String, Size = 30)]
        public string Co_Art
        {
            get
            {
                return this._co_Art;
            }
            set
            {
                // Only a real change stores the value and raises the two notifications; assigning
                // the code it already holds does nothing. Co_Alma and Serial follow the same
                // pattern.
                if (this._co_Art != value)
                {
                    this._co_Art = value;

                    // The row-level notice always carries the fixed name "Renglones" rather than
                    // the field name. It is skipped when nothing is attached to
                    // _eventRenglonCambio, while OnPropertyChanged runs either way.
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Art"));
                    
                }
            }
        }

        [DatabaseColumnAttribute("Co_Alma", ColumnDomain.String, Size = 6)]
        public string Co_Alma
        {
            get
            {
                return this._co_Alma;
            }
            set
            {
                if (this._co_Alma != value)
                {
                    this._co_Alma = value;

                    if(_eventRenglonCambio != null)
                            RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Alma"));
                    
                }
            }
        }

        [DatabaseColumnAttribute("Serial", ColumnDomain.String, Size = 40)]
        public string Serial
        {
            get
            {
                return this._serial;
            }
            set
            {
                if (this._serial != value)
                {
                    this._serial = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Serial"));
                    
                }
            }
        }

        [DatabaseColumnAttribute("Doc_Num_E", ColumnDomain.Guid)]
        public Guid Doc_Num_E
        {
            get
            {
                return this._doc_Num_E;
            }
            // Unlike Co_Art, Co_Alma and Serial, this setter has no equality check, and neither do
            // those of Doc_Tip_E, Doc_Num_S and Doc_Tip_S, so assigning the current value still
            // raises both notifications.
            set
            {
                this._doc_Num_E = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Doc_Num_E"));
            }
        }

        [DatabaseColumnAttribute("Doc_Tip_E", ColumnDomain.String, Size = 4)]
        public string Doc_Tip_E
        {
            get
            {
                return this._doc_Tip_E;
            }
            set
            {
                this._doc_Tip_E = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Doc_Tip_E"));
            }
        }

        [DatabaseColumnAttribute("Doc_Num_S", ColumnDomain.Guid)]
        public Guid Doc_Num_S
        {
            get
            {
                return this._doc_Num_S;
            }
            set
            {
                this._doc_Num_S = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Doc_Num_S"));
            }
        }

        [DatabaseColumnAttribute("Doc_Tip_S", ColumnDomain.String, Size = 4)]
        public string Doc_Tip_S
        {
            get
            {
                return this._doc_Tip_S;
            }
            set
            {
                this._doc_Tip_S = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Doc_Tip_S"));
            }
        }

        #endregion

        #region METHODS

        #region PUBLIC METHODS

        /// <summary>
        /// The override has an empty body, so this row type adds no checks of its own, whatever
        /// objPadre and iOriComprobante hold.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        #endregion

        #endregion

        #region Custom serialization

        // custom deserialization
        protected SerialesRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Reflection covers all public properties of the runtime type, inherited ones
            // included, minus EventRenglonCambio. Each must have been written by GetObjectData
            // under the same name, or info.GetValue throws, and each must have a setter. Values
            // pass through the setters, so the notifications above also run during
            // deserialization.
            foreach (PropertyInfo propertyInfo in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                propertyInfo.SetValue(this, info.GetValue(propertyInfo.Name, propertyInfo.PropertyType), null);
            }

        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Uses the same filter as the deserializing constructor, so the names written here are
            // exactly the ones read back; each value is stored under its property name, for
            // example Serial under "Serial".
            foreach (var propertyInfo in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                info.AddValue(propertyInfo.Name, propertyInfo.GetValue(this, null));
            }
        }

        #endregion
    }
}
