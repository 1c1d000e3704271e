/*
 * Represents an exchange rate for one currency on one date, mapped to saTasa, with buy and sell
 * values. Its child rows of TasaRenglonBO are managed by the TablaConRenglonesBO base. Setters
 * compare before assigning and raise OnPropertyChanged only on a real change; the currency key
 * also calls InvokeEventCambioPK. Custom serialization writes all public properties by name and
 * adds the row lists under the fixed keys "lista", "listacambio" and "lista_eliminados". The
 * deserialization constructor reads them back in that shape, and OnDeserialized then rewires
 * events for each restored row.
 */
using System;
using System.Collections.Generic;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Runtime.Serialization;
using System.Reflection;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Besides the table, Campo1 and Campo2 are declared as columns on the class itself, with no
    /// property bound to them.
    /// </summary>
    [DatabaseTable("saTasa")]
    [DatabaseColumn("Campo1", ColumnDomain.VarChar, Size = 6, CRUD = 16)]
    [DatabaseColumn("Campo2", ColumnDomain.DateTime, CRUD = 16)]
    [Serializable]
    public class TasaBO : TablaConRenglonesBO<TasaRenglonBO,ITasaRenglonBO>, ITasaBO
    {
        #region Variables
        private string _pk_Co_Mone;
        private DateTime _fecha;
        private decimal _tasa_C;
        private decimal _tasa_V;
        #endregion

        #region Constructor
        public TasaBO()
        {
            // DateTime.Today carries no time part, so the key date is midnight of the current day.
            // The zero rates equal the field defaults and return without notifying.
            Pk_Fecha = DateTime.Today;
            Tasa_C = new decimal(0.0);
            Tasa_V = new decimal(0.0);
        }

        public TasaBO(IPKTasaBO objPK_TasaBO)
        {
            // No defaults are applied here, so Pk_Fecha stays DateTime.MinValue unless the key
            // copy sets it.
            base.ActualizarObjetoBaseDesdeObjeto(objPK_TasaBO);
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Moneda del pais (Origen).
        /// </summary>
        [DatabaseColumn("Co_MoneOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumn("Co_Mone", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 71)]
        public string Pk_Co_Mone
        {
            get
            {
                return _pk_Co_Mone;
            }
            set
            {
                if (_pk_Co_Mone != value)
                {
                    _pk_Co_Mone = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Mone"));
                    // Runs after the general notification and passes the new value and property
                    // name, so key-change listeners see the already-updated field.
                    InvokeEventCambioPK(value, "Pk_Co_Mone");
                }
            }
        }

        /// <summary>
        /// Fecha de la tasa.
        /// </summary>
        [DatabaseColumn("FechaOri", ColumnDomain.DateTime, IsPk = true, GetObjectOld = false, CRUD = 12)]
        [DatabaseColumn("Fecha", ColumnDomain.DateTime, CRUD = 7)]
        public DateTime Pk_Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                // Unlike the currency key, a change of date does not call InvokeEventCambioPK.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }

        /// <summary>
        /// Valor de la compra de la moneda.
        /// </summary>
        [DatabaseColumn("Tasa_C", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa_C
        {
            get
            {
                return _tasa_C;
            }
            set
            {
                if (_tasa_C != value)
                {
                    _tasa_C = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa_C"));
                }
            }
        }

        /// <summary>
        /// Valor de la venta de la moneda.
        /// </summary>
        [DatabaseColumn("Tasa_V", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa_V
        {
            get
            {
                return _tasa_V;
            }
            set
            {
                if (_tasa_V != value)
                {
                    _tasa_V = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa_V"));
                }
            }
        }
        #endregion

        /// <summary>
        /// Constructor que permite deserializar el objeto cuando es pasado a través de un servicio WCF.
        /// </summary>
        protected TasaBO(SerializationInfo info, StreamingContext context)
        {
            // Restores each public property from the entry under its own name, mirroring
            // GetObjectData; any name missing from the stream makes GetValue throw.
            IEnumerable<PropertyInfo> infoBo = this.GetType().GetProperties();

            foreach (PropertyInfo item in infoBo)
                item.SetValue(this, info.GetValue(item.Name, item.PropertyType), null);

            // These keys must match the ones GetObjectData writes. The deleted-rows list is
            // restored, but its ListaCambio flag is not read.
            this.Renglones.Lista = ((List<ITasaRenglonBO>)(info.GetValue("lista", typeof(List<ITasaRenglonBO>))));
            this.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            this.RenglonesEliminados.Lista = ((List<ITasaRenglonBO>)(info.GetValue("lista_eliminados", typeof(List<ITasaRenglonBO>))));
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Runs after the whole graph is deserialized. It skips quietly when Renglones or its
            // Lista is null; otherwise it calls ArmarEventosAlAgregarListaRenglones once per row,
            // in list order.
            if (Renglones != null)
            {
                if (Renglones.Lista != null)
                {
                    for (int iRow = 0; iRow < Renglones.Lista.Count; iRow++)
                    {
                        ITasaRenglonBO registro = Renglones.Lista[iRow];
                        ArmarEventosAlAgregarListaRenglones(registro);
                    }
                }
            }
        }

        /// <summary>
        /// Método que permite serializar el objeto cuando es pasado a través de un servicio WCF.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            IEnumerable<PropertyInfo> infoBo = this.GetType().GetProperties();

            foreach (PropertyInfo item in infoBo)
                info.AddValue(item.Name, item.GetValue(this, null));

            // When Renglones is null, "lista" is written as null and "listacambio" is not written
            // at all.
            if (Renglones != null)
            {
                info.AddValue("lista", this.Renglones.Lista);
                info.AddValue("listacambio", this.Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            // Only the list of deleted rows is written, under "lista_eliminados", or null when
            // RenglonesEliminados is missing.
            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
    }
}//Drarara.Administrativo.BusinessObjects
