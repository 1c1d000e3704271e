/*
 * Adds eight optional free-text columns to a generic line-item business object on top of
 * RenglonesBO. Each column is a string property mapped by attribute to a nullable VarChar column
 * of size 60. Every setter follows the same pattern: ignore an unchanged value, store the new one,
 * raise RenglonCambio with the name "Renglones" when a handler is attached, then raise a
 * property-change notification under the property's own name. ValoresPorDefecto resets all eight
 * to empty strings through those setters, then hands over to the base defaults.
 */
namespace Drarara.Nomina.BusinessObject
{
    [System.Serializable()]
    [System.Runtime.Remoting.Metadata.SoapTypeAttribute(XmlNamespace="http://ProfitPlus/")]
    public abstract class RenglonesConCamposBO<PK, OBJ> : RenglonesBO<PK, OBJ>
        where PK : ProfitPlusPkBaseBO, new()
        where OBJ : RenglonesBO<PK, OBJ>, new()
    {
        /// <summary>
        /// The backing fields start as null after construction and become empty strings only when
        /// ValoresPorDefecto runs or a caller assigns them.
        /// </summary>
        private string campo1;
       
        private string campo2;
       
        private string campo3;
       
        private string campo4;
       
        private string campo5;
       
        private string campo6;
       
        private string campo7;
       
        private string campo8;

        #region Constructores
        /// <summary>
        /// Both constructors only forward to the base, so none of the eight columns is initialised
        /// here.
        /// </summary>
        public RenglonesConCamposBO() : base()
        {
        }
        
        public RenglonesConCamposBO(PK objPk)
            : base(objPk)
        {
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Size and Nullable describe the database column only. The setter does not trim or check
        /// length, so a longer value is kept in memory as given.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Campo1", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo1
        {
            get
            {
                return this.campo1;
            }
            set
            {
                // String inequality compares content, so assigning an equal string raises nothing.
                // Null and empty count as different, so going from null to empty raises both
                // notifications.
                if (this.campo1 != value)
                {
                    this.campo1 = value;
                    // The handler field is checked first, so RenglonCambio is invoked only when
                    // something is subscribed. Its argument always names "Renglones", so a
                    // RenglonCambio listener cannot tell which of the eight columns changed.
                    if (!object.Equals(this.eventRenglonCambio, null))
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    // OnPropertyChanged runs after RenglonCambio and carries the specific property
                    // name.
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo1"));
                }
            }
        }
       
        /// <summary>
        /// Campo2 through Campo8 repeat Campo1's mapping and setter order exactly, so a change to
        /// the notification pattern must be made in all eight.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Campo2", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo2
        {
            get
            {
                return this.campo2;
            }
            set
            {
                if (this.campo2 != value)
                {
                    this.campo2 = value;
                    if (!object.Equals(this.eventRenglonCambio, null))
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo2"));
                }
            }
        }
       
        [DatabaseTableATR.DatabaseColumn("Campo3", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo3
        {
            get
            {
                return this.campo3;
            }
            set
            {
                if (this.campo3 != value)
                {
                    this.campo3 = value;
                    if (!object.Equals(this.eventRenglonCambio, null))
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo3"));
                }
            }
        }
       
        [DatabaseTableATR.DatabaseColumn("Campo4", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo4
        {
            get
            {
                return this.campo4;
            }
            set
            {
                if (this.campo4 != value)
                {
                    this.campo4 = value;
                    if (!object.Equals(this.eventRenglonCambio, null))
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo4"));
                }
            }
        }
        
        [DatabaseTableATR.DatabaseColumn("Campo5", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo5
        {
            get
            {
                return this.campo5;
            }
            set
            {
                if (this.campo5 != value)
                {
                    this.campo5 = value;
                    if (!object.Equals(this.eventRenglonCambio, null))
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo5"));
                }
            }
        }
       
        [DatabaseTableATR.DatabaseColumn("Campo6", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo6
        {
            get
            {
                return this.campo6;
            }
            set
            {
                if (this.campo6 != value)
                {
                    this.campo6 = value;
                    if (!object.Equals(this.eventRenglonCambio, null))
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo6"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("Campo7", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo7
        {
            get
            {
                return this.campo7;
            }
            set
            {
                if (this.campo7 != value)
                {
                    this.campo7 = value;
                    if (!object.Equals(this.eventRenglonCambio, null))
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo7"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("Campo8", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo8
        {
            get
            {
                return this.campo8;
            }
            set
            {
                if (this.campo8 != value)
                {
                    this.campo8 = value;
                    if (!object.Equals(this.eventRenglonCambio, null))
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo8"));
                }
            }
        }
        #endregion

        /// <summary>
        /// Assigns through the properties rather than the fields. On a freshly built object, each
        /// column therefore changes from null to empty and raises its notifications: eight property
        /// notifications, plus eight Renglones ones when a handler is attached. On an object that
        /// already holds empty strings, nothing fires.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Campo1 = string.Empty;
            this.Campo2 = string.Empty;
            this.Campo3 = string.Empty;
            this.Campo4 = string.Empty;
            this.Campo5 = string.Empty;
            this.Campo6 = string.Empty;
            this.Campo7 = string.Empty;
            this.Campo8 = string.Empty;
            // The base defaults run after the eight columns are cleared, so anything they set is
            // applied last.
            base.ValoresPorDefecto();
        }
    }
}
