/*
 * Keeps a payment order header for the saOrdenPago table, with its lines held by the
 * TablaConRenglonesBO base. Each stored property raises PropertyChanged only on a real change, and
 * the key property also tells the base when the key changes. Three running totals follow the
 * lines: amount, tax, and amount net of retention. Hooks adjust them when a line is added or
 * removed, and handlers wired to each line's amount events keep adjusting them later. Custom
 * serialization writes the public properties by name plus the live and removed line lists, and
 * hooks the lines up again after loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;

using System.Runtime.Serialization;
using System.Reflection;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The hooks below cast each IOrdenPagoRenglonBO to OrdenPagoRenglonBO to reach its events, so
    /// a line of any other implementing type throws InvalidCastException there.
    /// </summary>
    [Serializable]    
    [DatabaseTable("saOrdenPago")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    public class OrdenPagoBO : TablaConRenglonesBO<OrdenPagoRenglonBO, IOrdenPagoRenglonBO>, IOrdenPagoBO, ISerializable
    {
        private string _pk_Ord_Num;
        private char _status;
        private DateTime _fecha;
        private string _cod_ben;
        private string _descrip;
        private string _forma_pag;
        private DateTime _fec_pag;
        private string _cod_cta;
        private string _cheque;
        private string _cod_caja;
        private DateTime _feccom;
        private string _dis_cen;
        private int _numcom;
        private decimal _tasa;
        private string _moneda;
        private bool _sino_reten;
        private int _pagar;
        private bool _anulada;
        private string _origen;
        private string _origen_d;
        private string _mov_Num_B;
        private string _mov_Num_C;
        private string _nroTabulador;
        /// <summary>
        /// These are running totals kept in step with the lines. Only Total_Monto has a column
        /// attribute, and that one is for reads only.
        /// </summary>
        private decimal _total_Monto;
        private decimal _total_Iva;
        private decimal _total_MontoReten;
        private byte[] _marcaTiempoCheque;
        private string _cod_Banco;
        /// <summary>
        /// Each instance builds this in its field initializer, which runs before either constructor
        /// body, so the serialization constructor can already use it. GetProperties also returns
        /// inherited public properties, which is why every use filters out Renglones and
        /// RenglonesEliminados.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof(OrdenPagoBO).GetProperties();

        /// <summary>
        /// Sets the defaults for a new order: status 'S' (shown as Pendiente by StatusText),
        /// payment form "EF", rate 1 and origin "N". The totals start at zero because no line is
        /// attached yet. Mov_Num_B, Mov_Num_C and Cod_Banco are not assigned and stay null, and
        /// FecCom stays at DateTime.MinValue.
        /// </summary>
        public OrdenPagoBO()
        {
            _pk_Ord_Num = string.Empty;
            _status = 'S';
            _fecha = DateTime.Today;
            _cod_ben = string.Empty;
            _descrip = string.Empty;
            _forma_pag = "EF";
            _fec_pag = DateTime.Today;
            _cod_cta = string.Empty;
            _cheque = string.Empty;
            _cod_caja = string.Empty;
            _dis_cen = string.Empty;
            _tasa = 1;
            _moneda = string.Empty;
            _sino_reten = false;
            _anulada = false;
            _sino_reten = false;
            _pagar = 0;
            _origen = 'N'.ToString();
            _origen_d = string.Empty;
            _marcaTiempoCheque = null;
            _total_Iva = 0;
            _total_Monto = 0;
            _total_MontoReten = 0;
            _nroTabulador = string.Empty;
        }

        /// <summary>
        /// The key comes through the base class from the key object. Every other field keeps its
        /// type default, so string columns such as Descrip are null here rather than empty.
        /// </summary>
        public OrdenPagoBO(IPKOrdenPagoBO objPkOrdenPago)
        {
            base.ActualizarObjetoBaseDesdeObjeto(objPkOrdenPago);
        }

        /// <summary>
        /// Reads back what GetObjectData wrote. Each public property except the two line
        /// collections is set by name through its setter, so PropertyChanged and the key-change
        /// event fire as values arrive. StatusText's empty setter drops its saved text, and the
        /// totals come back as saved rather than recomputed from the lines.
        /// </summary>
        protected OrdenPagoBO(SerializationInfo info, StreamingContext context)
        {
            foreach (var item in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
            {
                item.SetValue(this, info.GetValue(item.Name, item.PropertyType), null);
            }

            // GetObjectData writes lista as null when there were no lines, and this unchecked cast
            // then leaves Renglones.Lista null.
            base.Renglones.Lista = (List<IOrdenPagoRenglonBO>)info.GetValue("lista", typeof(List<IOrdenPagoRenglonBO>));

            // These checks handle the null that GetObjectData writes for an empty list, leaving
            // ListaCambio and the removed-line list as they were in that case.
            if (info.GetValue("listacambio", typeof(bool)) != null)
                base.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));

            if (info.GetValue("lista_eliminados", typeof(List<IOrdenPagoRenglonBO>)) != null)
                base.RenglonesEliminados.Lista = (List<IOrdenPagoRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IOrdenPagoRenglonBO>));
        }

        /// <summary>
        /// Ord_Num carries the current key for insert, read and update, while Ord_NumOri takes the old
        /// object's value in the WHERE clause, so the key itself can be renamed on update.
        /// </summary>
        [DatabaseColumn("Ord_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("Ord_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Ord_Num
        {
            get { return _pk_Ord_Num; }
            set
            {
                // The comparison keeps a repeated assignment of the same key silent. On a real
                // change PropertyChanged fires first, and then the base receives the new key
                // together with the property name.
                if (_pk_Ord_Num != value)
                {
                    _pk_Ord_Num = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Ord_Num"));

                    base.InvokeEventCambioPK(value, "Pk_Ord_Num");
                }
            }
        }

        /// <summary>
        /// Like the other stored properties, this setter stores and notifies only when the value
        /// differs.
        /// </summary>
        [DatabaseColumn("Descrip", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Descrip
        {
            get { return _descrip; }
            set
            {
                if (_descrip != value)
                {
                    _descrip = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
                }
            }
        }

        [DatabaseColumn("Status", ColumnDomain.Char, Size = 1, Nullable = false)]
        public char Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Status"));
                }
            }
        }

        [DatabaseColumn("Fecha", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }

        [DatabaseColumn("Cod_Ben", ColumnDomain.VarChar, Size = 10, Nullable = false)]
        public string Cod_Ben
        {
            get { return _cod_ben; }
            set
            {
                if (_cod_ben != value)
                {
                    _cod_ben = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Ben"));
                }
            }
        }

        [DatabaseColumn("Forma_Pag", ColumnDomain.Char, Size = 2, Nullable = false)]
        public string Forma_Pag
        {
            get { return _forma_pag; }
            set
            {
                if (_forma_pag != value)
                {
                    _forma_pag = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Forma_Pag"));
                }
            }
        }

        [DatabaseColumn("Fec_Pag", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Pag
        {
            get { return _fec_pag; }
            set
            {
                if (_fec_pag != value)
                {
                    _fec_pag = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Pag"));
                }
            }
        }

        [DatabaseColumn("Cod_Cta", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Cod_Cta
        {
            get { return _cod_cta; }
            set
            {
                if (_cod_cta != value)
                {
                    _cod_cta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cta"));
                }
            }
        }

        /// <summary>
        /// The property name differs from its column: Cheque reads and writes doc_num, which is
        /// nullable.
        /// </summary>
        [DatabaseColumn("doc_num", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Cheque
        {
            get { return _cheque; }
            set
            {
                if (_cheque != value)
                {
                    _cheque = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cheque"));
                }
            }
        }

        [DatabaseColumn("Cod_Caja", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Cod_Caja
        {
            get { return _cod_caja; }
            set
            {
                if (_cod_caja != value)
                {
                    _cod_caja = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Caja"));
                }
            }
        }

        [DatabaseColumn("Mov_Num_C", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Mov_Num_C
        {
            get { return _mov_Num_C; }
            set
            {
                if (_mov_Num_C != value)
                {
                    _mov_Num_C = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Mov_Num_C"));
                }
            }
        }

        [DatabaseColumn("Mov_Num_B", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Mov_Num_B
        {
            get { return _mov_Num_B; }
            set
            {
                if (_mov_Num_B != value)
                {
                    _mov_Num_B = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Mov_Num_B"));
                }
            }
        }

        /// <summary>
        /// This column is mapped with Buscar alone, as are NumCom, NroTabulador, StatusText,
        /// Cod_Banco, Total_Monto and MarcaTiempoCheque, so these values only take part in reading
        /// the order.
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = false, CRUD = Buscar)]
        public DateTime FecCom
        {
            get { return _feccom; }
            set
            {
                if (_feccom != value)
                {
                    _feccom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
                }
            }
        }

        [DatabaseColumn("Dis_Cen", ColumnDomain.VarChar, Nullable = false)]
        public string Dis_Cen
        {
            get { return _dis_cen; }
            set
            {
                if (_dis_cen != value)
                {
                    _dis_cen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = false, CRUD = Buscar)]
        public int NumCom
        {
            get { return _numcom; }
            set
            {
                if (_numcom != value)
                {
                    _numcom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
                }
            }
        }

        [DatabaseColumn("Tasa", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                if (_tasa != value)
                {
                    _tasa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
                }
            }
        }

        [DatabaseColumn("co_mone", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Moneda
        {
            get { return _moneda; }
            set
            {
                if (_moneda != value)
                {
                    // Trailing blanks from the fixed-width column are trimmed, so "USD   " is
                    // stored as "USD". The comparison runs before trimming, so assigning "USD   "
                    // over a stored "USD" stores "USD" again and still raises PropertyChanged.
                    _moneda = value.TrimEnd();
                    OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
                }
            }
        }

        [DatabaseColumn("Anulado", ColumnDomain.Boolean, Nullable = false)]
        public bool Anulada
        {
            get { return _anulada; }
            set
            {
                if (_anulada != value)
                {
                    _anulada = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Anulada"));
                }
            }
        }

        [DatabaseColumn("SiNo_Reten", ColumnDomain.Boolean, Nullable = false)]
        public bool SiNo_Reten
        {
            get { return _sino_reten; }
            set
            {
                if (_sino_reten != value)
                {
                    _sino_reten = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Sino_Reten"));
                }
            }
        }

        [DatabaseColumn("Pagar", ColumnDomain.Integer, Nullable = false)]
        public int Pagar
        {
            get { return _pagar; }
            set
            {
                if (_pagar != value)
                {
                    _pagar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pagar"));
                }
            }
        }

        [DatabaseColumn("Origen", ColumnDomain.Char, Size = 3, Nullable = false)]
        public string Origen
        {
            get { return _origen; }
            set
            {
                if (_origen != value)
                {
                    _origen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Origen"));
                }
            }
        }

        [DatabaseColumn("Origen_D", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Origen_D
        {
            get { return _origen_d; }
            set
            {
                if (_origen_d != value)
                {
                    _origen_d = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Origen_d"));
                }
            }
        }

        [DatabaseColumn("NroTabulador", ColumnDomain.VarChar, Size = 20, Nullable = false, CRUD = Buscar)]
        public string NroTabulador
        {
            get { return _nroTabulador; }
            set
            {
                if (_nroTabulador != value)
                {
                    _nroTabulador = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("NroTabulador"));
                }
            }
        }

        [DatabaseColumn("StatusText", ColumnDomain.VarChar, Size = 9, Nullable = false, CRUD = Buscar)]
        public string StatusText
        {
            // The text comes only from Status: 'C' gives Cancelado, 'S' Pendiente, 'R' Reversado,
            // and any other code an empty string. Each text is nine characters, which matches Size
            // 9, and the empty setter keeps reads and deserialization from overwriting it.
            get
            {
                string valor = string.Empty;

                if (this.Status == 'C') valor = "Cancelado";
                if (this.Status == 'S') valor = "Pendiente";
                if (this.Status == 'R') valor = "Reversado";

                return valor;
            }
            set { }
        }

        [DatabaseColumn("Co_Ban", ColumnDomain.Char, Size = 6, Nullable = false, CRUD = Buscar)]
        public string Cod_Banco
        {
            get { return _cod_Banco; }
            set
            {
                if (_cod_Banco != value)
                {
                    _cod_Banco = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Banco"));
                }
            }
        }

        [DatabaseColumn("Total_Monto", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Total_Monto
        {
            get { return _total_Monto; }
            set
            {
                if (_total_Monto != value)
                {
                    _total_Monto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_Monto"));
                }
            }
        }

        /// <summary>
        /// Total_Iva and Total_MontoReten have no column attribute. They exist only in memory, fed
        /// by the line hooks and handlers below and by serialization.
        /// </summary>
        public decimal Total_Iva
        {
            get { return _total_Iva; }
            set
            {
                if (_total_Iva != value)
                {
                    _total_Iva = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_Iva"));
                }
            }
        }

        public decimal Total_MontoReten
        {
            get { return _total_MontoReten; }
            set
            {
                if (_total_MontoReten != value)
                {
                    _total_MontoReten = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_MontoReten"));
                }
            }
        }

        [DatabaseColumn("MarcaTiempoCheque", ColumnDomain.TimeStamp, CRUD = Buscar)]
        public byte[] MarcaTiempoCheque
        {
            get { return _marcaTiempoCheque; }
            set
            {
                // Arrays compare by reference here, so a new array with equal bytes still counts
                // as a change and raises PropertyChanged.
                if (_marcaTiempoCheque != value)
                {
                    _marcaTiempoCheque = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MarcaTiempoCheque"));
                }
            }
        }

        /// <summary>
        /// Runs for a line leaving the list. It wires the line's amount events to the Eliminar
        /// handlers, which move the totals the opposite way, then takes the line's share out of the
        /// totals before the base runs.
        /// </summary>
        protected override void ArmarEventosAlEliminarListaRenglones(IOrdenPagoRenglonBO objRenglon)
        {
            ((OrdenPagoRenglonBO)objRenglon).EventMontoIva += new OrdenPagoRenglonBO.DelegadoMontoIva(OrdenPagoBO_EventMontoIvaEliminar);
            ((OrdenPagoRenglonBO)objRenglon).EventMontoTotal += new OrdenPagoRenglonBO.DelegadoMontoTotal(OrdenPagoBO_EventMontoTotalEliminar);

            // The branch depends on whether the line has a debit. For a debit line with Monto_D
            // 100, Monto_H 0, Monto_Reten 5 and Monto_Iva 12, Total_Monto falls by 100,
            // Total_MontoReten by 100 - 0 - 5 = 95 and Total_Iva by 12, undoing what the add hook
            // applied.
            if (objRenglon.Monto_D != 0)
            {
                Total_Monto -= objRenglon.Monto_D;
                Total_MontoReten -= (objRenglon.Monto_D - objRenglon.Monto_H - objRenglon.Monto_Reten);
            }
            else
            {
                // For a credit-only line with Monto_H 40 and Monto_Reten 3, Total_Monto rises by
                // 40 and Total_MontoReten by 0 + 40 - 3 = 37, the reverse of the -37 the add hook
                // applied.
                Total_Monto += objRenglon.Monto_H;
                Total_MontoReten += (objRenglon.Monto_D + objRenglon.Monto_H - objRenglon.Monto_Reten);
            }

            Total_Iva -= objRenglon.Monto_Iva;

            base.ArmarEventosAlEliminarListaRenglones(objRenglon);
        }

        /// <summary>
        /// Runs for a line joining the list. The line's amount events are wired to the normal
        /// handlers every time, but the totals move here only when calcular is true.
        /// </summary>
        protected override void ArmarEventosAlAgregarListaRenglones(IOrdenPagoRenglonBO renglon, bool calcular)
        {
            ((OrdenPagoRenglonBO)renglon).EventMontoIva += new OrdenPagoRenglonBO.DelegadoMontoIva(OrdenPagoBO_EventMontoIva);
            ((OrdenPagoRenglonBO)renglon).EventMontoTotal += new OrdenPagoRenglonBO.DelegadoMontoTotal(OrdenPagoBO_EventMontoTotal);

            if (calcular)
            {
                // Each line adds its debit and subtracts its credit: Monto_D 100, Monto_H 0 and
                // Monto_Iva 12 raise Total_Monto by 100 and Total_Iva by 12.
                Total_Monto += renglon.Monto_D;
                Total_Monto -= renglon.Monto_H;
                Total_Iva += renglon.Monto_Iva;

                Total_MontoReten += renglon.Monto_D;
                Total_MontoReten -= renglon.Monto_H;
                // Retention works against the line's direction. With Monto_D 100 and Monto_Reten
                // 5, Total_MontoReten rises by 95; with Monto_H 40 and Monto_Reten 3, it falls by
                // 40 - 3 = 37. Any line whose Monto_H is not positive has its retention
                // subtracted.
                if (renglon.Monto_H > 0)
                    Total_MontoReten += renglon.Monto_Reten;
                else
                    Total_MontoReten -= renglon.Monto_Reten;
            }

            base.ArmarEventosAlAgregarListaRenglones(renglon, calcular);
        }

        /// <summary>
        /// Receives amounts from a line's events. A debe amount is added to both Total_Monto and
        /// Total_MontoReten, and any other amount is subtracted from both. The value is applied as
        /// given, without looking at the line's current amounts.
        /// </summary>
        private void OrdenPagoBO_EventMontoTotal(decimal valor, bool esDebe)
        {
            if (esDebe)
            {
                Total_Monto += valor;
                Total_MontoReten += valor;
            }
            else
            {
                Total_Monto -= valor;
                Total_MontoReten -= valor;
            }
        }

        private void OrdenPagoBO_EventMontoIva(decimal valor)
        {
            Total_Iva += valor;
        }

        /// <summary>
        /// Mirrors OrdenPagoBO_EventMontoTotal for lines that went through the removal hook: a debe
        /// value of 10 lowers both totals by 10 instead of raising them.
        /// </summary>
        private void OrdenPagoBO_EventMontoTotalEliminar(decimal valor, bool esDebe)
        {
            if (esDebe)
            {
                Total_Monto -= valor;
                Total_MontoReten -= valor;
            }
            else
            {
                Total_Monto += valor;
                Total_MontoReten += valor;
            }
        }

        private void OrdenPagoBO_EventMontoIvaEliminar(decimal valor)
        {
            Total_Iva -= valor;
        }

        #region ITablaBO Members

        public void AsignarPkPadre(string pkPadre)
        {
            // Going through the Pk_Ord_Num setter means a changed parent key raises
            // PropertyChanged and the key-change event, while the same key is ignored.
            Pk_Ord_Num = pkPadre;
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Writes each public property value under its own name, which is the format the
        /// serialization constructor reads back. The line collections are left out of that loop and
        /// written as separate entries.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var item in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
            {
                info.AddValue(item.Name, item.GetValue(this, null));
            }

            // A missing or empty list is written as null, together with a null listacambio, so the
            // reader can tell that no lines were saved.
            if (base.Renglones != null && base.Renglones.Lista != null && base.Renglones.Lista.Count > 0)
            {
                info.AddValue("lista", (object)base.Renglones.Lista);
                info.AddValue("listacambio", base.Renglones.ListaCambio);
            }
            else
            {
                info.AddValue("lista", null);
                info.AddValue("listacambio", null);
            }

            if (base.RenglonesEliminados != null && base.RenglonesEliminados.Lista != null && base.RenglonesEliminados.Lista.Count > 0)
                info.AddValue("lista_eliminados", (object)base.RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }

        /// <summary>
        /// Runs once deserialization has finished. Each restored line is passed back through
        /// ArmarEventosAlAgregarListaRenglones, the hook used when lines are added, so the header
        /// is attached to its lines again.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // A null Lista, which the serialization constructor leaves when no lines were saved,
            // is skipped.
            if (base.Renglones != null)
                if (base.Renglones.Lista != null)
                {
                    for (int i = 0; i < base.Renglones.Lista.Count; i++)
                    {
                        IOrdenPagoRenglonBO renglon = base.Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(renglon);
                    }
                }
        }

        #endregion
    }
}
