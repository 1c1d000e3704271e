/*
 * Holds one line of a payment order in saOrdenPagoReng: the account, withholding code, debit and
 * credit amounts, IVA, withholding figures and descriptive fields. Most setters follow one
 * pattern: return on an equal value, store it, call the inherited RenglonCambio with "Renglones"
 * when _eventRenglonCambio has subscribers, then raise OnPropertyChanged for the property.
 * Monto_D, Monto_H and Monto_Iva also publish the difference between the new and old value through
 * _eventMontoTotal or _eventMontoIva before storing. This lets a subscriber keep a running total
 * without rescanning the lines. Serialization walks every public property except
 * EventRenglonCambio, keyed by property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Reflection;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
    // Clase : OrdenPagoRenglonBO Auto
    [Serializable]
    [DatabaseTable("saOrdenPagoReng")]
    public class OrdenPagoRenglonBO : RenglonesBO, IOrdenPagoRenglonBO, System.Runtime.Serialization.ISerializable
    {
        #region Atributos

        private String _pk_Ord_Num;
        private String _co_Cta_Ingr_Egr;
        private String _co_Islr;
        private Decimal _monto_D;
        private Decimal _monto_H;
        private Decimal _monto_Iva;
        private Decimal _monto_Obj;
        private Decimal _porc_Retn;
        private Decimal _sustraendo;
        private Decimal _monto_Reten;
        private Char _tipo_Imp;
        private String _descrip;
        private String _descrip_Cta_Ingr;
        private Decimal _monto_Pre;
        private DateTime _fecCom;
        private Int32 _numCom;
        private String _dis_Cen;
        private Decimal _baseImp;
        private Decimal _montoSujetoReten;

        #endregion

        #region Constructores

        /// <summary>
        /// Starts every string empty, every amount at zero and Tipo_Imp at '7'. FecCom, NumCom,
        /// BaseImp, MontoSujetoReten and ListaVsMonto keep their type defaults (DateTime.MinValue,
        /// 0 and null).
        /// </summary>
        public OrdenPagoRenglonBO()
        {
            this._pk_Ord_Num = string.Empty;
            this._co_Cta_Ingr_Egr = string.Empty;
            this._co_Islr = string.Empty;
            this._monto_D = 0;
            this._monto_H = 0;
            this._monto_Iva = 0;
            this._monto_Obj = 0;
            this._porc_Retn = 0;
            this._sustraendo = 0;
            this._monto_Reten = 0;
            this._tipo_Imp = '7';
            this._descrip = string.Empty;
            this._dis_Cen = string.Empty;
            this._descrip_Cta_Ingr = string.Empty;
            this._monto_Pre = 0;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor. The strings therefore start null and
        /// Tipo_Imp starts at '\0', apart from whatever the inherited
        /// ActualizarObjetoBaseDesdeObjeto copies from the key.
        /// </summary>
        public OrdenPagoRenglonBO(IPKOrdenPagoRenglonBO objOrdenPagoRenglonBO)
        {
            this.ActualizarObjetoBaseDesdeObjeto(objOrdenPagoRenglonBO);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// The order number is bound twice. Ord_NumOri, marked GetObjectOld, is used for update and
        /// delete, and Ord_Num is used for create, search and update, so an update carries both.
        /// </summary>
        [DatabaseColumn("Ord_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("Ord_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public String Pk_Ord_Num
        {
            get { return _pk_Ord_Num; }
            set
            {
                // The early return on an equal value means a no-op assignment fires neither
                // RenglonCambio nor OnPropertyChanged.
                if (_pk_Ord_Num == value)
                    return;
                _pk_Ord_Num = value;
                // RenglonCambio is called only when something has subscribed to the inherited
                // _eventRenglonCambio. The argument names "Renglones" rather than this property,
                // so listeners see a change to the lines as a whole.
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Ord_Num"));
            }
        }

        /// <summary>
        /// Non-nullable column of up to 20 characters.
        /// </summary>
        [DatabaseColumn("Co_Cta_Ingr_Egr", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public String Co_Cta_Ingr_Egr
        {
            get { return _co_Cta_Ingr_Egr; }
            set
            {
                if (_co_Cta_Ingr_Egr == value)
                    return;
                _co_Cta_Ingr_Egr = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Cta_Ingr_Egr"));
            }
        }

        [DatabaseColumn("Co_Islr", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public String Co_Islr
        {
            get { return _co_Islr; }
            set
            {
                if (_co_Islr == value)
                    return;
                _co_Islr = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Islr"));
            }
        }

        [DatabaseColumn("Monto_D", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Monto_D
        {
            get { return _monto_D; }
            set
            {
                if (_monto_D == value)
                    return;
                // The delta is computed before _monto_D is overwritten, so swapping these two
                // steps would send zero. For example, 100 to 150 sends (50, true), and 150 to 120
                // sends (-30, true).
                if (_eventMontoTotal != null)
                    _eventMontoTotal(value - _monto_D, true);
                _monto_D = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_D"));
            }
        }

        [DatabaseColumn("Monto_H", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Monto_H
        {
            get { return _monto_H; }
            set
            {
                if (_monto_H == value)
                    return;
                // Same delta scheme with esDebe false, so one DelegadoMontoTotal subscriber can
                // keep debit and credit totals apart. For example, 0 to 80 sends (80, false).
                if (_eventMontoTotal != null)
                    _eventMontoTotal(value - _monto_H, false);
                _monto_H = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_H"));
            }
        }

        [DatabaseColumn("Monto_Iva", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Monto_Iva
        {
            get { return _monto_Iva; }
            set
            {
                if (_monto_Iva == value)
                    return;
                // IVA deltas go to a separate event that carries no debit or credit flag. For
                // example, 12 to 18 sends 6.
                if (_eventMontoIva != null)
                    _eventMontoIva(value - _monto_Iva);
                _monto_Iva = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Iva"));
            }
        }

        /// <summary>
        /// Mapped with CRUD Buscar only, and changes publish no delta.
        /// </summary>
        [DatabaseColumn("Monto_Obj", ColumnDomain.Decimal, Nullable = false, CRUD=Buscar)]
        public Decimal Monto_Obj
        {
            get { return _monto_Obj; }
            set
            {
                if (_monto_Obj == value)
                    return;
                _monto_Obj = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Obj"));
            }
        }

        [DatabaseColumn("Porc_Retn", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Porc_Retn
        {
            get { return _porc_Retn; }
            set
            {
                if (_porc_Retn == value)
                    return;
                _porc_Retn = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Retn"));
            }
        }

        [DatabaseColumn("Sustraendo", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Sustraendo
        {
            get { return _sustraendo; }
            set
            {
                if (_sustraendo == value)
                    return;
                _sustraendo = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Sustraendo"));
            }
        }

        [DatabaseColumn("Monto_Reten", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Monto_Reten
        {
            get { return _monto_Reten; }
            set
            {
                if (_monto_Reten == value)
                    return;
                _monto_Reten = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Reten"));
            }
        }

        /// <summary>
        /// Single-character column that defaults to '7' in the parameterless constructor.
        /// </summary>
        [DatabaseColumn("Tipo_Imp", ColumnDomain.Char, Size = 1, Nullable = false)]
        public Char Tipo_Imp
        {
            get { return _tipo_Imp; }
            set
            {
                if (_tipo_Imp == value)
                    return;
                _tipo_Imp = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp"));
            }
        }

        /// <summary>
        /// The property Comentario binds to the Descrip column, while the property named Descrip
        /// below binds to Descrip_Cta_Ingr. Go by the attribute column names when matching
        /// properties to the table.
        /// </summary>
        [DatabaseColumn("Descrip", ColumnDomain.VarChar, Nullable = false)]
        public String Comentario
        {
            get { return _descrip; }
            set
            {
                if (_descrip == value)
                    return;
                _descrip = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
            }
        }

        [DatabaseColumn("Dis_Cen", ColumnDomain.VarChar, Nullable = false)]
        public String Dis_Cen
        {
            get { return _dis_Cen; }
            set
            {
                if (_dis_Cen == value)
                    return;
                _dis_Cen = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        /// <summary>
        /// FecCom and NumCom raise only OnPropertyChanged and never RenglonCambio, so changing them
        /// does not signal "Renglones".
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD= Buscar)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom == value)
                    return;
                _fecCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = Buscar)]
        public Int32 NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom == value)
                    return;
                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        [DatabaseColumn("Descrip_Cta_Ingr", ColumnDomain.VarChar, Size=60, Nullable = false, CRUD=Buscar)]
        public String Descrip
        {
            get { return _descrip_Cta_Ingr; }
            set
            {
                if (_descrip_Cta_Ingr == value)
                    return;
                _descrip_Cta_Ingr = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
            }
        }
        /// <summary>
        /// BaseImp and MontoSujetoReten have no DatabaseColumn attribute and raise no
        /// notifications. Serialization still includes them because it walks every public property.
        /// </summary>
        public Decimal BaseImp
        {
            get { return _baseImp; }
            set { _baseImp = value; }
        }
        public Decimal MontoSujetoReten
        {
            get { return _montoSujetoReten; }
            set { _montoSujetoReten = value; }
        }
        /// <summary>
        /// Mapped with CRUD Buscar only; the setter follows the common RenglonCambio and
        /// OnPropertyChanged pattern.
        /// </summary>
        [DatabaseColumn("Monto_Pre", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public Decimal Monto_Pre
        {
            get { return _monto_Pre; }
            set
            {
                if (_monto_Pre == value)
                    return;
                _monto_Pre = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Pre"));
            }
        }
        #endregion
        
        #region Metodos Publicos

        public delegate void DelegadoMontoIva(Decimal valor);
        /// <summary>
        /// _eventMontoIva is itself a public field-like event. The Monto_Iva setter invokes it
        /// directly, and EventMontoIva adds and removes handlers on it.
        /// </summary>
        public event DelegadoMontoIva _eventMontoIva;
        public event DelegadoMontoIva EventMontoIva
        {
            add
            {
                // Delegate equality compares the whole invocation list, so this skip applies only
                // when the current list equals the handler being added, as when that same handler
                // is already the sole subscriber. If other handlers are attached, a repeated add
                // goes through.
                if (_eventMontoIva == value)
                    return;
                _eventMontoIva += value;
            }
            remove
            {
                _eventMontoIva -= value;
            }
        }
 
        /// <summary>
        /// esDebe is true for deltas from Monto_D and false for deltas from Monto_H.
        /// </summary>
        public delegate void DelegadoMontoTotal(Decimal valor, Boolean esDebe);
        public event DelegadoMontoTotal _eventMontoTotal;
        public event DelegadoMontoTotal EventMontoTotal
        {
            add
            {
                // Same whole-list comparison as in EventMontoIva.
                if (_eventMontoTotal == value)
                    return;
                _eventMontoTotal += value;
            }
            remove
            {
                _eventMontoTotal -= value;
            }
        } 

        /// <summary>
        /// Not mapped to a column and not read in this class, but it is still written and restored
        /// by the serialization below.
        /// </summary>
        public List<decimal> ListaVsMonto { get; set; }
        /// <summary>
        /// Overrides the inherited check with an empty body, so calling it on this line type has no
        /// effect.
        /// </summary>
        public override void RenglonValido(object objPadre, Int32 iOriComprobante)
        {
         
        }
        #endregion

        #region ISerializable Members
        /// <summary>
        /// Rebuilds the line by setting every public property except EventRenglonCambio from the
        /// value stored under its name. The setters run normally, but _eventMontoTotal and
        /// _eventMontoIva are still null on a new instance, so no deltas are published while
        /// restoring.
        /// </summary>
        protected OrdenPagoRenglonBO(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            foreach (PropertyInfo prop in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio")) //Solo debolvemos las propiedades que tengan que ver con los renglones.
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);    
        }

        /// <summary>
        /// Writes every public property except EventRenglonCambio under its own name. Because
        /// values are keyed by name, the order GetProperties returns does not matter, but renaming
        /// a property stops earlier data from being read back into it.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
        {
            foreach (PropertyInfo prop in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio")) //Solo guardamos las propiedades que tengan que ver con los renglones.
            {
                info.AddValue(prop.Name, prop.GetValue(this, null));
            }
        }
        #endregion
    }
}
