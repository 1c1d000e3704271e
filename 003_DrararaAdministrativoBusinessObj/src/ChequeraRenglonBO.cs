/*
 * Holds one cheque row of a chequera as a business object bound to the saCheque table, with each
 * mapped property tagged by DatabaseColumn attributes. Almost every setter follows one pattern:
 * skip when the value is unchanged, store it, tell the parent through base.RenglonCambio with
 * "Renglones" when the base-class field _eventRenglonCambio is set, then raise OnPropertyChanged.
 * Binary serialization uses reflection over the public writable properties, so the serialization
 * constructor and GetObjectData must see the same set of properties. A new instance starts with
 * status DIS and empty delivery and comment text.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Properties;
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Administrativo.DefinicionBO;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Because the class is marked ISerializable, the runtime uses the protected
    /// (SerializationInfo, StreamingContext) constructor and GetObjectData below instead of copying
    /// fields one by one.
    /// </summary>
    [Serializable, DatabaseTable("saCheque")]
    public class ChequeraRenglonBO : RenglonesBO, IChequeraRenglonBO, IRenglonesBO, IPersistenteBO, IBaseBO, ICloneable, IPKPersistenteBO, IPKChequeraRenglonBO, IPKRenglonBO, IPKBaseBO, ISerializable
    {
        /// <summary>
        /// _pkCoCheq and _pkCoChra together make up the row key; both stay null until a setter or
        /// the key constructor assigns them.
        /// </summary>
        private string _pkCoCheq;
        private string _pkCoChra;
        private string _status;
        private string _descrip;
        private DateTime? _fecEmis;
        private string _movNum;
        private DateTime? _fec_ent;
        private string _entreg_a;
        private string _coment;
        /// <summary>
        /// Holds the bytes read from the validador column; the setter compares this array by
        /// reference.
        /// </summary>
        private byte[] _marcaTiempo;
        private decimal _monto;

        /// <summary>
        /// Only Status, Entreg_a and Coment get defaults here; the key, Descrip, MovNum and both
        /// dates stay null, and Monto is 0.
        /// </summary>
        public ChequeraRenglonBO()
        {
            this._status = "DIS";
            this._entreg_a = string.Empty;
            this._coment = string.Empty;
        }

        /// <summary>
        /// Chains to the default constructor first, so a row built from a key also gets the DIS
        /// status and the empty text fields; the two key parts are copied straight into the fields,
        /// so no change events fire.
        /// </summary>
        public ChequeraRenglonBO(IPKChequeraRenglonBO pkBo) : this()
        {
            this._pkCoCheq = pkBo.PkCoCheq;
            this._pkCoChra = pkBo.PkCoChra;
        }

        /// <summary>
        /// The one field is bound to two columns, Co_Cheq and Co_CheqOri; only Co_CheqOri is
        /// flagged GetObjectOld, and the two use different CRUD values.
        /// </summary>
        [DatabaseColumn("Co_CheqOri", ColumnDomain.String, IsPk=true, GetObjectOld=true, Size=20, CRUD=12), DatabaseColumn("Co_Cheq", ColumnDomain.String, IsPk=true, Size=20, CRUD=7)]
        public string PkCoCheq
        {
            get
            {
                return this._pkCoCheq;
            }
            set
            {
                if (this._pkCoCheq != value)
                {
                    this._pkCoCheq = value;
                    // The parent is told first and the property listeners second; every setter
                    // here that notifies the parent keeps this order.
                    if (_eventRenglonCambio != null)
                    {
                        base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs("PkCoCheq"));
                }
            }
        }

        [DatabaseColumn("Co_ChraOri", ColumnDomain.String, IsPk=true, GetObjectOld=true, Size=6, CRUD=12), DatabaseColumn("Co_Chra", ColumnDomain.String, IsPk=true, Size=6, CRUD=7)]
        public string PkCoChra
        {
            get
            {
                return this._pkCoChra;
            }
            set
            {
                if (this._pkCoChra != value)
                {
                    this._pkCoChra = value;
                    if (_eventRenglonCambio != null)
                    {
                        base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs("PK_Co_Chra"));
                }
            }
        }

        [DatabaseColumn("Status", ColumnDomain.String, Size=3, CRUD=7)]
        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                if (this._status != value)
                {
                    this._status = value;
                    if (_eventRenglonCambio != null)
                    {
                        base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Status"));
                }
            }
        }

        [DatabaseColumn("Descrip", ColumnDomain.VarChar, Size=60, CRUD=7)]
        public string Descrip
        {
            get
            {
                return this._descrip;
            }
            set
            {
                if (this._descrip != value)
                {
                    this._descrip = value;
                    if (_eventRenglonCambio != null)
                    {
                        base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
                }
            }
        }

        [DatabaseColumn("Fec_emis", ColumnDomain.DateTime, CRUD=7, Nullable=true)]
        public DateTime? FechaEmis
        {
            get
            {
                return this._fecEmis;
            }
            set
            {
                // Nullable comparison: a change is seen when only one side has a value, or when
                // both have values that differ. Example: null to null is no change; null to a date
                // d fires both events; d to the same d does nothing.
                DateTime? nullable = this._fecEmis;
                DateTime? nullable2 = value;
                if ((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this._fecEmis = value;
                    if (_eventRenglonCambio != null)
                    {
                        base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FechaEmis"));
                }
            }
        }

        [DatabaseColumn("mov_num", ColumnDomain.String, Size=20, CRUD=7)]
        public string MovNum
        {
            get
            {
                return this._movNum;
            }
            set
            {
                if (this._movNum != value)
                {
                    this._movNum = value;
                    if (_eventRenglonCambio != null)
                    {
                        base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs("MovNum"));
                }
            }
        }

        /// <summary>
        /// Unlike the other mapped properties, it has no Size or CRUD value, and its setter raises
        /// only OnPropertyChanged, never RenglonCambio.
        /// </summary>
        [DatabaseColumn("validador", ColumnDomain.ByteArray)]
        public byte[] MarcaTiempo
        {
            get
            {
                return this._marcaTiempo;
            }
            set
            {
                // Array != compares references, so assigning a new array with the same bytes still
                // counts as a change.
                if (this._marcaTiempo != value)
                {
                    this._marcaTiempo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("MarcaTiempo"));
                }
            }
        }

        [DatabaseColumn("Fec_ent", ColumnDomain.DateTime, CRUD=7)]
        public DateTime? Fec_ent
        {
            get
            {
                return this._fec_ent;
            }
            set
            {
                DateTime? nullable = this._fec_ent;
                DateTime? nullable2 = value;
                if ((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this._fec_ent = value;
                    if (_eventRenglonCambio != null)
                    {
                        base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Fec_ent"));
                }
            }
        }

        [DatabaseColumn("Entreg_a", ColumnDomain.VarChar, Size=60, CRUD=7)]
        public string Entreg_a
        {
            get
            {
                return this._entreg_a;
            }
            set
            {
                if (this._entreg_a != value)
                {
                    this._entreg_a = value;
                    if (_eventRenglonCambio != null)
                    {
                        base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Entreg_a"));
                }
            }
        }

        [DatabaseColumn("Coment", ColumnDomain.VarChar, Size=200, CRUD=7)]
        public string Coment
        {
            get
            {
                return this._coment;
            }
            set
            {
                if (this._coment != value)
                {
                    this._coment = value;
                    if (_eventRenglonCambio != null)
                    {
                        base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Coment"));
                }
            }
        }

        [DatabaseColumn("Monto", ColumnDomain.Decimal, CRUD=2)]
        public decimal Monto
        {
            get
            {
                return this._monto;
            }
            set
            {
                if (this._monto != value)
                {
                    this._monto = value;
                    if (_eventRenglonCambio != null)
                    {
                        base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
                }
            }
        }

        /// <summary>
        /// This override is empty, so no check runs for a cheque row and the base implementation is
        /// not called.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        /// <summary>
        /// Rebuilds the row from the stream. It walks every public property of the runtime type,
        /// inherited ones included, and skips EventRenglonCambio and read-only properties. It then
        /// assigns each stored value through the property's setter, so change events can fire while
        /// loading. info.GetValue throws when the stream has no entry of that name, so any writable
        /// property added to the type needs a matching entry written by GetObjectData. This
        /// constructor does not chain to the default one; the stored values replace the defaults.
        /// </summary>
        protected ChequeraRenglonBO(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo info2 in Enumerable.Where<PropertyInfo>(base.GetType().GetProperties(), delegate (PropertyInfo p) {
                return p.Name != "EventRenglonCambio";
            }))
            {
                if (info2.CanWrite)
                {
                    info2.SetValue(this, info.GetValue(info2.Name, info2.PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Writes the same filtered set of properties that the serialization constructor reads,
        /// keyed by property name. Values are taken through the getters, so a null string or date
        /// is stored as null.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo info2 in Enumerable.Where<PropertyInfo>(base.GetType().GetProperties(), delegate (PropertyInfo p) {
                return p.Name != "EventRenglonCambio";
            }))
            {
                // Read-only properties are skipped on both the write side and the read side, which
                // keeps the two sets equal.
                if (info2.CanWrite)
                {
                    info.AddValue(info2.Name, info2.GetValue(this, null));
                }
            }
        }
    }
}
