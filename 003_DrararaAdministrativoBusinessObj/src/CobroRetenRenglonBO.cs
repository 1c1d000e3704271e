/*
 * Represents one retention row of a collection as a change-notifying object whose properties map
 * to columns of saCobroRentenReng through DatabaseColumnAttribute. Most setters follow one order:
 * return on an unchanged value, store it, signal the parent with a "Renglones" change through the
 * inherited RenglonCambio when a handler is attached to _eventRenglonCambio, then raise their own
 * property change. MontoOri and the three original-document properties store their values without
 * any event. Serialization writes and reads every public property except EventRenglonCambio by
 * name, so both directions must keep the same filter.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.Linq;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Renglon de retenciones del cobro
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saCobroRentenReng")]
    public class CobroRetenRenglonBO : RenglonesBO, ICobroRentenRenglonBO
    {
        #region Variables Internas y Campos Publicos

        /// <summary>
        /// Backing value for the row key; it is Guid.Empty until assigned, and its property maps it
        /// to two key columns, one of them flagged GetObjectOld.
        /// </summary>
        private Guid _pk_Rowguid_Reng_Cob;
        private decimal _monto_Reten;
        private decimal _monto;
        private decimal _sustraendo;
        private decimal _porc_Retn;
        private decimal _monto_Obj;
        private String _co_Islr;
        /// <summary>
        /// _baseImp and _nro_Doc back properties that carry no column attribute, so they exist on
        /// the object and in serialization but not in the column mapping.
        /// </summary>
        private decimal _baseImp;
        private String _nro_Doc;
        private Boolean _automatica;
        /// <summary>
        /// Backs MontoOri, which maps to the same Monto column as _monto but under a different CRUD
        /// value and raises no notifications.
        /// </summary>
        private decimal _montoOri;
        /// <summary>
        /// These three original-document values, like _montoOri, change without any event, so
        /// neither the parent nor bindings are told when they are reassigned.
        /// </summary>
        private String _nro_Doc_Orig;
        private String _tipo_Doc_Orig;
        private String _nro_Fact_Orig;

        #endregion CampoInterno


        /// <summary>
        /// constructor del cobro
        /// </summary>
        /// <param name="pk_Reng_Num">pk Reenglon</param>
        /// <param name="nro_doc">nro del documento</param>
        public CobroRetenRenglonBO(int pk_Reng_Num, String nro_doc)
        {
            // Written straight to the field rather than through Nro_Doc, so no parent or property
            // change events fire while the row is being built.
            _nro_Doc = nro_doc;
        }


        /// <summary>
        /// Codigo del renglon
        /// </summary>
        [DatabaseColumnAttribute("Rowguid_Reng_CobOri", dataType: ColumnDomain.Guid, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("Rowguid_Reng_Cob", dataType: ColumnDomain.Guid, Size = 20, IsPk = true, CRUD = 7)]
        public Guid Pk_Rowguid_Reng_Cob
        {
            get { return _pk_Rowguid_Reng_Cob; }
            set
            {
                // Equal values return here, so reassigning the same Guid raises neither event;
                // Guid equality compares the value, not the instance.
                if (_pk_Rowguid_Reng_Cob == value) return;
                _pk_Rowguid_Reng_Cob = value;
                // The parent is signalled only when a handler is subscribed to the base class
                // event field, and the signal always names "Renglones" rather than this property,
                // so the listener learns that the row set changed, not which field.
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                // Raised second, after the parent notification, under this property's own name.
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Rowguid_Reng_Cob"));
            }
        }

        /// <summary>
        /// Monto retenido
        /// </summary>
        [DatabaseColumnAttribute("Monto_Reten", dataType: ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Reten
        {
            get { return _monto_Reten; }
            set
            {
                // Decimal equality ignores scale, so setting 1.00m over a stored 1.0m counts as
                // unchanged and raises no events.
                if (_monto_Reten == value) return;
                _monto_Reten = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Reten"));
            }
        }

        /// <summary>
        /// sustraendo
        /// </summary>
        [DatabaseColumnAttribute("Sustraendo", dataType: ColumnDomain.Decimal, Nullable = false)]
        public decimal Sustraendo
        {
            get { return _sustraendo; }
            set
            {
                if (_sustraendo == value) return;
                _sustraendo = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Sustraendo"));
            }
        }

        /// <summary>
        /// porcentaje retenido
        /// </summary>
        [DatabaseColumnAttribute("Porc_Retn", dataType: ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Retn
        {
            get { return _porc_Retn; }
            set
            {
                if (_porc_Retn == value) return;
                _porc_Retn = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Retn"));
            }
        }

        /// <summary>
        /// monto obj
        /// </summary>
        [DatabaseColumnAttribute("Monto_Obj", dataType: ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Obj
        {
            get { return _monto_Obj; }
            set
            {
                if (_monto_Obj == value) return;
                _monto_Obj = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Obj"));
            }
        }

        /// <summary>
        /// codigo islr
        /// </summary>
        [DatabaseColumnAttribute("Co_Islr", dataType: ColumnDomain.String, Size = 6, Nullable = false)]
        public String Co_Islr
        {
            get { return _co_Islr; }
            set
            {
                // String comparison here is by value, so "A" over "A" is ignored, while null to
                // string.Empty counts as a change and notifies.
                if (_co_Islr == value) return;
                _co_Islr = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Islr"));
            }
        }

        /// <summary>
        /// indica si la retencion se hizo de manera automatica o no.
        /// </summary>
        [DatabaseColumnAttribute("automatica",dataType:ColumnDomain.Boolean,Nullable=false, CRUD=3)]
        public Boolean Automatica
        {
            get { return _automatica; }
            set
            {
                // For a bool only a real flip gets past this check, so each notification marks an
                // actual toggle between automatic and manual.
                if (_automatica == value) return;
                _automatica = value;
                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                this.OnPropertyChanged(new PropertyChangedEventArgs("Automatica"));
            }
        }

        /// <summary>
        /// nro de doc
        /// </summary>
        public String Nro_Doc
        {
            get { return _nro_Doc; }
            set
            {
                // Nro_Doc has no column attribute but still signals the parent, so editing it
                // marks the row set as changed like any mapped field.
                if (_nro_Doc == value) return;
                _nro_Doc = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Nro_Doc"));
            }
        }

        /// <summary>
        /// Monto base imponible
        /// </summary>
        public decimal BaseImp
        {
            get { return _baseImp; }
            set
            {
                if (_baseImp == value) return;
                _baseImp = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("BaseImp"));
            }
        }

        /// <summary>
        /// Monto
        /// </summary>
        [DatabaseColumnAttribute("Monto", dataType: ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                // Monto and MontoOri both map to the Monto column; only this setter notifies, so
                // listeners track the current amount while MontoOri holds a separate value.
                if (_monto == value) return;

                _monto = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
            }
        }

        /// <summary>
        /// Monto original
        /// </summary>
        [DatabaseColumnAttribute("Monto", dataType: ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal MontoOri
        {
            get { return _montoOri; }
            set
            {
                // Nothing is raised after storing, unlike Monto, so changing the original amount
                // is invisible to the parent and to bindings.
                if (_montoOri == value) return;
                _montoOri = value;
            }
        }

        /// <summary>
        /// nro del documento original
        /// </summary>
        [DatabaseColumnAttribute("Nro_Doc_Orig", dataType: ColumnDomain.String, Nullable = true, CRUD = 2)]
        public String Nro_Doc_Orig
        {
            get { return _nro_Doc_Orig; }
            set
            {
                if (_nro_Doc_Orig == value) return;
                _nro_Doc_Orig = value;
            }
        }

        /// <summary>
        /// tipo del documento original
        /// </summary>
        [DatabaseColumnAttribute("Tipo_Doc_Orig", dataType: ColumnDomain.String, Nullable = true, CRUD = 2)]
        public String Tipo_Doc_Orig
        {
            get { return _tipo_Doc_Orig; }
            set
            {
                if (_tipo_Doc_Orig == value) return;
                _tipo_Doc_Orig = value;
            }
        }

        /// <summary>
        /// nro de la factura original
        /// </summary>
        [DatabaseColumnAttribute("Nro_Fact_Orig", dataType: ColumnDomain.String, Nullable = true, CRUD = 2)]
        public String Nro_Fact_Orig
        {
            get { return _nro_Fact_Orig; }
            set
            {
                if (_nro_Fact_Orig == value) return;
                _nro_Fact_Orig = value;
            }
        }

        #region IRenglonesBO Members

        /// <summary>
        /// renglon valido
        /// </summary>
        /// <param name="objPadre">objeto padre</param>
        /// <param name="iOriComprobante">origen del comporbante</param>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }


        #endregion

        #region ISerializable Members

        /// <summary>
        /// constructor usado para deserializar el renglon
        /// </summary>
        /// <param name="info">informacion</param>
        /// <param name="context">contexto</param>
        protected CobroRetenRenglonBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Restores each public property by name from info through its setter, so setter
            // notifications run as values arrive; the order GetProperties returns doesn't matter
            // because lookup is by name. EventRenglonCambio is skipped to mirror GetObjectData,
            // and SerializationInfo.GetValue throws when a name is absent, so any property added
            // later must also be written there.
            foreach (PropertyInfo property in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                // GetValue converts the stored entry to the property's declared type, so for
                // example the Guid written for Pk_Rowguid_Reng_Cob comes back as a Guid.
                property.SetValue(this, info.GetValue(property.Name, property.PropertyType), null);
            }
        }

        /// <summary>
        /// guarda las propiedades del renglon para serializarlo
        /// </summary>
        /// <param name="info">informacion</param>
        /// <param name="context">contexto</param>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Writes every public property except EventRenglonCambio under its own name, including
            // inherited ones and the unmapped Nro_Doc and BaseImp, pairing entry for entry with
            // the deserializing constructor.
            foreach (PropertyInfo property in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                // Each value is stored as the getter returns it, so a null string is written as
                // null and read back as null.
                info.AddValue(property.Name, property.GetValue(this, null));
            }
        }

        #endregion
               
    }
}
