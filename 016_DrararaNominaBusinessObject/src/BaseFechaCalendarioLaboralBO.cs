/*
 * Extends the dated calendar entry with a work-day profile: holiday and rest flags, eight
 * independent shift flags, a manual-holiday flag and an unmapped Obsoleto flag. Every flag except
 * Obsoleto is mapped to a Boolean column. Those mapped flags follow the base pattern: store only a
 * changed value, call the eventRenglonCambio hook when attached, then raise OnPropertyChanged.
 * ValoresPorDefecto clears this level's flags before delegating to BaseFechaCalendarioBO. On a
 * first call, their notifications therefore fire before the base subscribes its PropertyChanged
 * handler. Key, date, description and configurator come from the base, and this level adds no
 * service calls.
 */
using System;

using System.Runtime.Remoting.Metadata;
using System.Runtime.CompilerServices;
namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class BaseFechaCalendarioLaboralBO<PK, OBJ, OBJCONF> : BaseFechaCalendarioBO<PK, OBJ,OBJCONF>
        where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
        where OBJCONF : BaseFechaRecurrenteBO, new()  
    {
        #region Campos

        private bool _feriado;
        private bool _descanso;
        private bool _turno1;
        private bool _turno2;
        private bool _turno3;
        private bool _turno4;
        private bool _turno5;
        private bool _turno6;
        private bool _turno7;
        private bool _turno8;        
        private bool _feriadoManual;
        private bool _obsoleto;        

        #endregion Campos

        #region Constructores y Destructores

        /// <summary>
        /// The constructor is public, but the class is abstract, so it runs only while a subclass
        /// is being constructed.
        /// </summary>
        public BaseFechaCalendarioLaboralBO()
        {

        }

        /// <summary>
        /// Passes the key to the base constructor; this level sets no flag itself.
        /// </summary>
        public BaseFechaCalendarioLaboralBO(PK objPk_BaseFechaCalendarioLaboralBO)
            : base(objPk_BaseFechaCalendarioLaboralBO)
        {

        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Declared with Nullable = false, like Descanso and the eight shift flags. Feriado_Manual
        /// instead carries a CRUD value and no nullability setting.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("feriado", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Feriado
        {
            get { return _feriado; }
            set
            {
                // Same-value assignments are ignored, so setting false on a flag that is already
                // false raises nothing. Only a real change reaches the row hook and
                // PropertyChanged.
                if (_feriado != value)
                {
                    _feriado = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Feriado"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Feriado"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("descanso", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Descanso
        {
            get { return _descanso; }
            set
            {
                if (_descanso != value)
                {
                    _descanso = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Descanso"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Descanso"));
                }
            }
        }

        /// <summary>
        /// Turno1 to Turno8 are independent booleans. No setter here clears the others, so an entry
        /// may have any combination set at once, from none to all eight.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("turno1", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Turno1
        {
            get { return _turno1; }
            set
            {
                if (_turno1 != value)
                {
                    _turno1 = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Turno1"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno1"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("turno2", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Turno2
        {
            get { return _turno2; }
            set
            {
                if (_turno2 != value)
                {
                    _turno2 = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Turno2"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno2"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("turno3", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Turno3
        {
            get { return _turno3; }
            set
            {
                if (_turno3 != value)
                {
                    _turno3 = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Turno3"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno3"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("turno4", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Turno4
        {
            get { return _turno4; }
            set
            {
                if (_turno4 != value)
                {
                    _turno4 = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Turno4"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno4"));
                }
                
            }
        }

        [DatabaseTableATR.DatabaseColumn("turno5", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Turno5
        {
            get { return _turno5; }
            set
            {
                if (_turno5 != value)
                {
                    _turno5 = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Turno5"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno5"));
                    
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("turno6", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Turno6
        {
            get { return _turno6; }
            set
            {
                if (_turno6 != value)
                {
                    _turno6 = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Turno6"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno6"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("turno7", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Turno7
        {
            get { return _turno7; }
            set
            {
                if (_turno7 != value)
                {
                    _turno7 = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Turno7"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno7"));
                }
            }
        }

        /// <summary>
        /// Last of the eight shift columns. Another shift would need its own field, a mapped
        /// property with the same notify pattern and a reset line in ValoresPorDefecto.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("turno8", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Turno8
        {
            get { return _turno8; }
            set
            {
                if (_turno8 != value)
                {
                    _turno8 = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Turno8"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno8"));
                }
            }
        }

        /// <summary>
        /// Unlike the other flags, it carries CRUD = 7 and no Nullable = false setting.
        /// ValoresPorDefecto does not reset it, so it keeps whatever value it already holds across
        /// a reset.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Feriado_Manual", DatabaseTableATR.ColumnDomain.Boolean, CRUD = 7)]
        public bool Feriado_Manual
        {
            get { return _feriadoManual; }
            set
            {
                if (_feriadoManual != value)
                {
                    _feriadoManual = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Feriado_Manual"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Feriado_Manual"));
                }
            }
        }

        /// <summary>
        /// Propiedad que se usará para mantener el campo en desuso, y cuando se aclare a qué corresponde, será incluida en BD
        /// </summary>
        public bool Obsoleto
        {
            get { return _obsoleto; }
            // Plain field access with no change check or notification, so setting it never reaches
            // the row hook or PropertyChanged.
            set { _obsoleto = value; }
        }

        #endregion

        #region Metodos Versionables

        /// <summary>
        /// Clears the flags through their setters, so each flag that was true raises its
        /// notifications, while a flag already false raises nothing.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Feriado = false;
            this.Descanso = false;
            this.Turno1 = false;
            this.Turno2 = false;
            this.Turno3 = false;
            this.Turno4 = false;
            this.Turno5 = false;
            this.Turno6 = false;
            this.Turno7 = false;
            this.Turno8 = false;
            // Assigned like the others but through the silent property, so this line never
            // notifies.
            Obsoleto = false;
            // The base call comes last; BaseFechaCalendarioBO then resets key, date, configurator
            // and description and adds its PropertyChanged subscription.
            base.ValoresPorDefecto();
        }



        #endregion Metodos Versionables
    }
}
