/*
 * Holds one purchase document as a business object mapped to the saDocumentoCompra table, with its
 * lines kept in the Renglones collection inherited from TablaConRenglonesBO. Most setters store a
 * new value, return early when it is unchanged and raise PropertyChanged, while the money setters
 * also call ActualizarMontos, which derives Monto_Imp and Total_Neto from the gross total, global
 * discount, surcharge, tax percentage and Otros1 to Otros3 unless Aut is set or
 * Desactivar_OnPropertyChanged suppresses it. Discount and surcharge exist both as percentage text
 * and as amounts, and each side rewrites the other, with the _Actualizandando flags stopping the
 * loop. The _OM properties report amounts divided by Tasa and convert back on set. GetObjectData
 * and the protected constructor move every public property plus the line lists through
 * SerializationInfo by reflection, and OnDeserialized re-attaches per-line hooks afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Drarara.Administrativo.BusinessObjects {
    /// <summary>
    /// Clase que contiene los objetos DocumentoCompraBO e IDocumentoCompraBO
    /// </summary>
    [Serializable()]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTable("saDocumentoCompra")]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Campo1",Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar,Size=20,CRUD=16)]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Campo2",Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar,Size=6,CRUD=16)]
    public class DocumentoCompraBO : TablaConRenglonesBO<DocumentoCompraRenglonBO, IDocumentoCompraRenglonBO>, IDocumentoCompraBO{

        #region Constructores

        /// <summary>
        /// Constructor protegido utilizado para la deserialización de este objeto
        /// </summary>
        /// <param name="info">información</param>
        /// <param name="context">contexto</param>
        protected DocumentoCompraBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            // Restores each writable public property by its name and declared type, skipping names
            // ending in _OM; every assignment goes through the property setter, so change
            // notifications and any recalculation wired into those setters also run during the
            // restore. SerializationInfo.GetValue throws when a name is missing from the stream,
            // so any new writable property must also be written by GetObjectData.
            foreach (System.Reflection.PropertyInfo p in this.GetType().GetProperties()) {
                if (p.CanWrite && !p.Name.EndsWith("_OM"))
                    p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            }

            // Lines are restored after the header properties; the keys lista, listacambio and
            // lista_eliminados must match those GetObjectData writes.
            Renglones.Lista = (List<IDocumentoCompraRenglonBO>)info.GetValue("lista", typeof(List<IDocumentoCompraRenglonBO>));
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            RenglonesEliminados.Lista = (List<IDocumentoCompraRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IDocumentoCompraRenglonBO>));
        }

        /// <summary>
        /// Gives the string fields empty strings, the dates today's date, amounts zero and the
        /// exchange rate 1; fields not set here, such as _codigoconsecutivo, _codigonrocontrol,
        /// _num_Comprobante, _Cod_Cta and _Des_Ban, keep the language default null.
        /// </summary>
        public DocumentoCompraBO() {
            _pk_Tipo_Doc = string.Empty;
            _pk_Nro_Doc = string.Empty;
            _nro_fact = string.Empty;
            _co_mone = string.Empty;
            _co_prov = string.Empty;
            _doc_Orig = string.Empty;
            _mov_Ban = string.Empty;
            _nro_Orig = string.Empty;
            _nro_Che = string.Empty;
            _porc_Reca = string.Empty;
            _porc_Desc_Glob = string.Empty;
            _anulado = false;
            _aut = false;
            _pagar = 0;
            _observa = string.Empty;
            // Tipo_Imp starts as '1'; setting ExistenRenglones to true later overwrites it with
            // '\0'.
            _tipo_Imp = '1';
            _fec_Reg = DateTime.Today;
            _fecha_Cheque = DateTime.Today;
            _fecCom = DateTime.Today;
            _fec_Emis = DateTime.Today;
            _fec_Venc = DateTime.Today;
            _porc_Imp = 0;
            _porc_Imp2 = 0;
            _porc_Imp3 = 0;
            // A rate of 1 makes most _OM getters return the base amount rounded to two decimals,
            // e.g. Total_Bruto 950.456 reports 950.46; Total_Neto_OM and Saldo_OM instead report 0
            // at this rate.
            _tasa = 1;
            _total_Bruto = 0;
            _monto_Des = 0;
            _monto_Rec = 0;
            _saldo = 0;
            _adicional = 0;
            _otros1 = 0;
            _otros2 = 0;
            _otros3 = 0;
            _pro_Pago = string.Empty;
            _salestax = string.Empty;
            _prov_Ter = string.Empty;
            _reng_Ter = 0;
            _tipoOrigen = 0;
            _dis_Cen = string.Empty;
            _n_Control = string.Empty;
            _signoVsTipo = '-';
            _esCasaMatriz = false;
            _co_Ban = string.Empty;
            _monto_Imp2 = 0;
            _monto_Imp3 = 0;
            // The second and third tax types start as null, unlike Tipo_Imp.
            _tipo_Imp3 = null;
            _tipo_Imp2 = null;
            _monto_Obj = 0;
            _existFacturaReg = false;
            _Redondeo = false;
            _Tipo_Redondeo = 0;
            _Valor_Redondeo = string.Empty;
            _totalNeto = 0;
            _montoCero = false;
            _pk_Temp_Giro = string.Empty;
        }

        /// <summary>
        /// Runs the default constructor first, then hands the key object to
        /// ActualizarObjetoBaseDesdeObjeto, so whatever that call assigns replaces the defaults.
        /// </summary>
        public DocumentoCompraBO(IPKDocumentoCompraBO pkDocumentoCompraBO)
            : this() {
                this.ActualizarObjetoBaseDesdeObjeto(pkDocumentoCompraBO);
        }


        #endregion

        #region Propiedades de Interface

        public string CodigoConsecutivo {
            get {
                return _codigoconsecutivo;
            }
            // Stores without raising PropertyChanged, and this property carries no column
            // attribute, unlike the mapped fields below.
            set {
                if (_codigoconsecutivo == value)
                    return;
                _codigoconsecutivo = value;
            }

        }

        public string CodigoNroControl
        {
            get
            {
                return _codigonrocontrol;
            }
            set
            {
                // Same behaviour as CodigoConsecutivo: plain storage with no notification.
                if (_codigonrocontrol == value)
                    return;
                _codigonrocontrol = value;
            }

        }


        /// <summary>
        /// Nro_Doc
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Nro_DocOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=20,  GetObjectOld = true, IsPk = true,CRUD=12)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Nro_Doc", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=20, IsPk = true,CRUD=71)]
        public string Pk_Nro_Doc {
            get {
                return _pk_Nro_Doc;
            }
            // Compares and stores the value with trailing spaces removed, so "A001  " and "A001"
            // count as the same key and nothing fires; a null value throws NullReferenceException
            // at TrimEnd. PropertyChanged fires first, then InvokeEventCambioPK receives the
            // untrimmed value.
            set {
                if (_pk_Nro_Doc == value.TrimEnd())
                    return;
                _pk_Nro_Doc = value.TrimEnd();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Nro_Doc"));
                InvokeEventCambioPK(value, "Pk_Nro_Doc");
            }
        }

        /// <summary>
        /// Tipo_Doc
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Tipo_Doc", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar , Size=6, IsPk = true,CRUD=71)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Tipo_DocOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true,CRUD=12)]
        public string Pk_Co_Tipo_Doc {
            get {
                return _pk_Tipo_Doc;
            }
            // Same trimming and event order as Pk_Nro_Doc: comparison and storage use TrimEnd, the
            // key-change event gets the raw value, and null throws.
            set {
                if (_pk_Tipo_Doc == value.TrimEnd())
                    return;
                _pk_Tipo_Doc = value.TrimEnd();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Tipo_Doc"));
                InvokeEventCambioPK(value, "Pk_Co_Tipo_Doc");
            }
        }
        
        /// <summary>
        /// Co_Prov
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Prov", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=16)]
        public string Co_Prov {
            get {
                return _co_prov;
            }
            set {
                if (_co_prov == value)
                    return;
                _co_prov = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Prov"));                
            }
        }

        /// <summary>
        /// Co_Mone
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Mone", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=6)]
        public string Co_Mone {
            get {
                return _co_mone;
            }
            set {
                if (_co_mone == value)
                    return;
                _co_mone = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mone"));                
            }
        }
        
        /// <summary>
        /// Tipo_Imp
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Tipo_Imp", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 1, Nullable = true)]
        public char? Tipo_Imp {
            get {
                return _tipo_Imp;
            }
            // Comparison is on nullable chars, so assigning null when the field is already null
            // returns without notifying.
            set {
                if (_tipo_Imp == value)
                    return;
                _tipo_Imp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Imp"));                
            }
        }

        /// <summary>
        /// Tipo_Imp2
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Tipo_Imp2", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=1,Nullable=true)]
        public char? Tipo_Imp2
        {
            get { return _tipo_Imp2; }
            set
            {
                if (_tipo_Imp2 == value)
                    return;
                _tipo_Imp2 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Imp2"));
            }
        }

        /// <summary>
        /// Tipo_Imp3
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Tipo_Imp3", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=1,Nullable=true)]
        public char? Tipo_Imp3
        {
            get { return _tipo_Imp3; }
            set
            {
                if (_tipo_Imp3 == value)
                    return;
                _tipo_Imp3 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Imp3"));
            }
        }

        /// <summary>
        /// Fec_Reg
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Fec_Reg", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime)]
        public DateTime Fec_Reg {
            get {
                return _fec_Reg;
            }
            set {
                if (_fec_Reg == value)
                    return;
                _fec_Reg = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Reg"));
            }
        }
        
        /// <summary>
        /// Fec_Emis
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Fec_Emis", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime)]
        public DateTime Fec_Emis {
            get {
                return _fec_Emis;
            }
            set {
                if (_fec_Emis == value)
                    return;
                _fec_Emis = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Emis"));
            }
        }
        
        /// <summary>
        /// Anulado
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Anulado", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Anulado {
            get {
                return _anulado;
            }
            set {
                if (_anulado == value)
                    return;
                _anulado = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Anulado"));
            }
        }

        /// <summary>
        /// Mov_Banco
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Mov_Ban", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=20)]
        public string Mov_Ban {
            get {
                return _mov_Ban;
            }
            set {
                if (_mov_Ban == value)
                    return;
                _mov_Ban = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mov_Ban"));
            }
        }
        
        /// <summary>
        /// Aut
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Aut", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Aut {
            get {
                return _aut;
            }
            set {
                if (_aut == value)
                    return;
                _aut = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aut"));
            }
        }

        /// <summary>
        /// Pagar
        /// es NRO_ORIG en la Tabla CXP_DOC
        /// Este campo tiene un uso doble.
        /// 1 - significa pendiente por pagar
        /// 0 - no significa Pagado ni por pagar
        /// 2 - Es para indicar pagado
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Pagar", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Integer)]
        public int Pagar {
            get {
                return _pagar;
            }
            set {
                if (_pagar == value)
                    return;
                _pagar = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pagar"));
            }
        }

        /// <summary>
        /// Nro_Fact
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Nro_Fact", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=20)]
        public string Nro_Fact {
            get {
                return _nro_fact;
            }
            set {
                if (_nro_fact == value)
                    return;
                _nro_fact = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Fact"));
            }
        }
        
        /// <summary>
        /// Observa
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Observa", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 120, IsDescripcion = true)]
        public string Observa {
            get {
                return _observa;
            }
            set {
                if (_observa == value)
                    return;
                _observa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Observa"));
            }
        }

        /// <summary>
        /// Doc_Orig
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Doc_Orig", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=6)]
        public string Doc_Orig {
            get {
                return _doc_Orig;
            }
            set {
                if (_doc_Orig == value)
                    return;
                _doc_Orig = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Doc_Orig"));
            }
        }
        
        /// <summary>
        /// Nro_Orig
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Nro_Orig", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=20)]
        public string Nro_Orig {
            get {
                return _nro_Orig;
            }
            set {
                if (_nro_Orig == value)
                    return;
                _nro_Orig = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Orig"));
            }
        }

        /// <summary>
        /// Tipo_Origen
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Tipo_Origen", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Integer,Nullable=false)] 
        public int Tipo_Origen {
            get {
                return _tipoOrigen;
            }
            set {
                if (_tipoOrigen == value)
                    return;
                _tipoOrigen = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Origen"));
            }
        }

        /// <summary>
        /// Nro_Che
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Nro_Che", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=20)]
        public string Nro_Che {
            get {
                return _nro_Che;
            }
            set {
                if (_nro_Che == value)
                    return;
                _nro_Che = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Che"));
            }
        }

        /// <summary>
        /// Tasa
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Tasa", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Tasa {
            get {
                return _tasa;
            }
            // Changing the rate neither rescales stored amounts nor recalculates totals; it only
            // changes what the _OM properties report, e.g. Total_Bruto 7300 shows 200 at rate 36.5
            // and 100 at rate 73. The notification is suppressed while
            // Desactivar_OnPropertyChanged is true.
            set {
                if (_tasa != value) {
                    _tasa = value;
                    if (!Desactivar_OnPropertyChanged)
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tasa"));
                }

                
            }
        }

        /// <summary>
        /// Porc_Imp
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Porc_Imp", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Imp {
            get {
                return _porc_Imp;
            }
            // Recalculates Monto_Imp and Total_Neto from the new percentage unless
            // Desactivar_OnPropertyChanged is true, and ActualizarMontos itself does nothing when
            // Aut is set; PropertyChanged for Porc_Imp fires in every case, after any
            // recalculation.
            set {
                if (_porc_Imp == value)
                    return;
                _porc_Imp = value;
                    if (!Desactivar_OnPropertyChanged)
                        ActualizarMontos();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Imp"));
                
            }
        }

        /// <summary>
        /// Porc_Imp2
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Porc_Imp2", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Imp2 {
            get {
                return _porc_Imp2;
            }
            set {
                if (_porc_Imp2 == value)
                    return;
                _porc_Imp2 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Imp2"));
            }
        }

        /// <summary>
        /// Porc_Imp3
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Porc_Imp3", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Imp3 {
            get {
                return _porc_Imp3;
            }
            set {
                if (_porc_Imp3 == value)
                    return;
                _porc_Imp3 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Imp3"));
            }
        }

        /// <summary>
        /// Monto_Imp
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Monto_Imp", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto_Imp {
            get {
                return _monto_Imp;
            }
            // ActualizarMontos assigns this property with a value rounded to two decimals, and
            // each change also writes Monto_ImpOriginal before notifying.
            set {
                if (_monto_Imp != value) {
                    Monto_ImpOriginal = value - _monto_ImpOriginal;
                    _monto_Imp = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Imp"));
                }
            }
        }



        /// <summary>
        /// Tax amount in the other currency: _monto_Imp divided by Tasa and rounded to two
        /// decimals, e.g. 365 at rate 36.5 gives 10.00. The setter ignores assignments, and the _OM
        /// suffix keeps the deserializing constructor from writing it; a Tasa of 0 makes the getter
        /// throw DivideByZeroException.
        /// </summary>
        public decimal Monto_Imp_OM{
            get {
                return System.Math.Round(_monto_Imp / _tasa,2);
            }
            set {
            }
        }


        /// <summary>
        /// Monto_Imp2
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Monto_Imp2", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto_Imp2 {
            get {
                return _monto_Imp2;
            }
            set {
                if (_monto_Imp2 == value)
                    return;
                // While Desactivar_OnPropertyChanged is true, the new value is stored without
                // notifying.
                _monto_Imp2 = value;
                if (!Desactivar_OnPropertyChanged)
                {
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Imp2"));
                }                
            }
        }

        /// <summary>
        /// Monto_Imp3
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Monto_Imp3", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto_Imp3
        {
            get {
                return _monto_Imp3;
            }
            // Like Monto_Imp2, this amount never triggers ActualizarMontos, and ActualizarMontos
            // does not add either of them into Total_Neto.
            set {
                if (_monto_Imp3 == value)
                    return;
                _monto_Imp3 = value;
                if (!Desactivar_OnPropertyChanged)
                {
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Imp3"));
                }                
            }
        }

        /// <summary>
        /// Total_Bruto
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Total_Bruto", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Total_Bruto {
            get {
                return _total_Bruto;
            }
            // A new gross total recomputes tax and net through ActualizarMontos unless
            // Desactivar_OnPropertyChanged or Aut is set. The discount and surcharge amounts are
            // not rederived from their percentage text here, so Monto_Desc_Glob keeps its old
            // amount when the gross total moves.
            set {
                if (_total_Bruto == value)
                    return;
                _total_Bruto = value;
                if (!Desactivar_OnPropertyChanged)
                    if(!_aut)
                    ActualizarMontos();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Bruto"));
            }
        }


        /// <summary>
        /// Total_Bruto_OM
        /// </summary>
        public decimal Total_Bruto_OM
        {
            // Gross total in the other currency, e.g. 7300 at rate 36.5 gives 200.00.
            get
            {
                return System.Math.Round(_total_Bruto / _tasa, 2);
            }
            set
            {
                // Converts back by multiplying by Tasa and rounding to two decimals before
                // comparing, e.g. 200 at rate 36.5 stores 7300.00; the recalculation follows the
                // same rules as Total_Bruto, and the notification is raised under the name
                // Total_Bruto.
                decimal value_convertido = System.Math.Round(value * _tasa, 2);
                if (_total_Bruto == value_convertido)
                    return;
                _total_Bruto = value_convertido;
                if (!Desactivar_OnPropertyChanged)
                    if (!_aut)
                        ActualizarMontos();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Bruto"));
            }
        }



        /// <summary>
        /// Taxable base used by ActualizarMontos: gross plus surcharge minus discount, rounded to
        /// two decimals and cached in _totalSinImpuesto on every read, e.g. 1000 + 50 - 100 gives
        /// 950.00.
        /// </summary>
        public decimal TotalSinImpuesto
        {
            get
            {
                _totalSinImpuesto = decimal.Round(_total_Bruto + _monto_Rec - _monto_Des, 2);
                return _totalSinImpuesto;
            }
        }

        public decimal TotalSinImpuesto_OM
        {
            get
            {
                // Divides the unrounded base by Tasa and rounds once, e.g. 950 at rate 36.5 gives
                // 26.03.
                decimal valor = (_total_Bruto + _monto_Rec - _monto_Des);
                return System.Math.Round(valor / _tasa,2);
            }
            set
            {
            }
        }




        /// <summary>
        /// Porc_Desc_Glob
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Porc_Desc_Glob", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=15)]
        public string Porc_Desc_Glob {
            get {
                return _porc_Desc_Glob;
            }
            // Holds the discount as percentage text. Unless Desactivar_OnPropertyChanged is true
            // or _ActualizandandoDescGlobal shows the text is being written back from the amount,
            // the amount is derived from it and the gross total by
            // FuncionalidadesBO.CalcularMontoPorcentaje, rounded to five decimals and assigned
            // through Monto_Desc_Glob, so tax and net follow.
            set {
                if (_porc_Desc_Glob == value)
                    return;
                _porc_Desc_Glob = value;
                if (!Desactivar_OnPropertyChanged)
                    if (!_ActualizandandoDescGlobal)
                        Monto_Desc_Glob = Math.Round(FuncionalidadesBO.CalcularMontoPorcentaje(_porc_Desc_Glob, _total_Bruto, true), 5);
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Desc_Glob"));

            }
        }

        /// <summary>
        /// Monto_Desc_Glob
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Monto_Desc_Glob", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto_Desc_Glob {
            get
            {
                return _monto_Des;
            }
            // Stored in _monto_Des, which TotalSinImpuesto subtracts. A new amount first rewrites
            // Porc_Desc_Glob as its share of the gross total, then recalculates tax and net; both
            // steps are skipped while Desactivar_OnPropertyChanged is true, and the notification
            // fires either way.
            set {
                if (_monto_Des == value)
                    return;
                _monto_Des = value;
                if (!Desactivar_OnPropertyChanged)
                {
                    ActualizandoDescuentoGlobal();
                    ActualizarMontos();
                }
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Desc_Glob"));
            }
        }

        /// <summary>
        /// Monto_Desc_Glob_OM
        /// </summary>
        public decimal Monto_Desc_Glob_OM
        {
            get
            {
                // Discount in the other currency, e.g. 365 at rate 36.5 gives 10.00.
                return System.Math.Round(_monto_Des / _tasa, 2);
            }
            set
            {
                // Converts to the base currency by multiplying by Tasa and rounding to two
                // decimals, e.g. 10 at rate 36.5 gives 365.00, then assigns through
                // Monto_Desc_Glob, whose setter rewrites the percentage and the totals.
                decimal _nuevo_valor = System.Math.Round(value * _tasa, 2);
                if (_monto_Des == _nuevo_valor)
                    return;
                Monto_Desc_Glob = _nuevo_valor;
                if (!Desactivar_OnPropertyChanged)
                {
                    ActualizandoDescuentoGlobal();
                    ActualizarMontos();
                }

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Desc_Glob"));

            }
        }



        /// <summary>
        /// Porc_Reca
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Porc_Reca", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=15)]
        public string Porc_Reca {
            get {
                return _porc_Reca;
            }
            // Surcharge counterpart of Porc_Desc_Glob: unless disabled or
            // _ActualizandandoRecaGlobal is set, the text is turned into an amount against the
            // gross total, rounded to five decimals and passed to Monto_Reca.
            set {
                if (_porc_Reca == value)
                    return;
                _porc_Reca = value;
                if (!Desactivar_OnPropertyChanged)
                    if (!_ActualizandandoRecaGlobal)
                        Monto_Reca = Math.Round(FuncionalidadesBO.CalcularMontoPorcentaje(_porc_Reca, _total_Bruto, true), 5);
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Reca"));

            }
        }
        
        /// <summary>
        /// Monto_Reca
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Monto_Reca", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto_Reca {
            get
            {
                return _monto_Rec;
            }
            // Stored in _monto_Rec, which TotalSinImpuesto adds. A new amount rewrites Porc_Reca
            // as its share of the gross total and then recalculates tax and net, unless
            // Desactivar_OnPropertyChanged is true.
            set {
                if (_monto_Rec == value)
                    return;
                _monto_Rec = value;
                if (!Desactivar_OnPropertyChanged)
                {
                    ActualizandoRecargoGlobal();
                    ActualizarMontos();
                }
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Reca"));                
            }
        }

        /// <summary>
        /// Monto_Reca_OM
        /// </summary>
        public decimal Monto_Reca_OM
        {
            get
            {
                return System.Math.Round(_monto_Rec / _tasa, 2);
            }
            set
            {
                // Converts with the rate and rounds to two decimals, then writes _monto_Rec
                // directly and runs the percentage rewrite and recalculation itself; the
                // notification uses the name Monto_Reca.
                decimal _nuevo_valor = System.Math.Round(value * _tasa, 2);
                if (_monto_Rec == _nuevo_valor)
                    return;
                _monto_Rec = _nuevo_valor;
                if (!Desactivar_OnPropertyChanged)
                {
                    ActualizandoRecargoGlobal();
                    ActualizarMontos();
                }
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Reca"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("ExistFacturaReg", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = false,CRUD=2)]
        public bool ExistFacturaReg
        {
            get
            {
                return _existFacturaReg;
            }
            set
            {
                if (_existFacturaReg == value)
                    return;
                _existFacturaReg = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExistFacturaReg"));
            }
        }


        /// <summary>
        /// Not a column of its own: the getter sums the three Otros amounts through their
        /// properties.
        /// </summary>
        public decimal Monto_Otr {
            get{
                return Otros1 + Otros2 + Otros3;
            }
            set
            {
                // Assigning puts the whole amount in Otros1 after zeroing Otros2 and Otros3
                // through their setters, each of which may run ActualizarMontos. E.g. Otros 5, 3,
                // 2 set to 5 leaves 5, 0, 0 and returns before notifying Monto_Otr, because Otros1
                // already equals 5.
                Otros2 = 0;
                Otros3 = 0;
                if (_otros1 == value)
                    return;
                Otros1 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Otr"));                
            }
        }

        /// <summary>
        /// Monto_Otr_OM
        /// </summary>
        public decimal Monto_Otr_OM
        {
            get
            {
                // Adds the three already rounded _OM values, so it can differ from the sum divided
                // by Tasa by a cent, e.g. Otros1 = Otros2 = 1 at rate 3 gives 0.33 + 0.33 = 0.66
                // rather than 0.67.
                return (Otros1_OM + Otros2_OM + Otros3_OM);
            }
            set
            {
                // Same rule as Monto_Otr in the other currency: the second and third amounts
                // become 0 and the whole value goes into Otros1_OM, with the equality check made
                // against the converted Otros1.
                Otros2_OM = 0;
                Otros3_OM = 0;
                if (Otros1_OM == value)
                    return;
                Otros1_OM = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Otr_OM"));
            }
        }


        /// <summary>
        /// Total_Neto
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Total_Neto", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Total_Neto {
            get {
                return _totalNeto;
            }
            set {
                // object.Equals on two decimals compares their values, so 100 and 100.00 count as
                // equal and nothing changes.
                if (object.Equals(_totalNeto, value))
                    return;
                // Saldo follows the net total only while it still equals the old net, that is
                // while nothing has been paid: net 100, saldo 100, new net 120 gives saldo 120,
                // but saldo 40 stays 40. _saldo is written directly, so no Saldo notification
                // fires.
                if (object.Equals(_saldo, _totalNeto))
                    _saldo = value;
                _totalNeto = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total_Neto"));

                
            }
        }

        /// <summary>
        /// Total_Neto_OM
        /// </summary>
        public decimal Total_Neto_OM {
            get {
                // Returns 0 when Tasa is exactly 1, otherwise the net divided by the rate rounded
                // to two decimals; the setter ignores assignments.
                if (_tasa == 1)
                {
                    return 0;
                }
                else
                    return System.Math.Round(_totalNeto / _tasa, 2);
            }
            set {
            }
        }
        
        /// <summary>
        /// Saldo
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Saldo", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Saldo {
            get {
                return _saldo;
            }
            set {
                if (_saldo == value)
                    return;
                _saldo = value;
                
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Saldo"));
            }
        }

        /// <summary>
        /// Saldo_OM
        /// </summary>
        public decimal Saldo_OM
        {
            get
            {
                // Same rule as Total_Neto_OM: 0 at rate 1, otherwise the balance divided by Tasa,
                // e.g. 730 at rate 36.5 gives 20.00.
                if (_tasa == 1)
                {
                    return 0;
                }
                else
                    return System.Math.Round(_saldo / _tasa, 2);
            }
            set
            {
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("FecCom", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime,CRUD=2)]
        public DateTime FecCom
        {
            get
            {
                return _fecCom;
            }
            set
            {
                if (_fecCom == value)
                    return;
                _fecCom = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FecCom"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("NumCom", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Integer,CRUD=2)]
        public int NumCom
        {
            get
            {
                return _numCom;
            }
            set
            {
                if (_numCom == value)
                    return;
                _numCom = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NumCom"));
            }
        }


        /// <summary>
        /// This column mapping carries no Size, unlike the other text columns.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Dis_Cen", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar)]
        public string Dis_Cen {
            get {
                return _dis_Cen;


            }
            set
            {
                if (_dis_Cen == value)
                    return;
                _dis_Cen = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
            }
        }


        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Adicional", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Adicional {
            get {
                return _adicional;
            }
            set {
                if (_adicional == value)
                    return;
                _adicional = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Adicional"));
            }
        }


        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Otros1", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Otros1 {
            get {
                return _otros1;
            }
            set {
                if (_otros1 == value)
                    return;
                // Each Otros amount is added into Total_Neto by ActualizarMontos, so a change
                // recalculates unless Desactivar_OnPropertyChanged is true; the notification fires
                // in both cases.
                _otros1 = value;
                if (!Desactivar_OnPropertyChanged)
                    ActualizarMontos();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros1"));                
            }
        }


        /// <summary>
        /// Otros1_OM
        /// </summary>
        public decimal Otros1_OM
        {
            get
            {
                return System.Math.Round(_otros1 / _tasa, 2);
            }
            set
            {
                // Stores the value times Tasa rounded to two decimals, e.g. 10 at rate 4.5 stores
                // 45.00, then recalculates and notifies under the name Otros1.
                decimal _nuevo_valor = System.Math.Round(value * _tasa, 2);
                if (_otros1 == _nuevo_valor)
                    return;
                _otros1 = _nuevo_valor;
                if (!Desactivar_OnPropertyChanged)
                    ActualizarMontos();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros1"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Otros2", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Otros2 {
            get {
                return _otros2;
            }
            set {
                if (_otros2 == value)
                    return;
                _otros2 = value;
                if (!Desactivar_OnPropertyChanged)
                    ActualizarMontos();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros2"));
                
            }
        }


        /// <summary>
        /// Otros2_OM
        /// </summary>
        public decimal Otros2_OM
        {
            get
            {
                return System.Math.Round(_otros2 / _tasa, 2);
            }
            set
            {
                // Same conversion as Otros1_OM, applied to the second amount and notified as
                // Otros2.
                decimal _nuevo_valor = System.Math.Round(value * _tasa, 2);
                if (_otros2 == _nuevo_valor)
                    return;
                _otros2 = _nuevo_valor;
                if (!Desactivar_OnPropertyChanged)
                    ActualizarMontos();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros2"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Otros3", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Otros3 {
            get {
                return _otros3;
            }
            set {
                if (_otros3 == value)
                    return;
                _otros3 = value;
                if (!Desactivar_OnPropertyChanged)
                    ActualizarMontos();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros3"));
                
            }
        }


        /// <summary>
        /// Otros3_OM
        /// </summary>
        public decimal Otros3_OM
        {
            get
            {
                return System.Math.Round(_otros3 / _tasa, 2);
            }
            set
            {
                // Same conversion as Otros1_OM, applied to the third amount and notified as
                // Otros3.
                decimal _nuevo_valor = System.Math.Round(value * _tasa, 2);
                if (_otros3 == _nuevo_valor)
                    return;
                _otros3 = _nuevo_valor;
                if (!Desactivar_OnPropertyChanged)
                    ActualizarMontos();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros3"));
                
            }
        }

        /// <summary>
        /// N_Control
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("N_Control", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=20)]
        public string N_Control {
            get {
                return _n_Control;
            }
            set {
                if (_n_Control == value)
                    return;
                _n_Control = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("N_Control"));
            }
        }


        /// <summary>
        /// Salestax
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Salestax", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 8)]
        public string Salestax {
            get {
                return _salestax;
            }
            set {
                if (_salestax == value)
                    return;
                _salestax = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Salestax"));
            }
        }

        /// <summary>
        /// Prov_Ter
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Prov_Ter", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size=16)]
        public string Prov_Ter {
            get {
                return _prov_Ter;
            }
            set {
                if (_prov_Ter == value)
                    return;
                _prov_Ter = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Prov_Ter"));
            }
        }
        

        /// <summary>
        /// Reng_Ter
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Reng_Ter", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Integer)]
        public int Reng_Ter {
            get {
                return _reng_Ter;
            }
            set {
                if (_reng_Ter == value)
                    return;
                _reng_Ter = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reng_Ter"));
            }
        }
        
        /// <summary>
        /// Pro_Pago
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Pro_Pago", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar)]
        public string Pro_Pago {
            get {
                return _pro_Pago;
            }
            set {
                if (_pro_Pago == value)
                    return;
                _pro_Pago = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pro_Pago"));
            }
        }

        /// <summary>
        /// Fec_Venc
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Fec_Venc", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Venc {
            get {
                return _fec_Venc;
            }
            set {
                if (_fec_Venc == value)
                    return;
                _fec_Venc = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Venc"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("SignoVsTipo", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=1,Nullable=false,CRUD=2)]
        public Char SignoVsTipo
        {
            get
            {
                return _signoVsTipo;
            }
            set
            {
                if (_signoVsTipo == value)
                    return;
                _signoVsTipo = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SignoVsTipo"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("EsCasaMatriz", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = false,CRUD=2)]
        public bool EsCasaMatriz
        {
            get
            {
                return _esCasaMatriz;
            }
            set
            {
                if (_esCasaMatriz == value)
                    return;
                _esCasaMatriz = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EsCasaMatriz"));
            }
        }

        /// <summary>
        /// Co_Ban
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Ban", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 6, Nullable = false, CRUD = 2)]
        public string Co_Ban
        {
            get
            {
                return _co_Ban;
            }
            set
            {
                if (_co_Ban == value)
                    return;
                _co_Ban = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Ban"));
            }
        }

        /// <summary>
        /// Des_Ban
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Des_Ban", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 6, Nullable = false, CRUD = 2)]
        public string Des_Ban
        {
            get
            {
                return _Des_Ban;
            }
            set
            {
                if (_Des_Ban == value)
                    return;
                _Des_Ban = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Ban"));
            }
        }


        /// <summary>
        /// Num_Comprobante
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Num_Comprobante", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 14, Nullable = true)]
        public string Num_Comprobante
        {
            get
            {
                return _num_Comprobante;
            }
            set
            {
                if (_num_Comprobante == value)
                    return;
                _num_Comprobante = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Num_Comprobante"));
            }
        }

        public string Status
        {
            get {
                string statusStr;
                // Derived on each read, not stored: a new object always reports Pendiente.
                if (this.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Nuevo)
                {
                    statusStr = "Pendiente";
                }
                else 
                {
                    // For existing objects a positive balance reports Pendiente, while zero or
                    // negative reports Pagado.
                    statusStr = _saldo > 0 ? "Pendiente" : "Pagado";
                    if (_saldo == 0)
                        statusStr = "Pagado";
                }
                
                return statusStr;
            }
        }

        public IFuncionesBO FuncionalidadesBO
        {
            get
            {
                // Creates one FuncionesBO per document on first use with double-checked locking;
                // Padlock is static, so all documents share the lock while each keeps its own
                // instance.
                if (_funciones == null)
                {
                    lock (Padlock)
                    {
                        if (_funciones == null)
                            _funciones = new FuncionesBO();
                    }
                }
                return _funciones;
            }
        }

        /// <summary>
        /// fecha_Cheque
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("fecha_che", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, Size = 15,CRUD=2)]
        public DateTime Fecha_Cheque
        {
            get
            {
                return _fecha_Cheque;
            }
            set
            {
                if (_fecha_Cheque == value)
                    return;
                _fecha_Cheque = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fecha_che"));
            }
        }


        /// <summary>
        /// Cod_cta 
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Cod_cta ", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 15,CRUD=2)]
        public string Cod_Cta
        {
            get
            {
                return _Cod_Cta;
            }
            set
            {
                if (_Cod_Cta == value)
                    return;
                _Cod_Cta = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_cta"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("ExisteDocReng", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean,Nullable=false,CRUD=2)]
        public bool ExisteDocReng{
            get
            {
                return _existeDOCReng;
            }
            set
            {
                // This setter, like those of ExistePagoRetenIva, ExistePagoRetenIslr, PagarParEmp,
                // Monto_Obj and the two Aplica flags, stores without raising PropertyChanged.
                if (_existeDOCReng == value)
                    return;
                _existeDOCReng = value;
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("ExistePagoRetenIva", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExistePagoRetenIva
        {
            get
            {
                return _existePagoRetenIva;
            }
            set
            {
                if (_existePagoRetenIva == value)
                    return;
                _existePagoRetenIva = value;
            }
        }
        
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("ExistePagoRetenIslr", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExistePagoRetenIslr
        {
            get
            {
                return _existePagoRetenIslr;
            }
            set
            {
                if (_existePagoRetenIslr == value)
                    return;
                _existePagoRetenIslr = value;
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("PagarParEmp", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean,Nullable=false,CRUD=2)]
        public bool PagarParEmp
        {
            get
            {
                return _pagarParEmp;
            }
            set
            {
                if (_pagarParEmp == value)
                    return;
                _pagarParEmp = value;
            }
        }


        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Monto_Obj", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal Monto_Obj
        {
            get
            {
                return _monto_Obj;
            }
            set
            {
                if (_monto_Obj == value)
                    return;
                _monto_Obj = value;
            }
        }








        /// <summary>
        /// Carries no column attribute; the Monto_Imp setter writes it each time the tax amount
        /// changes.
        /// </summary>
        public decimal Monto_ImpOriginal
        {
            get
            {
                return _monto_ImpOriginal;
            }
            set
            {

                if (_monto_ImpOriginal != value)
                {
                    _monto_ImpOriginal = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_ImpOriginal"));
                }
            }
        }



        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Aplica_DxPP_Compra", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Aplica_DxPP_Compra
        {
            get
            {
                return _aplica_DxPP_Compra;
            }
            set
            {
                if (_aplica_DxPP_Compra == value)
                    return;
                _aplica_DxPP_Compra = value;
            }
        }


        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Aplica_RIva_Compra", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Aplica_RIva_Compra
        {
            get
            {
                return _aplica_RIva_Compra;
            }
            set
            {
                if (_aplica_RIva_Compra == value)
                    return;
                _aplica_RIva_Compra = value;
            }
        }




        /// <summary>
        /// Valores para agregar al documento de redondeo
        /// </summary>
        public bool Redondeo
	    {
		    // The rounding settings carry no column attributes, and each setter notifies only on a
		    // real change.
		    get { return _Redondeo;}
		    set { 
                if (_Redondeo == value)
                    return;
                 _Redondeo = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Redondeo"));
            }
	    }
 
        public int Tipo_Redondeo
 	{
     		get { return _Tipo_Redondeo;}
     		set { 
                if (_Tipo_Redondeo == value)
                    return;
                _Tipo_Redondeo = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Redondeo"));
            }
 	    }
        public string Valor_Redondeo
        {
            get { return _Valor_Redondeo; }
            set
            {
                if (_Valor_Redondeo != value)
                {

                    _Valor_Redondeo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Valor_Redondeo"));
                }
            }


        }


        public string Pk_Temp_Giro
        {
            get
            {
                return _pk_Temp_Giro;
            }
            // Stores without raising PropertyChanged and has no column attribute.
            set
            {
                if (_pk_Temp_Giro != value)
                    _pk_Temp_Giro = value;
            }

        }



        #endregion

        #region Funciones Internas del Sistema


        /// <summary>
        /// Actualiza el monto del impuesto, neto, en caso de que alguno fuera nulo coloca 0
        /// </summary>
        public void ActualizarMontos()
        {
            // Does nothing when Aut is true, so such documents keep whatever tax and net were
            // assigned. _ActualizandoMontos makes any nested call, made while Monto_Imp or
            // Total_Neto are being set, return at once.
            if (!_aut)
            {
                if (_ActualizandoMontos)
                    return;
                _ActualizandoMontos = true;
                // Tax is the taxable base times Porc_Imp percent, rounded to two decimals, e.g.
                // base 950 at 16 gives 152.00; net adds that tax and Otros1 to Otros3, so with
                // Otros totalling 10 the net becomes 1112.00. Monto_Imp2 and Monto_Imp3 are not
                // added.
                Monto_Imp = System.Math.Round(((TotalSinImpuesto) * Porc_Imp / 100), 2);
                Total_Neto = TotalSinImpuesto + Monto_Imp + Otros1 + Otros2 + Otros3;
                // The flag is reset only when both assignments complete; if a setter or handler
                // throws, it stays true and later calls return without recalculating.
                _ActualizandoMontos = false;

            }
        }

        /// <summary>
        /// Rewrites Porc_Desc_Glob as the discount's share of the gross total, rounded to two
        /// decimals, e.g. 150 on 1000 gives 15. While _ActualizandandoDescGlobal is true the
        /// Porc_Desc_Glob setter does not turn the text back into an amount, which would otherwise
        /// reenter Monto_Desc_Glob.
        /// </summary>
        private void ActualizandoDescuentoGlobal()
        {
            if (!_aut)
            {
                _ActualizandandoDescGlobal = true;
                // Copies the current culture and forces '.' as the decimal separator, so the
                // percentage text always uses a dot whatever the regional settings.
                CultureInfo culture = new CultureInfo(CultureInfo.CurrentCulture.LCID);
                culture.NumberFormat.NumberDecimalSeparator = ".";
                // With a zero gross total the percentage text is left as it was, avoiding a
                // division by zero; a computed 0 clears it to an empty string.
                if (_total_Bruto != 0)
                {
                    decimal dpDescGlobal = System.Math.Round(((_monto_Des * 100)/_total_Bruto),2);
                    if (dpDescGlobal == 0)
                        Porc_Desc_Glob = string.Empty;
                    else
                        Porc_Desc_Glob = dpDescGlobal.ToString(culture);
                }
                _ActualizandandoDescGlobal = false;
            }
        }


        /// <summary>
        /// Surcharge counterpart of ActualizandoDescuentoGlobal, e.g. 50 on 1000 writes 5 into
        /// Porc_Reca, with _ActualizandandoRecaGlobal guarding the Porc_Reca setter.
        /// </summary>
        private void ActualizandoRecargoGlobal()
        {
            if (!_aut)
            {
                _ActualizandandoRecaGlobal = true;
                // Forces a dot as decimal separator, as in the discount routine.
                CultureInfo culture = new CultureInfo(CultureInfo.CurrentCulture.LCID);
                culture.NumberFormat.NumberDecimalSeparator = ".";
                // Zero gross total leaves the text untouched; a computed 0 clears it.
                if (_total_Bruto != 0)
                {
                    decimal dpRecaGlobal = System.Math.Round(((_monto_Rec * 100) / _total_Bruto), 2);
                    if (dpRecaGlobal == 0)
                        Porc_Reca = string.Empty;
                    else
                        Porc_Reca = dpRecaGlobal.ToString(culture);
                }
                _ActualizandandoRecaGlobal = false;
            }
        }


        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("ExistenRenglones", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Boolean, Nullable = true, CRUD = 2)]
        public bool ExistenRenglones
        {
            get
            {
                return _existenRenglones;
            }
            set
            {
                if (_existenRenglones == value)
                    return;
                _existenRenglones = value;

                // Setting true clears _tipo_Imp to '\0' directly, so no Tipo_Imp notification
                // fires; setting false leaves the tax type as it was.
                if (_existenRenglones)
                    _tipo_Imp = '\0';

               OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExistenRenglones"));
           }

        }

        /// <summary>
        /// Metodo ejecutado al finalizar la deserialziacion de este objeto
        /// </summary>
        /// <param name="context">contexto de serializacion/deserializacion</param>
        [OnDeserialized()]
        private void OnDeserialized(StreamingContext context) {
            // Runs after deserialization completes and calls ArmarEventosAlAgregarListaRenglones
            // on each restored line; a null Renglones or a null list is skipped.
            if(Renglones!=null)
                if (Renglones.Lista != null) {
                    foreach (IDocumentoCompraRenglonBO r in Renglones.Lista) {
                        ArmarEventosAlAgregarListaRenglones(r);
                    }
                }
        }

        /// <summary>
        /// Funcion utilizada para serializar este objeto en una sesión y su posterior recuperacion
        /// </summary>
        /// <param name="info">información</param>
        /// <param name="context">contexto</param>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            // Writes every public property, including read-only and derived ones. Only writable
            // ones, apart from the derived _OM ones, are read back by the deserializing constructor.
            foreach (System.Reflection.PropertyInfo p in this.GetType().GetProperties()) {
                // Getters run at this moment, so derived values such as Status and the _OM amounts
                // are written too, and a Tasa of 0 makes the _OM getters throw
                // DivideByZeroException here.
                info.AddValue(p.Name, p.GetValue(this, null));
            }
            // listacambio is written only when Renglones exists; lista is null without it, and
            // lista_eliminados is written as null when there is no removed-lines collection.
            if (Renglones != null) {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);
            info.AddValue("lista_eliminados", RenglonesEliminados != null ? RenglonesEliminados.Lista : null);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Días de vencimiento
        /// </summary>
        public int Dias_Venc
        {
            get
            {
                // These properties carry no column attribute, and their setters store every
                // assignment without comparing or notifying.
                return _diasVenc;
            }
            set
            {
                _diasVenc = value;
            }

        }

        public bool IgnorarPagoRetencion
        {
            get
            {
                return _ignorarPagoRetencion;
            }
            set
            {
                _ignorarPagoRetencion = value;
            }
        }

        public bool NoMostrarMensajPagoRetencion
        {
            get
            {
                return _noMostrarMensajPagoRetencion;
            }
            set
            {
                _noMostrarMensajPagoRetencion = value;
            }
        }

        public bool UtilizarNumeroComprobanteNuevo
        {
            get
            {
                return _utilizarNumeroComprobanteNuevo;
            }
            set
            {
                _utilizarNumeroComprobanteNuevo = value;
            }
        }

        public bool GeneradoRetencionDocumento
        {
            get
            {
                return _generadoRetencionDocumento;
            }
            set
            {
                _generadoRetencionDocumento = value;
            }
        }
        public bool MontoCero
        {
            get
            {
                // Reads _esMontoCero, which starts false.
                return _esMontoCero;
            }
            set
            {
                _esMontoCero = value;
            }
        }
        #endregion

        #region Variables Miembros

        private string _codigoconsecutivo;
        private string _codigonrocontrol;
        private bool _montoCero;
        /// <summary>
        /// Static, so every DocumentoCompraBO shares this one lock object for the lazy
        /// FuncionalidadesBO creation.
        /// </summary>
        private static readonly object Padlock= new object();
        private string _pk_Tipo_Doc;
        private string _pk_Nro_Doc;
        private string _nro_fact;
        private string _co_mone;
        private string _co_prov;
        private string _doc_Orig;
        private string _mov_Ban;
        private string _nro_Orig;
        private string _nro_Che;
        /// <summary>
        /// Percentage text for the surcharge, written with a dot separator by
        /// ActualizandoRecargoGlobal.
        /// </summary>
        private string _porc_Reca;
        /// <summary>
        /// Percentage text for the global discount, paired with the amount in _monto_Des.
        /// </summary>
        private string _porc_Desc_Glob;
        private bool _anulado;
        /// <summary>
        /// When true, ActualizarMontos and the Total_Bruto recalculation are skipped, as are both
        /// percentage rewrites.
        /// </summary>
        private bool _aut;
        private int _pagar;
        private string _observa;
        private char? _tipo_Imp;
        private DateTime _fec_Reg;
        private DateTime _fec_Emis;
        private DateTime _fec_Venc;
        private decimal _porc_Imp;
        private decimal _porc_Imp2;
        private decimal _porc_Imp3;
        /// <summary>
        /// Divisor for every _OM getter and multiplier for every _OM setter.
        /// </summary>
        private decimal _tasa;
        private decimal _total_Bruto;
        /// <summary>
        /// Backing value of Monto_Desc_Glob and Monto_Desc_Glob_OM, subtracted in TotalSinImpuesto.
        /// </summary>
        private decimal _monto_Des;
        /// <summary>
        /// Backing value of Monto_Reca and Monto_Reca_OM, added in TotalSinImpuesto.
        /// </summary>
        private decimal _monto_Rec;
        /// <summary>
        /// Kept equal to _totalNeto by the Total_Neto setter while the two match.
        /// </summary>
        private decimal _saldo;
        private decimal _adicional;
        private decimal _otros1;
        private decimal _otros2;
        private decimal _otros3;
        private string _pro_Pago;
        private string _salestax;
        private string _prov_Ter;
        private int _reng_Ter;
        private Int32 _tipoOrigen;
        private DateTime _fecCom;
        private Int32 _numCom;        
        private string _dis_Cen;
        private string _n_Control;
        private char _signoVsTipo;
        private Boolean _esCasaMatriz;
        private string _co_Ban;
        private IFuncionesBO _funciones;
        private DateTime _fecha_Cheque;
        private string _num_Comprobante;
        private decimal _totalNeto;
        /// <summary>
        /// Refreshed on every TotalSinImpuesto read; not read elsewhere in this class.
        /// </summary>
        private decimal _totalSinImpuesto;
        private decimal _monto_Imp2;
        private decimal _monto_Imp3;

        private char? _tipo_Imp3;
        private char? _tipo_Imp2;
        private decimal _monto_Imp;
        private decimal _monto_ImpOriginal;

        private bool _existeDOCReng;

        private bool _pagarParEmp;
        private decimal _monto_Obj;

        private bool _existFacturaReg;

        private bool _aplica_DxPP_Compra;
        private bool _aplica_RIva_Compra;
	

        private bool _Redondeo;
        private int _Tipo_Redondeo;
        private string _Valor_Redondeo;

        private bool _existePagoRetenIva;
        private bool _existePagoRetenIslr;



        private string _Cod_Cta;
        private string _Des_Ban;

        /// <summary>
        /// Set while the percentage text is rewritten from an amount, so the percentage setters do
        /// not derive the amount back.
        /// </summary>
        private bool _ActualizandandoDescGlobal = false;
        private bool _ActualizandandoRecaGlobal = false;

        /// <summary>
        /// Reentry guard for ActualizarMontos.
        /// </summary>
        private bool _ActualizandoMontos=false;

        
        
        #endregion

        #region My Codigo


        private bool _existenRenglones;
        private int _diasVenc;
        private string _pk_Temp_Giro;

        
        #endregion

        private bool _ignorarPagoRetencion;
        private bool _noMostrarMensajPagoRetencion;
        private bool _utilizarNumeroComprobanteNuevo;
        private bool _generadoRetencionDocumento;
        /// <summary>
        /// Backing value of MontoCero.
        /// </summary>
        private bool _esMontoCero=false;
    }

}
