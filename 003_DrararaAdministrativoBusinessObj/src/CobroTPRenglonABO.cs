/*
 * Holds one row object mapped to table saCobroTPReng through DatabaseColumn attributes on its
 * properties. Each mapped setter ignores an unchanged value and stores the new one. It then calls
 * RenglonCambio with "Renglones" when a row-change subscriber exists, and finally raises its own
 * property-changed notification. Mont_Doc drives the amounts: a change reports the signed
 * difference to EventMontoTotal subscribers and resets Saldo, while Mont_Doc_OM is computed from
 * Mont_Doc and Tasa on each read. Serialization writes and reads public properties by reflection,
 * including inherited ones, so the streamed shape follows the property list rather than the
 * fields.
 */
#region Using

using System;
using System.Linq;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Implements ISerializable itself, pairing GetObjectData with the protected streaming
    /// constructor at the end of the class, so both sides must agree on which properties are
    /// skipped.
    /// </summary>
    [Serializable]
    [DatabaseTable("saCobroTPReng")]
    public class CobroTPRenglonABO : RenglonesBO, ICobroTPRenglonABO, ISerializable
    {
        #region Variables
        /// <summary>
        /// Fields for the mapped columns; the default constructor writes them directly, which skips
        /// the change notifications their properties would raise.
        /// </summary>
        private string _pk_Cob_Num;
        private string _forma_Pag;
        private string _mov_Num_C;
        private string _co_Mone;
        private decimal _mont_Doc;
        private string _mov_Num_B;
        private string _num_Doc;
        private bool _devuelto;

        private string _co_Ban;
        private string _cod_Caja;
        private DateTime _fechaChe;
        private string _cod_Cta;
        private Byte[] _marcaTiempoCheque;

        /// <summary>
        /// None of these carry a column attribute; _saldo is overwritten on every Mont_Doc change,
        /// and _tasa is the divisor for Mont_Doc_OM.
        /// </summary>
        private decimal _saldo;
        private string _tipoSaldo;
        private decimal _saldoCaja;
        private decimal _saldoBanco;
        private decimal _tasa;
        private bool _movimientoBloqueado;
        private string _co_Tar;
        #endregion

        #region Propiedades
        /// <summary>
        /// Default row: payment form "EF", check date today, rate 1, zero balances and empty
        /// strings. Co_Tar is the one value assigned through its property, so it raises change
        /// notifications while the object is still being built, and _cod_Cta stays null.
        /// </summary>
        public CobroTPRenglonABO()
            : base()
        {
            _pk_Cob_Num = String.Empty;
            _forma_Pag = "EF";
            _mov_Num_C = String.Empty;
            _co_Mone = String.Empty;
            _mont_Doc = 0;
            _mov_Num_B = String.Empty;
            _num_Doc = String.Empty;
            _devuelto = false;

            _co_Ban = String.Empty;
            Co_Tar = String.Empty;
            _cod_Caja = String.Empty;
            _fechaChe = DateTime.Today;
            _marcaTiempoCheque = null;

            _saldoBanco = 0;
            _saldoCaja = 0;
            // A rate of 1 makes Mont_Doc_OM equal Mont_Doc and keeps its division away from zero.
            _tasa = 1;
        }

        /// <summary>
        /// This overload leaves most defaults unset: strings are null, while the rate starts at 1
        /// so Mont_Doc_OM equals Mont_Doc until Tasa is assigned.
        /// </summary>
        public CobroTPRenglonABO(IPKCobroRenglonArbolBO pkCobroRenglonArbolBO)
        {
            _tasa = 1;
            ActualizarObjetoBaseDesdeObjeto(pkCobroRenglonArbolBO);
        }


        /// <summary>
        /// The key is mapped twice: Cob_Num carries the current value for create, search and
        /// update, while Cob_NumOri, flagged GetObjectOld, is declared for update and delete.
        /// </summary>
        [DatabaseColumn("Cob_Num", ColumnDomain.String, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Cob_NumOri", ColumnDomain.String, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Cob_Num
        {
            get
            {
                return _pk_Cob_Num;
            }
            set
            {
                if (_pk_Cob_Num != value)
                {
                    _pk_Cob_Num = value;
                    // Pattern shared by the mapped setters: the row-change hook fires with the
                    // fixed name "Renglones" before this property's own notification, and only
                    // when _eventRenglonCambio has a subscriber.
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Cob_Num"));
                }
            }
        }

        [DatabaseColumn("Forma_Pag", ColumnDomain.String, Size = 2, Nullable = false)]
        public string Forma_Pag
        {
            get
            {
                return _forma_Pag;
            }
            set
            {
                if (_forma_Pag != value)
                {
                    _forma_Pag = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Forma_Pag"));
                }
            }
        }

        /// <summary>
        /// Saldo and TipoSaldo store silently and are unmapped; the Mont_Doc setter overwrites
        /// Saldo, so when both change, assign Saldo after Mont_Doc or the balance is lost.
        /// </summary>
        public decimal Saldo
        {
            get => _saldo;
            set => _saldo = value;
        }

        public string TipoSaldo
        {
            get => _tipoSaldo;
            set => _tipoSaldo = value;
        }

        [DatabaseColumn("Mov_Num_C", ColumnDomain.String, Size = 20, Nullable = false)]
        public string Mov_Num_C
        {
            get
            {
                return _mov_Num_C;
            }
            set
            {
                if (_mov_Num_C != value)
                {
                    _mov_Num_C = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mov_Num_C"));
                }
            }
        }

        [DatabaseColumn("Mov_Num_B", ColumnDomain.String, Size = 20, Nullable = false)]
        public string Mov_Num_B
        {
            get
            {
                return _mov_Num_B;
            }
            set
            {
                if (_mov_Num_B != value)
                {
                    _mov_Num_B = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mov_Num_B"));
                }
            }
        }

        [DatabaseColumn("Num_Doc", ColumnDomain.String, Size = 20, Nullable = true)]
        public string Num_Doc
        {
            get
            {
                return _num_Doc;
            }
            set
            {
                if (_num_Doc != value)
                {
                    _num_Doc = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Num_Doc"));
                }
            }
        }

        [DatabaseColumn("Devuelto", ColumnDomain.Boolean, Nullable = false)]
        public bool Devuelto
        {
            get
            {
                return _devuelto;
            }
            set
            {
                if (_devuelto != value)
                {
                    _devuelto = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Devuelto"));
                }
            }
        }

        [DatabaseColumn("Mont_Doc", ColumnDomain.Decimal, Nullable = false)]
        public decimal Mont_Doc
        {
            get
            {
                return _mont_Doc;
            }
            set
            {
                if (_mont_Doc != value)
                {
                    // Subscribers get the signed difference before the field changes, e.g. 100 to
                    // 150 reports +50 and 150 to 120 reports -30, so a listener can keep a running
                    // total by adding each value.
                    if (_eventMontoTotal != null)
                        _eventMontoTotal(value - _mont_Doc);
                    _mont_Doc = value;
                    // Any Saldo assigned earlier is replaced by the full new amount.
                    _saldo = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mont_Doc"));
                }
            }
        }

        public decimal Mont_Doc_OM
        {
            // Divides by Tasa and rounds to 2 places with decimal's default to-even rounding: 150
            // / 36.5 = 4.1096 gives 4.11, and a midpoint such as 0.125 gives 0.12. A Tasa of 0
            // throws DivideByZeroException.
            get => Math.Round(_mont_Doc / _tasa, 2);
            // The empty setter discards the value, so reflection-based deserialization can assign
            // this property without effect.
            set { }
        }

        /// <summary>
        /// Its CRUD flag is Buscar alone, while most other columns here declare no CRUD value.
        /// </summary>
        [DatabaseColumn("Co_Mone", ColumnDomain.String, Size = 6, Nullable = false, CRUD = Buscar)]
        
        public string Co_Mone
        {
            get
            {
                return _co_Mone;
            }
            set
            {
                if (_co_Mone != value)
                {
                    _co_Mone = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mone"));
                }
            }
        }

        [DatabaseColumn("Cod_Cta", ColumnDomain.String, Size = 6, Nullable = false)]
        public string Cod_Cta
        {
            get
            {
                return _cod_Cta;
            }
            set
            {
                if (_cod_Cta != value)
                {
                    _cod_Cta = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Cta"));
                }
            }

        }

        [DatabaseColumn("Cod_Caja", ColumnDomain.String, Size = 6, Nullable = false)]
        public string Cod_Caja
        {
            get
            {
                return _cod_Caja;
            }
            set
            {
                if (_cod_Caja != value)
                {
                    _cod_Caja = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Caja"));
                }
            }
        }

        /// <summary>
        /// A new row from the parameterless constructor starts with today's date rather than
        /// DateTime.MinValue.
        /// </summary>
        [DatabaseColumn("fecha_che", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha_Che
        {
            get
            {
                return _fechaChe;
            }
            set
            {
                if (_fechaChe != value)
                {
                    _fechaChe = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fecha_Che"));
                }
            }
        }

        [DatabaseColumn("Co_Ban", ColumnDomain.String, Size = 6, Nullable = true)]
        public string Co_Ban
        {
            get
            {
                return _co_Ban;
            }
            set
            {
                if (_co_Ban != value)
                {
                    _co_Ban = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Ban"));
                }
            }
        }

        [DatabaseColumn("Co_Tar", ColumnDomain.String, Size = 6, Nullable = true)]
        public string Co_Tar
        {
            get
            {
                return _co_Tar;
            }
            set
            {
                if (_co_Tar != value)
                {
                    _co_Tar = value;
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Tar"));
                }
            }
        }

        /// <summary>
        /// Arrays are compared by reference, so a new array with identical bytes still counts as a
        /// change. Unlike the columns above, it skips the row-change hook, and its only CRUD flag
        /// is Buscar.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("MarcaTiempoCheque", ColumnDomain.TimeStamp, CRUD = Buscar)]
        public Byte[] MarcaTiempoCheque
        {
            get
            {
                return _marcaTiempoCheque;
            }
            set
            {
                if (_marcaTiempoCheque != value)
                {
                    _marcaTiempoCheque = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MarcaTiempoCheque"));
                }
            }
        }

        /// <summary>
        /// SaldoCaja, SaldoBanco, Tasa and MovimientoBloqueado raise only their own
        /// property-changed notification, never the row-change hook.
        /// </summary>
        public decimal SaldoCaja
        {
            get => _saldoCaja;
            set
            {
                if (_saldoCaja == value)
                    return;
                _saldoCaja = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SaldoCaja"));
            }
        }

        public decimal SaldoBanco
        {
            get => _saldoBanco;
            set
            {
                if (_saldoBanco == value)
                    return;
                _saldoBanco = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SaldoBanco"));
            }
        }

        /// <summary>
        /// Changing Tasa shifts Mont_Doc_OM, but no notification is raised for Mont_Doc_OM, so
        /// bound views of it refresh only when something else prompts them.
        /// </summary>
        public decimal Tasa
        {
            get => _tasa;
            set
            {
                if (_tasa == value)
                    return;
                _tasa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tasa"));
            }
        }

        [DatabaseColumn("MovimientoBloqueado", ColumnDomain.Boolean, CRUD = Buscar)]
        public bool MovimientoBloqueado
        {
            get => _movimientoBloqueado;
            set
            {
                if (_movimientoBloqueado == value)
                    return;
                _movimientoBloqueado = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MovimientoBloqueado"));
            }
        }
        #endregion

        #region Delegados
        public delegate void DelegadoMontoTotal(decimal valor);
        public delegate void DelegadoMontoTotalOM(decimal valor);


        /// <summary>
        /// _eventMontoTotal is the public backing event that the Mont_Doc setter invokes directly.
        /// EventMontoTotal wraps it with an add accessor that skips a handler equal to the stored
        /// delegate, so subscribing the same sole handler twice leaves one subscription.
        /// </summary>
        public event DelegadoMontoTotal _eventMontoTotal;
        public event DelegadoMontoTotal EventMontoTotal
        {
            add
            {
                if (_eventMontoTotal != value)
                    _eventMontoTotal += value;
            }
            remove
            {
                _eventMontoTotal -= value;
            }
        }

        public event DelegadoMontoTotalOM _eventMontoTotalOM;
        public event DelegadoMontoTotalOM EventMontoTotalOM
        {
            add
            {
                if (_eventMontoTotalOM != value)
                    _eventMontoTotalOM += value;
            }
            remove
            {
                _eventMontoTotalOM -= value;
            }
        }
        #endregion

        #region GetObjectData
        /// <summary>
        /// Every public property except EventRenglonCambio is restored through its setter, so
        /// setter side effects run during deserialization. Reflection gives no guaranteed property
        /// order, so the Mont_Doc setter may overwrite Saldo after it was restored; reading Saldo
        /// again at the end puts the streamed balance back.
        /// </summary>
        protected CobroTPRenglonABO(SerializationInfo info, StreamingContext context)
        {
            foreach (var p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            _saldo = info.GetDecimal("Saldo");
        }

        /// <summary>
        /// Writes every public property value under its property name, including Mont_Doc_OM as
        /// computed from the current Tasa; EventRenglonCambio is left out to match the reading
        /// constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(p.Name, p.GetValue(this, null));
        }
        #endregion

        /// <summary>
        /// Row validation does nothing for this type: every parent object and iOriComprobante value
        /// passes.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante) { }

    }

  
}
