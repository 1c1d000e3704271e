/*
 * Holds the shared key, date and description of one calendar entry. It is generic over the key
 * type, its own concrete type and a configurator type derived from BaseFechaRecurrenteBO. Each
 * mapped setter stores a value only when it differs, then calls the eventRenglonCambio hook if one
 * is attached, and then raises OnPropertyChanged, in that order. ValoresPorDefecto resets all five
 * fields through those setters and then calls the persistent base. The shown subclass sets its own
 * fields first and calls this version last. ArmarProximoCodigo is a virtual hook that yields an
 * empty code until a subclass overrides it.
 */
using System;
using System.ComponentModel;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class BaseFechaCalendarioBO<PK, OBJ, OBJCONF> : ProfitPlusPersistenteBO<PK, OBJ>
        where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
        where OBJCONF : BaseFechaRecurrenteBO, new()
    {
        #region Campos

        private int pk_co_fecha;
        private string pk_co_calen;
        private DateTime pk_fecha;
        private OBJCONF objetoconfigurador;
        private string descripcion;

        #endregion Campos

        #region Constructores y Destructores

        protected BaseFechaCalendarioBO()
        {
        }

        protected BaseFechaCalendarioBO(PK objPk_BaseFechaCalendario)
            : base(objPk_BaseFechaCalendario)
        {
        }

        #endregion Constructores y Destructores

        #region Propiedades

        /// <summary>
        /// Invokes the row-change hook with the change arguments as the sender and null as the
        /// EventArgs, so handlers read the property name from the sender. The hook is not
        /// null-checked here, so each caller tests eventRenglonCambio first; calling this with no
        /// subscriber throws NullReferenceException.
        /// </summary>
        public void RenglonCambio(PropertyChangedEventArgs pro)
        {
            this.eventRenglonCambio(pro, null);
        }

        [DatabaseTableATR.DatabaseColumn("Co_Fecha", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = 15)]
        public int Pk_Co_Fecha
        {
            get { return this.pk_co_fecha; }
            set
            {
                // Equal values skip the whole block, so assigning the same key again raises
                // neither the row hook nor PropertyChanged.
                if (this.pk_co_fecha != value)
                {
                    this.pk_co_fecha = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Pk_Co_Fecha"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Fecha"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("Co_Calen", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 47)]
        public string Pk_Co_Calen
        {
            get { return this.pk_co_calen; }
            set
            {
                if (this.pk_co_calen != value)
                {
                    this.pk_co_calen = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Pk_Co_Calen"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Calen"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("descripcion", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Descripcion
        {
            get { return this.descripcion; }
            set
            {
                if (this.descripcion != value)
                {
                    this.descripcion = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Descripcion"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Descripcion"));
                }
            }
        }

        public OBJCONF ObjetoConfigurador
        {
            get
            {
                return this.objetoconfigurador;
            }
            // This setter has no equality check, so every assignment, including the same reference
            // or null, raises both notifications.
            set
            {
                this.objetoconfigurador = value;
                if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("ObjetoCofigurador"));
                OnPropertyChanged(new PropertyChangedEventArgs("ObjetoCofigurador"));
            }
        }
        [DatabaseTableATR.DatabaseColumn("Fecha", DatabaseTableATR.ColumnDomain.SmallDateTime, IsPk = true, CRUD = 15)]
        public DateTime Pk_Fecha
        {
            get { return this.pk_fecha; }
            set
            {
                if (this.pk_fecha != value)
                {
                    this.pk_fecha = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Pk_Fecha"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Fecha"));
                }
            }
        }

        #endregion Propiedades

        #region Eventos
        #region LocalizableRenglonesComplejos

        //Esta es la forma de comunicarse con los renglones para que cuando actualice el renglon, marque como actualizado el objeto
        public EventHandler eventRenglonCambio;

        #endregion

        #endregion

        #region Metodos Versionables
        public override void ValoresPorDefecto()
        {
            // Each call adds one more subscription of the empty handler, so calling
            // ValoresPorDefecto twice leaves two subscriptions.
            this.PropertyChanged += new PropertyChangedEventHandler(ProfitPlusPersistenteBO_PropertyChanged);
            Pk_Co_Calen = string.Empty;
            Pk_Co_Fecha = 0;
            // Uses the fixed date 1900-01-01 rather than DateTime.MinValue, which is what the
            // field holds before this runs.
            Pk_Fecha = new DateTime(1900, 01, 01);
            ObjetoConfigurador = default(OBJCONF);
            Descripcion = string.Empty;
            // Base defaults are applied last, after every field at this level is set.
            base.ValoresPorDefecto();
        }
        /// <summary>
        /// Subscribed in ValoresPorDefecto; property changes reaching it do nothing here.
        /// </summary>
        protected void ProfitPlusPersistenteBO_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
        #endregion Metodos Versionables

        #region Metodos Heredados
        /// <summary>
        /// Returns an empty string for any prefix, including null; FechaCalendarioRotativoBO
        /// overrides it to ask its service for the code.
        /// </summary>
        public virtual string ArmarProximoCodigo(string sPrefijo)
        {
            return string.Empty;
        }
        #endregion        
    }
}
