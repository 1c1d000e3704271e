/*
 * Holds a payment document mapped to the saPago table, with two line collections: document lines
 * and TP lines. A running TotalMonto is kept up from the TP lines through their events. Header
 * setters raise PropertyChanged only on real changes, and the currency, rate and annulled setters
 * also remember the previous value. Serialization is custom: GetObjectData writes every public
 * property by name plus each line list under fixed keys, the protected constructor reads the same
 * keys back, and OnDeserialized then passes every restored line to
 * ArmarEventosAlAgregarListaRenglones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTableAttribute("saPago")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 6, CRUD = 16)]
    [Serializable]
    public class PagoABO : TablaArboldeRenglonesBO<PagoDocRenglonABO, IPagoDocRenglonABO, PagoTPRenglonABO, IPagoTPRenglonABO>, IPagoABO, ISerializable
    {
        private string _codigoconsecutivo;
        private string _codigonrocontrol;
        /// <summary>
        /// Filled per instance from the public properties of PagoABO, inherited ones included; as a
        /// field initializer it is set before any constructor body runs, including the
        /// serialization constructor that depends on it.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof(PagoABO).GetProperties();
        private string _pk_Cob_Num;
        private string _recibo;
        private string _co_Prov;
        private string _co_Mone;
        private decimal _tasa;
        private DateTime _fec_Cob;
        private bool _anulado;
        private decimal _monto;
        private DateTime _fecCom;
        private string _dis_Cen;
        private int _numCom;
        private string _co_Sucu;
        private string _descrip;
        private string _co_Tab;
        private string _co_Cta_Ingr_Egr;
        private decimal _totalMonto;
        private decimal _oldTasa;
        private bool _proAnulado;
        private string _oldCo_Mone;
        private decimal _descProntoPago;
        private TipoManejoSaldo _tipoManejoSaldo;

        /// <summary>
        /// Defaults are a rate of 1, the current date and time as payment date, multi-currency
        /// balance handling and empty strings; _oldCo_Mone and _co_Tab stay null and FecCom stays
        /// DateTime.MinValue.
        /// </summary>
        public PagoABO()
        {
            _pk_Cob_Num = string.Empty;
            _recibo = string.Empty;
            _co_Prov = string.Empty;
            _co_Mone = string.Empty;
            _tasa = 1;
            _fec_Cob = DateTime.Now;
            _anulado = false;
            _proAnulado = false;
            _monto = 0;
            _dis_Cen = string.Empty;
            _co_Sucu = string.Empty;
            _descrip = string.Empty;
            _co_Cta_Ingr_Egr = string.Empty;
            _oldTasa = 1;
            _tipoManejoSaldo = TipoManejoSaldo.MultiMoneda;
            _codigoconsecutivo = string.Empty;
            _codigonrocontrol = string.Empty;
        }




        /// <summary>
        /// Runs the defaults first, then hands the key object to ActualizarObjetoBaseDesdeObjeto.
        /// </summary>
        public PagoABO(IPKPagoABO objPkPago) : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPkPago);
        }


        /// <summary>
        /// Deserialization constructor; it does not chain to this(), so a field not reached through
        /// a property keeps its type default.
        /// </summary>
        protected PagoABO(SerializationInfo info, StreamingContext context)


        {


            // Every property except the four line collections is set from the entry stored under
            // its own name, so the property set must match the one GetObjectData wrote. Setters
            // run as usual, so the Co_Mone, Tasa and Anulado setters also overwrite their
            // old-value fields, and the result depends on the order reflection returns.
            foreach (var p in _propiedades.Where(p => p.Name != "Renglones1" && p.Name != "RenglonesEliminados1" &&
                                                      p.Name != "Renglones2" && p.Name != "RenglonesEliminados2"))


                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);


            // The list is assigned directly, so a list saved as null, which is what an empty list
            // becomes, comes back as a null Lista.
            Renglones1.Lista = (List<IPagoDocRenglonABO>)info.GetValue("lista1", typeof(List<IPagoDocRenglonABO>));


            // GetObjectData stores null here when the first list was empty; this check keeps that
            // null from being cast to bool.
            if (info.GetValue("listacambio1", typeof(bool)) != null)


                Renglones1.ListaCambio = (bool)info.GetValue("listacambio1", typeof(bool));


            // Deleted lines are restored only when a non-empty list was saved.
            if (info.GetValue("lista_eliminados1", typeof(List<IPagoDocRenglonABO>)) != null)


                RenglonesEliminados1.Lista = (List<IPagoDocRenglonABO>)info.GetValue("lista_eliminados1", typeof(List<IPagoDocRenglonABO>));


            // Same restore sequence for the TP lines, their change flag and their deleted lines.
            Renglones2.Lista = (List<IPagoTPRenglonABO>)info.GetValue("lista2", typeof(List<IPagoTPRenglonABO>));

            if (info.GetValue("listacambio2", typeof(bool)) != null)


                Renglones2.ListaCambio = (bool)info.GetValue("listacambio2", typeof(bool));


            if (info.GetValue("lista_eliminados2", typeof(List<IPagoTPRenglonABO>)) != null)


                RenglonesEliminados2.Lista = (List<IPagoTPRenglonABO>)info.GetValue("lista_eliminados2", typeof(List<IPagoTPRenglonABO>));


        }


        /// <summary>
        /// Bound to two key columns, Cob_Num and Cob_NumOri; after a real change the setter raises
        /// PropertyChanged and then reports the new key through InvokeEventCambioPK.
        /// </summary>
        [DatabaseColumnAttribute("Cob_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 71)]
        [DatabaseColumnAttribute("Cob_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Cob_Num
        {
            get { return _pk_Cob_Num; }
            set
            {
                if (_pk_Cob_Num == value) return;
                _pk_Cob_Num = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cob_Num"));
                InvokeEventCambioPK(value, "Pk_Cob_Num");
            }
        }

        /// <summary>
        /// Not mapped to a column and raises no notification; the Equals check only skips a
        /// same-value write.
        /// </summary>
        public string CodigoConsecutivo
        {
            get { return _codigoconsecutivo; }
            set
            {
                if (Equals(_codigoconsecutivo, value)) return;
                _codigoconsecutivo = value;

            }
        }



        [DatabaseColumnAttribute("Recibo", ColumnDomain.Char, Size = 15, Nullable = false)]
        public string Recibo
        {
            get { return _recibo; }
            set
            {
                if (_recibo == value) return;
                _recibo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Recibo"));
            }
        }

        [DatabaseColumnAttribute("Co_Prov", ColumnDomain.Char, Size = 16, Nullable = false)]
        public string Co_Prov
        {
            get { return _co_Prov; }
            set
            {
                if (_co_Prov == value) return;
                _co_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Prov"));
            }
        }

        [DatabaseColumnAttribute("Co_Mone", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Mone
        {
            get { return _co_Mone; }
            set
            {
                if (_co_Mone == value) return;
                // Keeps the currency from before this change, and only the most recent previous
                // value; OldCo_Mone is null until the first change.
                _oldCo_Mone = _co_Mone;
                _co_Mone = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Mone"));
            }
        }

        /// <summary>
        /// Assigning it directly raises no notification.
        /// </summary>
        public string OldCo_Mone
        {
            get { return _oldCo_Mone; }
            set
            {
                if (_oldCo_Mone == value) return;
                _oldCo_Mone = value;
            }
        }

        [DatabaseColumnAttribute("Tasa", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                if (_tasa == value) return;
                // Saves the prior rate without raising OldTasa's notification, so OldTasa
                // listeners hear only direct assignments; both values start at 1.
                _oldTasa = _tasa;
                _tasa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
            }
        }

        public decimal OldTasa
        {
            get { return _oldTasa; }
            set
            {
                if (_oldTasa == value) return;
                _oldTasa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("OldTasa"));
            }
        }

        [DatabaseColumnAttribute("DescProntoPago", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal DescProntoPago
        {
            get { return _descProntoPago; }
            set
            {
                if (_descProntoPago == value) return;
                _descProntoPago = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DescProntoPago"));
            }
        }

        /// <summary>
        /// Starts as MultiMoneda; it has no column attribute and changes raise no notification.
        /// </summary>
        public TipoManejoSaldo UtilizarTipoManejoSaldo
        {
            get { return _tipoManejoSaldo; }
            set
            {
                if (_tipoManejoSaldo != value)
                {
                    _tipoManejoSaldo = value;
                }
            }
        }

        /// <summary>
        /// Bound to the column fecha but backed by _fec_Cob, which defaults to the construction
        /// time.
        /// </summary>
        [DatabaseColumnAttribute("fecha", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha
        {
            get { return _fec_Cob; }
            set
            {
                if (_fec_Cob == value) return;
                _fec_Cob = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
            }
        }

        [DatabaseColumnAttribute("Anulado", ColumnDomain.Boolean, Nullable = false)]
        public bool Anulado
        {
            get { return _anulado; }
            set
            {
                if (_anulado == value) return;
                // The previous flag goes straight into _proAnulado, without ProAnulado's
                // notification.
                _proAnulado = _anulado;
                _anulado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Anulado"));
            }
        }

        [DatabaseColumnAttribute("Monto", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                if (_monto == value) return;
                _monto = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
            }
        }

        [DatabaseColumnAttribute("FecCom", ColumnDomain.DateTime, Nullable = false, CRUD = 2)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom == value) return;
                _fecCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        [DatabaseColumnAttribute("Dis_Cen", ColumnDomain.Char, Nullable = false)]
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set
            {
                if (_dis_Cen == value) return;
                _dis_Cen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        [DatabaseColumnAttribute("NumCom", ColumnDomain.Integer, Nullable = false, CRUD = 2)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom == value) return;
                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        [DatabaseColumnAttribute("Descrip", ColumnDomain.Char, Size = 60, Nullable = false)]
        public string Descrip
        {
            get { return _descrip; }
            set
            {
                if (_descrip == value) return;
                _descrip = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
            }
        }

        [DatabaseColumnAttribute("Co_Tab", ColumnDomain.Char, Size = 6, Nullable = false, CRUD = 2)]
        public string Co_Tab
        {
            get { return _co_Tab; }
            set
            {
                if (_co_Tab == value) return;
                _co_Tab = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Tab"));
            }
        }

        [DatabaseColumnAttribute("Co_Cta_Ingr_Egr", ColumnDomain.Char, Size = 6, Nullable = false, CRUD = 2)]
        public string Co_Cta_Ingr_Egr
        {
            get { return _co_Cta_Ingr_Egr; }
            set
            {
                if (_co_Cta_Ingr_Egr == value) return;
                _co_Cta_Ingr_Egr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Cta_Ingr_Egr"));
            }
        }

        /// <summary>
        /// Running total of the TP lines, kept up by the add and remove overrides and by the line
        /// event handlers; it is not a column.
        /// </summary>
        public decimal TotalMonto
        {
            get { return _totalMonto; }
            set
            {
                if (_totalMonto == value) return;
                _totalMonto = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TotalMonto"));
            }
        }

        public decimal TotalMontoOM
        {
            // Derived, not stored. At a rate of 1 it equals TotalMonto; otherwise it is TotalMonto
            // divided by the rate and rounded to 2 places with Math.Round's default to-even rule.
            // For example, 100 at rate 3 gives 33.33, and a rate of 0 throws
            // DivideByZeroException.
            get { return _tasa == 1 ? _totalMonto : Math.Round(_totalMonto / _tasa, 2); }
            // Assignments are discarded, so the value follows TotalMonto and Tasa only.
            set { }
        }

        public bool ProAnulado
        {
            get { return _proAnulado; }
            set
            {
                if (_proAnulado == value) return;
                _proAnulado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ProAnulado"));
            }
        }

        /// <summary>
        /// Writes the key field directly, skipping the PropertyChanged and InvokeEventCambioPK
        /// calls the Pk_Cob_Num setter would make.
        /// </summary>
        public void AsignarPkPadre(string pkPadre)
        {
            _pk_Cob_Num = pkPadre;
        }

        /// <summary>
        /// Writes every public property except the four line collections under its own name,
        /// matching what the serialization constructor reads back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var p in _propiedades.Where(p => p.Name != "Renglones1" && p.Name != "RenglonesEliminados1" && p.Name != "Renglones2" && p.Name != "RenglonesEliminados2"))


                info.AddValue(p.Name, p.GetValue(this, null));


            // A list is stored with its change flag only when it is non-null and non-empty;
            // otherwise null goes under both keys, which the reading side turns into a null Lista
            // and a skipped flag.
            if (Renglones1 != null && Renglones1.Lista != null && Renglones1.Lista.Count > 0)
            {


                info.AddValue("lista1", Renglones1.Lista);


                info.AddValue("listacambio1", Renglones1.ListaCambio);


            }


            else


            {


                info.AddValue("lista1", null);


                info.AddValue("listacambio1", null);


            }


            // Deleted lines follow the same rule, without a flag.
            if (RenglonesEliminados1 != null && RenglonesEliminados1.Lista != null && RenglonesEliminados1.Lista.Count > 0)


                info.AddValue("lista_eliminados1", RenglonesEliminados1.Lista);


            else


                info.AddValue("lista_eliminados1", null);


            // Same rule for the TP lines.
            if (Renglones2 != null && Renglones2.Lista != null && Renglones2.Lista.Count > 0)
            {


                info.AddValue("lista2", Renglones2.Lista);


                info.AddValue("listacambio2", Renglones2.ListaCambio);


            }


            else


            {


                info.AddValue("lista2", null);


                info.AddValue("listacambio2", null);


            }


            if (RenglonesEliminados2 != null && RenglonesEliminados2.Lista != null && RenglonesEliminados2.Lista.Count > 0)


                info.AddValue("lista_eliminados2", RenglonesEliminados2.Lista);


            else


                info.AddValue("lista_eliminados2", null);


        }
        /// <summary>
        /// Runs after the formatter has finished the object graph; each restored line of both lists
        /// is passed through ArmarEventosAlAgregarListaRenglones so the line handlers are wired on
        /// the new instances.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (Renglones1 != null)
                if (Renglones1.Lista != null)
                {
                    foreach (IPagoDocRenglonABO objRenglonABO in Renglones1.Lista)
                        ArmarEventosAlAgregarListaRenglones(objRenglonABO);
                }
            if (Renglones2 != null)
                if (Renglones2.Lista != null)
                {
                    foreach (IPagoTPRenglonABO objRenglonABO in Renglones2.Lista)
                        ArmarEventosAlAgregarListaRenglones(objRenglonABO);
                }
        }

        /// <summary>
        /// Subscribes this payment's total handlers to the line's EventMontoTotal and
        /// EventMontoTotalOM, so the line must be a PagoTPRenglonABO or the cast throws
        /// InvalidCastException. With calcular true, the line's Mont_Doc is added to TotalMonto
        /// before the base logic runs; for example, a total of 50 with a 20 line becomes 70.
        /// </summary>
        protected override void ArmarEventosAlAgregarListaRenglones(IPagoTPRenglonABO renglon, bool calcular)
        {
            ((PagoTPRenglonABO)renglon).EventMontoTotal += PagoABO_EventMontoTotal;
            ((PagoTPRenglonABO)renglon).EventMontoTotalOM += PagoABO_EventMontoTotalOM;
            if (calcular)
            {
                TotalMonto += renglon.Mont_Doc;
                TotalMontoOM += renglon.Mont_Doc_OM;
            }
            base.ArmarEventosAlAgregarListaRenglones(renglon, calcular);
        }

        /// <summary>
        /// The base removal runs first, then the line's Mont_Doc is taken off TotalMonto, undoing
        /// what an add with calcular true contributed.
        /// </summary>
        protected override void ArmarEventosAlEliminarListaRenglones(IPagoTPRenglonABO objRenglon)
        {
            base.ArmarEventosAlEliminarListaRenglones(objRenglon);
            TotalMonto -= objRenglon.Mont_Doc;
            TotalMontoOM -= objRenglon.Mont_Doc_OM;
        }

        /// <summary>
        /// Treats valor as an increment: it is added to the current total and the sum is rounded to
        /// 2 places away from zero, so 10.00 plus 0.125 gives 10.13 rather than the to-even 10.12.
        /// </summary>
        public void PagoABO_EventMontoTotal(decimal valor)
        {
            var tc = TotalMonto + valor;
            TotalMonto = decimal.Round(tc, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Same increment and rounding rule, applied to TotalMontoOM.
        /// </summary>
        public void PagoABO_EventMontoTotalOM(decimal valor)
        {
            var tc = TotalMontoOM + valor;
            TotalMontoOM = decimal.Round(tc, 2, MidpointRounding.AwayFromZero);
        }

    }
}
