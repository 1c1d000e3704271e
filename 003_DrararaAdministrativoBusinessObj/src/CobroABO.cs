/*
 * Holds one record of the saCobro table as a header object whose properties are bound to columns
 * through DatabaseColumn attributes, with two child row lists from the generic base: document rows
 * and TP rows. Each setter returns early when the value is unchanged, and most then raise
 * PropertyChanged; Co_Mone, Tasa and Anulado first save the value they replace into OldCo_Mone,
 * OldTasa and ProAnulado. TotalMonto follows the TP rows: it is adjusted when a row is added with
 * calcular set or removed, and the two handlers at the end receive each row's amount events.
 * Custom serialization writes the public properties by name, writes the four row collections under
 * fixed keys, and re-registers the row handlers after deserialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saCobro")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    public class CobroABO : TablaArboldeRenglonesBO<CobroDocRenglonABO, ICobroDocRenglonABO, CobroTPRenglonABO, ICobroTPRenglonABO>,
        ICobroABO
    {
        #region Declaraciones

        private string _codigoConsecutivo;
        private string _codnrocontrol;
        private string _pk_Cob_Num;
        private string _recibo;
        private string _co_cli;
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
        /// <summary>
        /// Holds the Tasa value that was replaced by the most recent change through the Tasa
        /// setter.
        /// </summary>
        private decimal _oldTasa;
        /// <summary>
        /// Holds the Anulado value that was replaced by the most recent change through the Anulado
        /// setter.
        /// </summary>
        private bool _proAnulado;
        /// <summary>
        /// Holds the Co_Mone value that was replaced by the most recent change through the Co_Mone
        /// setter; it stays null until the first such change.
        /// </summary>
        private string _oldCo_Mone;
        private AuxiliarDefinicionBO.TipoManejoSaldo _tipoManejoSaldo;
        private string _co_Ven;
        private decimal _descProntoPago;
        private string _tipoCliente;
        private decimal _hasta5;
        private decimal _hasta4;
        private decimal _hasta3;
        private decimal _hasta1;
        private decimal _hasta2;
        private decimal _porc6;
        private decimal _porc5;
        private decimal _porc4;
        private decimal _porc3;
        private decimal _porc2;
        private decimal _porc1;
        private string _codigoConsecutivoDocumento;


        /// <summary>
        /// Field initializers run before any constructor body, so this list is already filled when
        /// the deserialization constructor uses it. GetProperties also returns public properties
        /// inherited from the base class, so their values take part in the round trip.
        /// </summary>
        readonly PropertyInfo[] _propiedades = typeof(CobroABO).GetProperties();


        #endregion

        #region Constructores

        /// <summary>
        /// Starts the strings empty and the rate at 1, so TotalMontoOM equals TotalMonto until a
        /// rate is set. Fecha takes the local current time. The three Codigo fields stay null.
        /// </summary>
        public CobroABO()
        {

            _pk_Cob_Num = string.Empty;
            _recibo = string.Empty;
            _co_cli = string.Empty;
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
            _tipoManejoSaldo = AuxiliarDefinicionBO.TipoManejoSaldo.SaldosPorDocumentos;
            _co_Ven = string.Empty;
            _tipoCliente = string.Empty;
            _totalMonto = 0;


        }

        public CobroABO(IPKCobroABO objPkCobro)
        {
            // Only the members of IPKCobroABO are copied over. Apart from the rates, which start at
            // 1, the other fields keep their default values rather than the ones set in the
            // parameterless constructor.
            _tasa = 1;
            _oldTasa = 1;
            ActualizarObjetoBaseDesdeObjeto<IPKCobroABO>(objPkCobro);
        }

        /// <summary>
        /// Rebuilds the object from the keys that GetObjectData writes. Both the property-name
        /// filter and the key names must match that method exactly, or a value is missed or
        /// GetValue fails on a missing key.
        /// </summary>
        protected CobroABO(SerializationInfo info, StreamingContext context)
        {
            // Each value is read with the property's own type and assigned through its setter, so
            // the change checks and PropertyChanged notifications run during the rebuild too.
            foreach (PropertyInfo pi in _propiedades.Where(p => p.Name != "Renglones1" && p.Name != "RenglonesEliminados1" && p.Name != "Renglones2" && p.Name != "RenglonesEliminados2"))
                pi.SetValue(this, info.GetValue(pi.Name, pi.PropertyType), null);

            // GetObjectData writes null under lista1 when the list is empty, so Lista can come
            // back null here; the OnDeserialized handler checks for that.
            Renglones1.Lista = (List<ICobroDocRenglonABO>)info.GetValue("lista1", typeof(List<ICobroDocRenglonABO>));
            if (info.GetValue("listacambio1", typeof(bool)) != null) Renglones1.ListaCambio = (bool)info.GetValue("listacambio1", typeof(bool));
            if (info.GetValue("lista_eliminados1", typeof(List<ICobroDocRenglonABO>)) != null) RenglonesEliminados1.Lista = (List<ICobroDocRenglonABO>)info.GetValue("lista_eliminados1", typeof(List<ICobroDocRenglonABO>));

            // The TP rows use the same key scheme as the document rows, with the suffix 2 in place
            // of 1.
            Renglones2.Lista = (List<ICobroTPRenglonABO>)info.GetValue("lista2", typeof(List<ICobroTPRenglonABO>));
            if (info.GetValue("listacambio2", typeof(bool)) != null) Renglones2.ListaCambio = (bool)info.GetValue("listacambio2", typeof(bool));
            if (info.GetValue("lista_eliminados2", typeof(List<ICobroTPRenglonABO>)) != null) RenglonesEliminados2.Lista = (List<ICobroTPRenglonABO>)info.GetValue("lista_eliminados2", typeof(List<ICobroTPRenglonABO>));
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Not mapped to a column and raises no notification; it is plain state carried with the
        /// object.
        /// </summary>
        public string CodigoConsecutivo
        {
            get { return _codigoConsecutivo; }
            set
            {
                if (Equals(_codigoConsecutivo, value)) return;
                _codigoConsecutivo = value;
            }
        }

        public string CodigoConsecutivoDocumento
        {
            get { return _codigoConsecutivoDocumento; }
            set
            {
                if (Equals(_codigoConsecutivoDocumento, value)) return;
                _codigoConsecutivoDocumento = value;
            }
        }

        /// <summary>
        /// Uses the string inequality operator instead of Equals; for strings both compare by
        /// value, so it behaves like the two setters above.
        /// </summary>
        public string CodigoNroControl
        {
            get { return _codnrocontrol; }
            set
            {
                if (_codnrocontrol != value)
                {
                    _codnrocontrol = value;
                }
            }
        }

        /// <summary>
        /// The key is bound twice. Cob_NumOri is flagged GetObjectOld and used for Actualizar and
        /// Eliminar, while Cob_Num is used for Crear, Buscar, Actualizar and BuscarRenglones, so an
        /// update sends both columns.
        /// </summary>
        [DatabaseColumn("Cob_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("Cob_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public string Pk_Cob_Num
        {
            get { return _pk_Cob_Num; }
            set
            {
                if (_pk_Cob_Num == value) return;
                _pk_Cob_Num = value;
                // PropertyChanged is raised before InvokeEventCambioPK, so listeners of the
                // key-change event already see the new value on the object.
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cob_Num"));
                InvokeEventCambioPK(value, "Pk_Cob_Num");
            }
        }

        [DatabaseColumn("Recibo", ColumnDomain.Char, Size = 15, Nullable = false)]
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

        [DatabaseColumn("Co_cli", ColumnDomain.Char, Size = 16, Nullable = false)]
        public string Co_cli
        {
            get { return _co_cli; }
            set
            {
                if (_co_cli == value) return;
                _co_cli = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_cli"));
            }
        }

        [DatabaseColumn("Co_Ven", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Ven
        {
            get { return _co_Ven; }
            set
            {
                if (_co_Ven == value) return;
                _co_Ven = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Ven"));
            }
        }

        [DatabaseColumn("Co_Mone", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Mone
        {
            get { return _co_Mone; }
            set
            {
                if (_co_Mone == value) return;
                // Saves the replaced code before overwriting it. For example, going from A to B
                // leaves OldCo_Mone at A, and setting B again changes nothing because of the early
                // return.
                _oldCo_Mone = _co_Mone;
                _co_Mone = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Mone"));
            }
        }

        public string OldCo_Mone
        {
            get { return _oldCo_Mone; }
            set
            {
                if (_oldCo_Mone == value) return;
                _oldCo_Mone = value;
            }
        }

        [DatabaseColumn("Tasa", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                if (_tasa == value) return;
                // For example, changing Tasa from 1 to 4 leaves OldTasa at 1. Assigning 4 again
                // returns early, so OldTasa still holds 1 rather than 4.
                _oldTasa = _tasa;
                _tasa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
            }
        }

        /// <summary>
        /// Unlike OldCo_Mone, this setter raises PropertyChanged. Setting Tasa updates the field
        /// directly and does not raise OldTasa's notification.
        /// </summary>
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

        /// <summary>
        /// The prompt-payment discount fields are marked Buscar. They are mapped to columns but
        /// are not written by create or update.
        /// </summary>
        [DatabaseColumn("DescProntoPago", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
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

        [DatabaseColumn("TipoCliente", ColumnDomain.Char, Nullable = false, CRUD = Buscar)]
        public string TipoCliente
        {
            get { return _tipoCliente; }
            set
            {
                if (_tipoCliente == value) return;
                _tipoCliente = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TipoCliente"));
            }
        }

        /// <summary>
        /// Hasta1 to Hasta5 and Porc1 to Porc6 repeat the same pattern: a Buscar-only decimal
        /// column with change notification.
        /// </summary>
        [DatabaseColumn("Hasta1", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Hasta1
        {
            get { return _hasta1; }
            set
            {
                if (_hasta1 == value) return;
                _hasta1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Hasta1"));
            }
        }

        [DatabaseColumn("Hasta2", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Hasta2
        {
            get { return _hasta2; }
            set
            {
                if (_hasta2 == value) return;
                _hasta2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Hasta2"));
            }
        }

        [DatabaseColumn("Hasta3", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Hasta3
        {
            get { return _hasta3; }
            set
            {
                if (_hasta3 == value) return;
                _hasta3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Hasta3"));
            }
        }

        [DatabaseColumn("Hasta4", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Hasta4
        {
            get { return _hasta4; }
            set
            {
                if (_hasta4 == value) return;
                _hasta4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Hasta4"));
            }
        }

        [DatabaseColumn("Hasta5", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Hasta5
        {
            get { return _hasta5; }
            set
            {
                if (_hasta5 == value) return;
                _hasta5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Hasta5"));
            }
        }

        [DatabaseColumn("Porc1", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Porc1
        {
            get { return _porc1; }
            set
            {
                if (_porc1 == value) return;
                _porc1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Porc1"));
            }
        }

        [DatabaseColumn("Porc2", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Porc2
        {
            get { return _porc2; }
            set
            {
                if (_porc2 == value) return;
                _porc2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Porc2"));
            }
        }

        [DatabaseColumn("Porc3", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Porc3
        {
            get { return _porc3; }
            set
            {
                if (_porc3 == value) return;
                _porc3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Porc3"));
            }
        }
        
        [DatabaseColumn("Porc4", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Porc4
        {
            get { return _porc4; }
            set
            {
                if (_porc4 == value) return;
                _porc4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Porc4"));
            }
        }

        [DatabaseColumn("Porc5", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Porc5
        {
            get { return _porc5; }
            set
            {
                if (_porc5 == value) return;
                _porc5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Porc5"));
            }
        }

        [DatabaseColumn("Porc6", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Porc6
        {
            get { return _porc6; }
            set
            {
                if (_porc6 == value) return;
                _porc6 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Porc6"));
            }
        }

        /// <summary>
        /// Has no column mapping and raises no notification. The parameterless constructor starts
        /// it at SaldosPorDocumentos.
        /// </summary>
        public AuxiliarDefinicionBO.TipoManejoSaldo UtilizarTipoManejoSaldo
        {
            get { return _tipoManejoSaldo; }
            set
            {
                if (_tipoManejoSaldo == value) return;
                _tipoManejoSaldo = value;
            }
        }

        /// <summary>
        /// The property is named Fecha and maps the column fecha, but it is stored in _fec_Cob.
        /// </summary>
        [DatabaseColumn("fecha", ColumnDomain.DateTime, Nullable = false)]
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

        [DatabaseColumn("Anulado", ColumnDomain.Boolean, Nullable = false)]
        public bool Anulado
        {
            get { return _anulado; }
            set
            {
                if (_anulado == value) return;
                // Saves the replaced flag, so after a change ProAnulado holds the state the record
                // had before. This assignment bypasses the ProAnulado setter and raises no
                // notification for it.
                _proAnulado = _anulado;
                _anulado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Anulado"));
            }
        }

        [DatabaseColumn("Monto", ColumnDomain.Decimal, Nullable = false)]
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

        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = false, CRUD = Buscar)]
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

        [DatabaseColumn("Dis_Cen", ColumnDomain.VarChar, Nullable = false)]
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

        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = false, CRUD = Buscar)]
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

        [DatabaseColumn("Descrip", ColumnDomain.VarChar, Size = 60, Nullable = false)]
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

        [DatabaseColumn("Co_Tab", ColumnDomain.Char, Size = 6, Nullable = false, CRUD = Buscar)]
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

        [DatabaseColumn("Co_Cta_Ingr_Egr", ColumnDomain.Char, Size = 6, Nullable = false, CRUD = Buscar)]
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
        /// Not mapped to a column. It is changed only through this setter, by the row add and
        /// remove overrides and by the EventMontoTotal handler. It is separate from Monto.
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

        /// <summary>
        /// The value is computed on each read from TotalMonto and Tasa, and the setter stores
        /// nothing. With TotalMonto 100 and Tasa 3, 100/3 is 33.333…, which rounds to 33.33. A rate
        /// of exactly 1 returns the total unrounded, and a rate of 0 makes the decimal division
        /// throw DivideByZeroException.
        /// </summary>
        public decimal TotalMontoOM
        {
            get
            {
                if (_tasa == 1)
                    return _totalMonto;

                return Math.Round(_totalMonto / _tasa, 2);
            }
            set
            {
            }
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
        #endregion

        #region Metodos
        /// <summary>
        /// Writes the field directly and skips the Pk_Cob_Num setter, so no PropertyChanged is
        /// raised and InvokeEventCambioPK is not called.
        /// </summary>
        public void AsignarPkPadre(string pkPadre)
        {
            _pk_Cob_Num = pkPadre;
        }

        /// <summary>
        /// Writes each public property by name except the four row collections, which are written
        /// under fixed keys. An empty or null collection is written as null under the same key, so
        /// the deserialization constructor always finds every key it asks for.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo pi in _propiedades.Where(p => p.Name != "Renglones1" && p.Name != "RenglonesEliminados1" && p.Name != "Renglones2" && p.Name != "RenglonesEliminados2"))
                info.AddValue(pi.Name, pi.GetValue(this, null));

            if (Renglones1 != null && Renglones1.Lista != null && Renglones1.Lista.Count > 0)
            {
                info.AddValue("lista1", Renglones1.Lista);
                // The change flag goes with the list; when the list is empty the flag is written
                // as null.
                info.AddValue("listacambio1", Renglones1.ListaCambio);
            }
            else
            {
                info.AddValue("lista1", null);
                info.AddValue("listacambio1", null);
            }

            if (RenglonesEliminados1 != null && RenglonesEliminados1.Lista != null && RenglonesEliminados1.Lista.Count > 0)
                info.AddValue("lista_eliminados1", RenglonesEliminados1.Lista);
            else info.AddValue("lista_eliminados1", null);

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
            else info.AddValue("lista_eliminados2", null);
        }

        /// <summary>
        /// Runs after the whole object graph is rebuilt. It hands each restored row of both lists
        /// back to ArmarEventosAlAgregarListaRenglones, so the handlers attached when a row is
        /// added are attached again.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // A list can be null here when it was empty at serialization, because it was then
            // written as null.
            if (Renglones1 != null)
                if (Renglones1.Lista != null)
                    foreach (ICobroDocRenglonABO t in Renglones1.Lista)
                        ArmarEventosAlAgregarListaRenglones(t);

            if (Renglones2 != null)
                if (Renglones2.Lista != null)
                    foreach (ICobroTPRenglonABO t in Renglones2.Lista)
                        ArmarEventosAlAgregarListaRenglones(t);

        }

        /// <summary>
        /// Attaches this header's two handlers to a TP row. The cast requires the concrete
        /// CobroTPRenglonABO class, so another implementation of the interface would throw
        /// InvalidCastException.
        /// </summary>
        protected override void ArmarEventosAlAgregarListaRenglones(ICobroTPRenglonABO renglon, bool calcular)
        {
            ((CobroTPRenglonABO)renglon).EventMontoTotal += CobroABO_EventMontoTotal;
            ((CobroTPRenglonABO)renglon).EventMontoTotalOM += CobroABO_EventMontoTotalOM;

            // Adds the row's amount only when calcular is set. For example, a TotalMonto of 150
            // and a row Mont_Doc of 50 give 200. Without calcular, the row is subscribed but not
            // counted.
            if (calcular)
            {
                TotalMonto += renglon.Mont_Doc;
                TotalMontoOM += renglon.Mont_Doc_OM;
            }

            // The base registration runs after the handlers are attached and the total is
            // adjusted.
            base.ArmarEventosAlAgregarListaRenglones(renglon, calcular);
        }

        /// <summary>
        /// Calls the base first, then takes the row's amount off the total. For example, removing a
        /// row of 50 from a total of 200 leaves 150.
        /// </summary>
        protected override void ArmarEventosAlEliminarListaRenglones(ICobroTPRenglonABO objRenglon)
        {
            base.ArmarEventosAlEliminarListaRenglones(objRenglon);

            TotalMonto -= objRenglon.Mont_Doc;
            TotalMontoOM -= objRenglon.Mont_Doc_OM;
        }

        #endregion
        #region Encabezado
        /// <summary>
        /// Adds the amount raised by a row to the current total and rounds to two decimals, away
        /// from zero at the midpoint. For example, 10.00 plus 0.005 gives 10.005, which becomes
        /// 10.01, and a negative value lowers the total. The result goes through the TotalMonto
        /// setter, so PropertyChanged fires only when the rounded total differs.
        /// </summary>
        public void CobroABO_EventMontoTotal(decimal valor)
        {
            decimal temp = TotalMonto;
            temp = temp + valor;
            TotalMonto = Decimal.Round(temp, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Uses the same add-and-round steps on TotalMontoOM as the handler above, starting from
        /// the value the getter derives from TotalMonto and Tasa.
        /// </summary>
        public void CobroABO_EventMontoTotalOM(decimal valor)
        {
            decimal temp = TotalMontoOM;
            temp = temp + valor;
            TotalMontoOM = Decimal.Round(temp, 2, MidpointRounding.AwayFromZero);
        }
        #endregion

    }
}
