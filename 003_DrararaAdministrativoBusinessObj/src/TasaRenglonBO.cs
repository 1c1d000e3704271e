/*
 * Holds one exchange-rate line keyed by currency code and date (table saTasa), with two decimal
 * rates, Tasa_C and Tasa_V. On a real change, each mapped setter first calls RenglonCambio with
 * the name "Renglones", but only when a handler is attached in _eventRenglonCambio. It then raises
 * its own PropertyChanged. Serialization copies the public properties by reflection in both
 * directions, keyed by property name, leaving out EventRenglonCambio.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa el "DAO" de la entidad Tasa.
    /// </summary>
    [Serializable]
    [DatabaseTable("saTasa")]
    public class TasaRenglonBO : RenglonesBO, ITasaRenglonBO, ISerializable
    {
        #region "constructores"

        /// <summary>
        /// Inicializa la instancia de la clase.
        /// </summary>
        public TasaRenglonBO()
        {
            // Only the currency assignment changes a value here, null to empty, and so notifies.
            // The two zero rates equal the field defaults and trigger nothing.
            this.Pk_Fecha = DateTime.Today;
            this.Pk_Co_Mone = string.Empty;
            this.Tasa_C = new Decimal(0);
            this.Tasa_V = new Decimal(0);
        }

        public TasaRenglonBO(IPKTasaRenglonBO objPKTasaRenglonBO)
        {
            // The base copies values from the key object. Fields it does not fill keep their
            // defaults: zero rates and null strings.
            ActualizarObjetoBaseDesdeObjeto(objPKTasaRenglonBO);
        }

        #endregion

        #region "atributos"

        private string _pk_Co_Mone;
        private DateTime _pk_Fecha;
        private decimal _tasa_C;
        private decimal _tasa_V;
        /// <summary>
        /// Plain stored string with no column attribute and no change notification.
        /// </summary>
        private string _fechaHora;

        #endregion

        #region "propiedades"
        [DatabaseColumn("Co_Mone", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 7)]
        [DatabaseColumn("Co_MoneOri", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 12, GetObjectOld = false)]
        public string Pk_Co_Mone
        {
            get
            { return _pk_Co_Mone; }
            set
            {
                if (_pk_Co_Mone != value)
                {
                    _pk_Co_Mone = value;
                    // The parent is told about the change before this object's own PropertyChanged
                    // is raised.
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Mone"));
                }
            }
        }
        [DatabaseColumn("FechaOri", ColumnDomain.DateTime, IsPk = true, CRUD = 12, GetObjectOld = false)]
        [DatabaseColumn("Fecha", ColumnDomain.DateTime, IsPk = true, CRUD = 7)]
        public DateTime Pk_Fecha
        {
            get
            { return _pk_Fecha; }
            set
            {
                if (_pk_Fecha != value)
                {
                    _pk_Fecha = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    // The event name is "Fecha", not "Pk_Fecha", so listeners must match on that
                    // string.
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fecha"));
                }
            }
        }
        [DatabaseColumn("Tasa_C", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa_C
        {
            get { return _tasa_C; }
            set
            {
                if (_tasa_C != value)
                {
                    _tasa_C = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tasa_C"));
                }
            }
        }
        [DatabaseColumn("Tasa_V", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa_V
        {
            get { return _tasa_V; }
            set
            {
                if (_tasa_V != value)
                {
                    _tasa_V = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tasa_V"));
                }
            }
        }

        public string FechaHora
        {
            get { return _fechaHora; }
            // FechaHora stores any value directly, with no comparison and no notification.
            set { _fechaHora = value; }
        }  

        #endregion

        #region "invocar delegados"

        /// <summary>
        /// The validation hook is empty, so no checks run for this line type and nothing is thrown.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {

        }
        #endregion

        #region "ISerializable Members"
        protected TasaRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // GetType() includes the properties of derived types, and this list must match the one
            // GetObjectData writes. Setters run during restore, so RenglonCambio fires only if a
            // handler is already attached.
            foreach (var p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Every property value is stored under its own name, so each value must itself be
            // serializable by the formatter in use.
            foreach (var p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(p.Name, p.GetValue(this, null));
        }

        #endregion
    }
}
