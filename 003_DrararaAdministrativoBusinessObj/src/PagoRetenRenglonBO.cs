/*
 * Describes one withholding row of a payment, in the saPagoRentenReng table. Each amount, code and
 * flag property is mapped to a column through DatabaseColumn. Each setter follows the same order:
 * skip the call when the value is unchanged, store the value, raise a "Renglones" change through
 * RenglonCambio when _eventRenglonCambio has a subscriber, and then raise the property's own
 * PropertyChanged. Nro_Doc and BaseImp take part in these notifications but have no column.
 * MontoOri and the *_Orig properties are search-only and change silently. Serialization walks the
 * public properties by name with reflection.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.ServiceModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saPagoRentenReng")]
    public class PagoRetenRenglonBO : RenglonesBO, IPagoRentenRenglonBO

    {

        #region Constructores
        /// <summary>
        /// nro_doc is written straight into the backing field, so constructing a row raises no
        /// RenglonCambio or PropertyChanged events.
        /// </summary>
        public PagoRetenRenglonBO(int pk_Reng_Num, string nro_doc)
        {
            _nro_Doc = nro_doc;
        }
        #endregion

        # region Declaracion de Miembros

        private Guid _pk_Rowguid_Reng_Cob;
        private decimal _monto_Reten;
        private decimal _monto;
        private decimal _sustraendo;
        private decimal _porc_Retn;
        private decimal _monto_Obj;
        private string _co_Islr;
        private decimal _baseImp;
        private string _nro_Doc;
        private bool _automatica;
        private decimal _montoOri;
        private string _tipo_Doc_Orig;
        private string _nro_Doc_Orig;
        private string _nro_Fact_Orig;

        #endregion

        #region Propiedades

        /// <summary>
        /// The row guid is mapped as Rowguid_Reng_Cob for create, search and update. It is also
        /// mapped as Rowguid_Reng_CobOri, flagged GetObjectOld, for update and delete.
        /// </summary>
        [DatabaseColumn("Rowguid_Reng_Cob", ColumnDomain.Guid, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Rowguid_Reng_CobOri", ColumnDomain.Guid, GetObjectOld = true, Size = 20, IsPk = true, CRUD = Actualizar | Eliminar )]
        public Guid Pk_Rowguid_Reng_Cob
        {
            get { return _pk_Rowguid_Reng_Cob; }
            set
            {
                // Returning early on an equal value keeps a no-op assignment from notifying both
                // the parent and property listeners.
                if (this._pk_Rowguid_Reng_Cob == value)
                    return;

                _pk_Rowguid_Reng_Cob = value;
                // The parent-level "Renglones" notification goes out before the property's own
                // event, and only when someone has subscribed to the row-change event.
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Rowguid_Reng_Cob"));
            }

        }

        [DatabaseColumn("Monto_Reten", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Reten
        {
            get { return _monto_Reten; }
            set
            {
                if (this._monto_Reten == value)
                    return;

                _monto_Reten = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Reten"));
            }

        }

        [DatabaseColumn("Sustraendo", ColumnDomain.Decimal, Nullable = false)]
        public decimal Sustraendo
        {
            get { return _sustraendo; }
            set
            {
                if (this._sustraendo == value)
                    return;

                _sustraendo = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Sustraendo"));
            }

        }

        [DatabaseColumn("Porc_Retn", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Retn
        {
            get { return _porc_Retn; }
            set
            {
                if (this._porc_Retn == value)
                    return;

                _porc_Retn = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Retn"));
            }

        }

        [DatabaseColumn("Monto_Obj", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Obj
        {
            get { return _monto_Obj; }
            set
            {
                if (this._monto_Obj == value)
                    return;

                _monto_Obj = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Obj"));
            }

        }

        [DatabaseColumn("Co_Islr", ColumnDomain.VarChar, Nullable = false, Size = 6)]
        public string Co_Islr
        {
            get { return _co_Islr; }
            set
            {
                if (this._co_Islr == value)
                    return;

                _co_Islr = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Islr"));
            }

        }

        /// <summary>
        /// Automatica is flagged only for Crear and Buscar, so it is not among the columns listed
        /// for an update.
        /// </summary>
        [DatabaseColumn("automatica", ColumnDomain.Boolean, Nullable = false, CRUD=Crear | Buscar)]
        public bool Automatica
        {
            get { return _automatica; }
            set
            {
                if (this._automatica == value)
                    return;

                _automatica = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Automatica"));
            }

        }


        /// <summary>
        /// Nro_Doc has no column attribute. It still triggers the same RenglonCambio and
        /// PropertyChanged notifications as the mapped properties.
        /// </summary>
        public string Nro_Doc
        {
            get { return _nro_Doc; }
            set
            {
                if (this._nro_Doc == value)
                    return;

                _nro_Doc = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Nro_Doc"));
            }

        }

        /// <summary>
        /// BaseImp is likewise unmapped, but it notifies exactly like the mapped amounts.
        /// </summary>
        public decimal BaseImp
        {
            get { return _baseImp; }
            set
            {
                if (this._baseImp == value)
                    return;

                _baseImp = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("BaseImp"));
            }

        }

        [DatabaseColumn("Monto", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                if (this._monto == value)
                    return;

                _monto = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
            }

        }

        /// <summary>
        /// MontoOri is declared on the same Monto column but flagged only for Buscar. Its setter
        /// raises no events, so loading it does not disturb change tracking.
        /// </summary>
        [DatabaseColumn("Monto", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal MontoOri
        {
            get { return _montoOri; }
            set
            {
                if (this._montoOri == value)
                    return;

                _montoOri = value;
            }

        }
        /// <summary>
        /// The three *_Orig properties are search-only and change silently, with no RenglonCambio
        /// or PropertyChanged.
        /// </summary>
        [DatabaseColumn("Nro_Doc_Orig", ColumnDomain.VarChar, Nullable = true, CRUD = Buscar)]
        public string Nro_Doc_Orig
        {
            get { return _nro_Doc_Orig; }
            set
            {
                if (this._nro_Doc_Orig == value)
                    return;

                _nro_Doc_Orig = value;
             }

        }
        [DatabaseColumn("Tipo_Doc_Orig", ColumnDomain.VarChar, Nullable = true, CRUD = Buscar)]
        public string Tipo_Doc_Orig
        {
            get { return _tipo_Doc_Orig; }
            set
            {
                if (this._tipo_Doc_Orig == value)
                    return;

                _tipo_Doc_Orig = value;
             }

        }
        [DatabaseColumn("Nro_Fact_Orig", ColumnDomain.VarChar, Nullable = true, CRUD = Buscar)]
        public string Nro_Fact_Orig
        {
            get { return _nro_Fact_Orig; }
            set
            {
                if (this._nro_Fact_Orig == value)
                    return;

                _nro_Fact_Orig = value;
             }

        }
        #endregion

        /// <summary>
        /// The override leaves its body empty, so this row type runs no checks against objPadre or
        /// iOriComprobante.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        protected PagoRetenRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Every public property except EventRenglonCambio is restored through its setter
            // without switching off notifications. Restored values therefore pass the equality
            // check and may raise the usual events.
            foreach (var p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Values are stored under each property's name, the same keys the serialization
            // constructor reads back.
            foreach (var p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(p.Name, p.GetValue(this, null));
        }
    }

}
