/*
 * Holds one row of the saPagoDocReng table as a serializable object: codes, dates, amounts, flags
 * and two lists of child retention rows, each column property mapped by DatabaseColumnAttribute.
 * Most setters ignore an unchanged value, signal "Renglones" when a row-change handler is
 * attached, then raise their own property change. The _OM properties store nothing; they convert a
 * stored amount by TasaDocumento, or by Tasa when TasaDocumento is exactly 1, and write back
 * through the column setter. Serialization copies public properties by reflection, with
 * Desactivar_OnPropertyChanged held true during restore so most _OM setters stay inert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The table name comes from DatabaseTableAttribute and each column from the attribute on its
    /// property, so a property without one, such as UtilizarNumeroComprobanteNuevo, carries no
    /// column attribute.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saPagoDocReng")]
    public class PagoDocRenglonABO : RenglonesBO, IPagoDocRenglonABO
    {
        #region vars
        /// <summary>
        /// Written by the Pk_Cob_Num setter and also directly by RenglonValido, which skips the
        /// setter's notifications.
        /// </summary>
        private string _pk_Cob_Num;
        private string _co_Mone;
        private string _nro_Doc;
        private decimal _neto;
        private decimal _mont_Cob;
        private decimal _montoRetencionIva;
        private string _nro_Fact;
        /// <summary>
        /// Divisor for most _OM views only while _tasaDocumento is exactly 1;
        /// Monto_Retencion_Iva_OM always uses it. Starts at 1.
        /// </summary>
        private decimal _tasa;
        private string _co_Islr;
        private DateTime _fec_Emis;
        private DateTime _fec_Venc;
        private decimal _saldo_Pend;
        private char _signoVsTipo;
        /// <summary>
        /// Backs the validadorDoc column; starts null because the constructor never assigns it.
        /// </summary>
        private byte[] _marcaTiempoDocumento;
        private string _tipo_Doc;
        private string _co_Tipo_Doc;
        private decimal _dpPago_Porc_Desc;
        private decimal _dpPago_Monto;
        private decimal _montoRetencion;
        /// <summary>
        /// These three start null and map to nullable columns, so null is a normal stored state.
        /// </summary>
        private Guid? _retenTerceroRowguidOri = null;
        private int? _tipo_Origen = null;
        private Guid? _rowguid_Reng_Ori = null;
        private Guid _rowguid;
        private bool _existeReten;
        private bool _existeDxPP;
        private bool _existeDocReng;
        private decimal _monto;
        private bool _esPersistente;
        private bool _autorizado;
        private string _num_Doc;
        private bool _aplica_DxPP_Compra;
        private bool _aplica_RIva_Compra;
        private bool _utilizarNumeroComprobanteNuevo;
        private bool _existeRetenIva;
        private bool _existePagoRetenIva;
        private bool _existePagoRetenIslr;
        /// <summary>
        /// When not exactly 1, this is the divisor and multiplier for the _OM views of Neto,
        /// Mont_Cob, Saldo_Pend, DpPago_Monto and Monto_Retencion. It starts at 1, so a fresh row
        /// falls back to _tasa.
        /// </summary>
        private decimal _tasaDocumento;
        private DateTime _fecha_Pago;
        private string _pro_Pago;
        private string _n_Control;
        /// <summary>
        /// Child rows; the constructor starts them empty, but the public setters accept any list,
        /// null included.
        /// </summary>
        private List<IPagoRentenRenglonBO> _listaRetenciones;
        private List<IPagoRetenIvaRenglonBO> _listaRetencionesIva;
        #endregion vars

        #region constructores
        /// <summary>
        /// Sets defaults: empty strings, zero amounts, both rates at 1 so every _OM view starts as
        /// its stored amount divided by 1, the three dates at the current local time, and a fresh
        /// RowGuId. _num_Doc, _pro_Pago, _n_Control and _marcaTiempoDocumento stay null and all
        /// flags false. Fields are assigned directly, so no change notifications fire.
        /// </summary>
        public PagoDocRenglonABO() {
			_pk_Cob_Num=          string.Empty;
			_co_Mone=             string.Empty;
			_nro_Doc=             string.Empty;
			_neto=                0;
			_mont_Cob=            0;
			_montoRetencionIva=   0;
			_nro_Fact=            string.Empty;
			_tasa=                1;
			_tasaDocumento=       1;
			_co_Islr=             string.Empty;
			_fec_Emis=            DateTime.Now;
			_fec_Venc=            DateTime.Now;
			_fecha_Pago=          DateTime.Now;
			_saldo_Pend=          0;
			_signoVsTipo=         ' ';
			_tipo_Doc=            string.Empty;
			_co_Tipo_Doc=         string.Empty;
			_dpPago_Porc_Desc=    0;
			_dpPago_Monto=        0;
			_montoRetencion=      0;
			_tipo_Origen =        null; 
			_rowguid_Reng_Ori =   null; 
			_retenTerceroRowguidOri = null; 
			_monto =              0;

			// Assigned through the list properties, which only store the reference and raise
			// nothing.
			ListaRetenciones=					new List<IPagoRentenRenglonBO>();
			ListaRetencionesIva=                new List<IPagoRetenIvaRenglonBO>();            

			_esPersistente=    false;
            // Each new row gets its own GUID; the deserialization constructor does not chain here,
            // so a restored row keeps the RowGuId read from the stream.
            _rowguid = System.Guid.NewGuid();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so defaults and a new RowGuId are in
        /// place before ActualizarObjetoBaseDesdeObjeto is applied with the key object.
        /// </summary>
        public PagoDocRenglonABO(IPKPagoRenglonArbolBO pkPagoRenglonArbolBO) : this()
        {
            ActualizarObjetoBaseDesdeObjeto(pkPagoRenglonArbolBO);
        }

        #endregion constructores

		#region props


        /// <summary>
        /// The same property maps to two key columns, Cob_Num and Cob_NumOri; only the second is
        /// flagged GetObjectOld, and their CRUD values differ.
        /// </summary>
        [DatabaseColumnAttribute("Cob_Num", ColumnDomain.String, Size = 20, IsPk = true, CRUD = 7)]
        [DatabaseColumnAttribute("Cob_NumOri", ColumnDomain.String, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Cob_Num
        {
            get { return _pk_Cob_Num; }
            set
            {
                // Pattern shared by the column setters below: an equal value returns before
                // anything fires; otherwise the field is stored, "Renglones" is raised only when
                // _eventRenglonCambio is not null, and then the property's own change is raised.
                // Setting a property to its current value therefore never notifies.
                if (_pk_Cob_Num == value) return;
                _pk_Cob_Num = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Cob_Num"));
            }
        }

        [DatabaseColumnAttribute("Co_Tipo_Doc", ColumnDomain.String, Size = 6, Nullable = false)]
        public string Co_Tipo_Doc
        {
            get { return _co_Tipo_Doc; }
            set
            {
                if (_co_Tipo_Doc == value) return;
                _co_Tipo_Doc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Tipo_Doc"));
            }
        }

        [DatabaseColumnAttribute("Nro_Doc", ColumnDomain.String, Size = 20, Nullable = false)]
        public string Nro_Doc
        {
            get { return _nro_Doc; }
            set
            {
                if (_nro_Doc == value) return;
                _nro_Doc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Doc"));
            }
        }

        /// <summary>
        /// Stored amount behind Neto_OM; setting it changes what Neto_OM returns without raising a
        /// change for "Neto_OM".
        /// </summary>
        [DatabaseColumnAttribute("Neto", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal Neto
        {
            get { return _neto; }
            set
            {
                if (_neto == value) return;
                _neto = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Neto"));
            }
        }

        /// <summary>
        /// Computed view of Neto, not stored. With TasaDocumento exactly 1 it divides by Tasa,
        /// otherwise by TasaDocumento, rounding to two decimals: Neto 3650, Tasa 36.5 and
        /// TasaDocumento 1 give 100.00; with TasaDocumento 40 it gives 91.25. A zero divisor throws
        /// DivideByZeroException.
        /// </summary>
        public decimal Neto_OM
        {
            get
            {
                if (_tasaDocumento == 1)
                    return Math.Round(_neto / _tasa, 2);                    
                else
                    return Math.Round(_neto / TasaDocumento, 2);
            }
            set
            {
                // Returns at once while Desactivar_OnPropertyChanged is set, as during
                // deserialization, so the view cannot overwrite the Neto restored from its own
                // entry. Both ifs test the same field and Neto's setter leaves it alone, so
                // exactly one branch runs: 100 with TasaDocumento 40 stores Neto 4000.00 through
                // the setter, which raises the notifications.
                if (Desactivar_OnPropertyChanged) return;
                if (_tasaDocumento == 1)
                    Neto = Math.Round(value * _tasa, 2);
                if (_tasaDocumento != 1)
                    Neto = Math.Round(value * _tasaDocumento, 2);                
            }
        }

        /// <summary>
        /// Same conversion as Neto_OM over Mont_Cob: Mont_Cob 500 with TasaDocumento 1 and Tasa 25
        /// reads 20.00, and writing 20 stores 500.00.
        /// </summary>
        public decimal Mont_Cob_OM
        {
            get 
            {
				if (_tasaDocumento == 1)
                    return Math.Round(_mont_Cob / _tasa, 2);
				else
                    return Math.Round(_mont_Cob / TasaDocumento, 2);
            }
            set
            {
                if (Desactivar_OnPropertyChanged) return;
                if (_tasaDocumento == 1)
                    Mont_Cob = Math.Round(value * _tasa, 2);
                if (_tasaDocumento != 1)
                    Mont_Cob = Math.Round(value * _tasaDocumento, 2);                
            }
        }

        public decimal Saldo_Pend_OM
        {
            get 
            { 
                // A zero balance is returned as is without dividing, so a zero Saldo_Pend reads 0
                // even when the chosen rate is 0. Other balances follow the Neto_OM rule: 1000
                // with TasaDocumento 8 reads 125.00.
                if (Saldo_Pend != 0) 
                {                    
					if (_tasaDocumento == 1)
                        return Math.Round(_saldo_Pend / _tasa, 2);
					else
                        return Math.Round(_saldo_Pend / TasaDocumento, 2);                        
                }
                else
                    return Saldo_Pend; 
            }
            // Writes through Saldo_Pend on every call: 125 with TasaDocumento 8 stores 1000.00,
            // and with TasaDocumento 1 and Tasa 2 stores 250.00.
            set
            {
				if (_tasaDocumento == 1)
                    Saldo_Pend = Math.Round(value * _tasa, 2);
				if (_tasaDocumento != 1)
                    Saldo_Pend = Math.Round(value * TasaDocumento, 2);                                    
            }
        }

        [DatabaseColumnAttribute("Mont_Cob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Mont_Cob
        {
            get { return _mont_Cob; }
            set
            {
                if (_mont_Cob == value) return;
                _mont_Cob = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mont_Cob"));
            }
        }

        [DatabaseColumnAttribute("Nro_Fact", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Nro_Fact
        {
            get { return _nro_Fact; }
            set
            {
                if (_nro_Fact == value) return;
                _nro_Fact = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Fact"));
            }
        }

        [DatabaseColumnAttribute("Co_Mone", ColumnDomain.String, Size = 6, Nullable = false, CRUD = 2)]
        public string Co_Mone
        {
            get { return _co_Mone; }
            set
            {
                if (_co_Mone == value) return;
                _co_Mone = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mone"));
            }
        }

        /// <summary>
        /// Changing Tasa leaves every stored amount untouched and raises only "Renglones" and
        /// "Tasa", so the _OM views that read it return new values without a change of their own.
        /// </summary>
        [DatabaseColumnAttribute("Tasa", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                if (_tasa == value) return;
                _tasa = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tasa"));
            }
        }

        /// <summary>
        /// Likewise leaves stored amounts as they are; moving this rate off exactly 1 switches most
        /// _OM views from dividing by Tasa to dividing by this value.
        /// </summary>
        [DatabaseColumnAttribute("TasaDocumento", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal TasaDocumento
        {
            get { return _tasaDocumento; }
            set
            {
                if (_tasaDocumento == value) return;
                _tasaDocumento = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TasaDocumento"));
            }
        }

        [DatabaseColumnAttribute("Co_Islr", ColumnDomain.String, Size = 6, Nullable = false, CRUD = 2)]
        public string Co_Islr
        {
            get { return _co_Islr; }
            set
            {
                if (_co_Islr == value) return;
                _co_Islr = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Islr"));
            }
        }

        [DatabaseColumnAttribute("Fec_Emis", ColumnDomain.DateTime, Nullable = false, CRUD = 2)]
        public DateTime Fec_Emis
        {
            get { return _fec_Emis; }
            set
            {
                if (_fec_Emis == value) return;
                _fec_Emis = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Emis"));
            }
        }

        [DatabaseColumnAttribute("Fec_Venc", ColumnDomain.DateTime, Nullable = false, CRUD = 2)]
        public DateTime Fec_Venc
        {
            get { return _fec_Venc; }
            set
            {
                if (_fec_Venc == value) return;
                _fec_Venc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Venc"));
            }
        }

        /// <summary>
        /// Raises the "Renglones" change but no property change of its own, unlike most column
        /// setters.
        /// </summary>
        [DatabaseColumnAttribute("Fecha_Pago", ColumnDomain.DateTime, Nullable = false, CRUD = 2)]
        public DateTime Fecha_Pago
        {
            get { return _fecha_Pago; }
            set
            {
                if (_fecha_Pago == value) return;
                _fecha_Pago = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
            }
        }

        [DatabaseColumnAttribute("Tipo_Origen", ColumnDomain.Integer, Nullable = true)]
        public int? Tipo_Origen
        {
            get { return _tipo_Origen; }
            set {
                if (_tipo_Origen == value) return;
                _tipo_Origen = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Origen"));
            }
        }

        [DatabaseColumnAttribute("Saldo_Pend", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal Saldo_Pend
        {
            get { return _saldo_Pend; }
            set
            {
                if (_saldo_Pend == value) return;
                _saldo_Pend = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Saldo_Pend"));
            }
        }

        [DatabaseColumnAttribute("SignoVsTipo", ColumnDomain.String, Size = 1, Nullable = false, CRUD = 2)]
        public char SignoVsTipo
        {
            get { return _signoVsTipo; }
            set
            {
                if (_signoVsTipo == value) return;
                _signoVsTipo = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SignoVsTipo"));
            }
        }

        /// <summary>
        /// The setter compares array references, so assigning a new array with identical bytes
        /// counts as a change and notifies, while altering bytes inside the current array notifies
        /// nothing.
        /// </summary>
        [DatabaseColumnAttribute("validadorDoc", ColumnDomain.ByteArray, Nullable = false, CRUD = 2)]
		public byte[] MarcaTiempoDocumento {
			get { return _marcaTiempoDocumento; }
			set {
                if (_marcaTiempoDocumento == value) return;
                _marcaTiempoDocumento = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MarcaTiempoDocumento"));
			}
		}
        

        [DatabaseColumnAttribute("ExisteDxPP", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExisteDxPP
        {
            get { return _existeDxPP; }
            set
            {
                if (_existeDxPP == value) return;
                _existeDxPP = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExisteDxPP"));
            }
        }

        [DatabaseColumnAttribute("DpPago_Porc_Desc", ColumnDomain.Decimal, Nullable = false)]
        public decimal DpPago_Porc_Desc
        {
            get { return _dpPago_Porc_Desc; }
            set
            {
                if (_dpPago_Porc_Desc == value) return;
                _dpPago_Porc_Desc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DpPago_Porc_Desc"));
            }
        }

        [DatabaseColumnAttribute("DpPago_Monto", ColumnDomain.Decimal, Nullable = false)]
        public decimal DpPago_Monto
        {
            get { return _dpPago_Monto; }
            set
            {
                if (_dpPago_Monto == value) return;
                _dpPago_Monto = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DpPago_Monto"));
            }
        }        

        /// <summary>
        /// Same conversion as Neto_OM over DpPago_Monto: 250 with TasaDocumento 1 and Tasa 50 reads
        /// 5.00; DpPago_Porc_Desc plays no part.
        /// </summary>
        public decimal DpPago_Monto_OM
        {
            get
            {
                if (_tasaDocumento == 1)
                    return Math.Round(_dpPago_Monto / _tasa, 2);
                else
                    return Math.Round(_dpPago_Monto / _tasaDocumento, 2);
            }
            set
            {
                if (Desactivar_OnPropertyChanged) return;
                if (_tasaDocumento == 1)
                    DpPago_Monto = Math.Round(value * _tasa, 2);
                if (_tasaDocumento != 1)
                    DpPago_Monto = Math.Round(value * _tasaDocumento, 2);
            }
        }

		/// <summary>
		/// The property change raised here carries this property's name, "Monto_Retencion_Iva".
		/// </summary>
		[DatabaseColumnAttribute("monto_retencion_iva", ColumnDomain.Decimal, Nullable = false)]
		public decimal Monto_Retencion_Iva {
			get { return _montoRetencionIva; }
			set {
				if (_montoRetencionIva == value) return;
				_montoRetencionIva = value;
				if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Retencion_Iva"));
			}
		}

		/// <summary>
		/// Unlike the other views this one ignores TasaDocumento and divides only by Tasa. With
		/// Tasa exactly 1 it returns the stored amount unrounded; otherwise 145.60 with Tasa 36.4
		/// reads 4.00, and writing 4 back computes 145.60, equal to what is stored, so nothing is
		/// assigned.
		/// </summary>
		public decimal Monto_Retencion_Iva_OM {
			get {
				if (_tasa == 1)
					return _montoRetencionIva;
				else
					return Math.Round(_montoRetencionIva / _tasa, 2);
			}
			// When Tasa is 1 the value is stored as is, matching the getter. The comparison before
			// assigning avoids a notification when rounding gives the stored amount back.
			set {
				if (Desactivar_OnPropertyChanged) return;
				if (_tasa == 1)
					Monto_Retencion_Iva = value;
				else
					if (_montoRetencionIva != Math.Round(value * _tasa, 2))
						Monto_Retencion_Iva = Math.Round(value * _tasa, 2);
			}
		}

        [DatabaseColumnAttribute("monto_retencion", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Retencion
        {
            get { return _montoRetencion; }
            set
            {
                if (_montoRetencion == value) return;
                _montoRetencion = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Retencion"));
            }
        }

        /// <summary>
        /// Same conversion as Neto_OM over Monto_Retencion, choosing between TasaDocumento and
        /// Tasa, whereas Monto_Retencion_Iva_OM uses Tasa alone.
        /// </summary>
        public decimal Monto_Retencion_OM
        {
            get
            {
                if (_tasaDocumento == 1)
                    return Math.Round(_montoRetencion / _tasa, 2);
                else
                    return Math.Round(_montoRetencion / _tasaDocumento, 2);
            }
            set
            {
                if (Desactivar_OnPropertyChanged) return;
                if (_tasaDocumento == 1)
                    Monto_Retencion = Math.Round(value * _tasa, 2);
                if (_tasaDocumento != 1)
                    Monto_Retencion = Math.Round(value * _tasaDocumento, 2);
            }
        }

        [DatabaseColumnAttribute("Tipo_Doc", ColumnDomain.String, Size = 4, Nullable = true)]
        public string Tipo_Doc
        {
            get { return _tipo_Doc; }
            set
            {
                if (_tipo_Doc == value) return;
                _tipo_Doc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Doc"));
            }
        }

        [DatabaseColumnAttribute("Num_Doc", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Num_Doc
        {
            get { return _num_Doc; }
            set
            {
                if (_num_Doc == value) return;
                _num_Doc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Num_Doc"));
            }
        }

        [DatabaseColumnAttribute("rowguid_reng_ori", ColumnDomain.Guid, Nullable = true)]
        public Guid? Rowguid_Reng_Ori
        {
            get { return _rowguid_Reng_Ori; }
            set
            {
                // Lifted == on Guid? treats two nulls as equal, so clearing an already null value
                // fires nothing.
                if (_rowguid_Reng_Ori == value) return;
                _rowguid_Reng_Ori = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Rowguid_Reng_Ori"));
            }
        }

        /// <summary>
        /// Not nullable, unlike Rowguid_Reng_Ori and Reten_Tercero_Rowguid_Ori; the constructor's
        /// GUID is replaced only through this setter or by deserialization.
        /// </summary>
        [DatabaseColumnAttribute("rowguid", ColumnDomain.Guid)]
        public Guid RowGuId
        {
            get { return _rowguid; }
            set
            {
                if (_rowguid == value) return;
                _rowguid = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RowGuId"));
            }
        }


        [DatabaseColumnAttribute("reten_tercero_rowguid_ori", ColumnDomain.Guid, Nullable = true)]
        public Guid? Reten_Tercero_Rowguid_Ori
        {
            get { return _retenTerceroRowguidOri; }
            set {
                if (_retenTerceroRowguidOri == value) return;
                _retenTerceroRowguidOri = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reten_Tercero_Rowguid_Ori"));
            }
        }

        [DatabaseColumnAttribute("ExisteReten", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExisteReten
        {
            get { return _existeReten; }
            set
            {
                if (_existeReten == value) return;
                _existeReten = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExisteReten"));
            }
        }

        [DatabaseColumnAttribute("ExisteRetenIva", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExisteRetenIva
        {
            get { return _existeRetenIva; }
            set
            {
                if (_existeRetenIva == value) return;
                _existeRetenIva = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExisteRetenIva"));
            }
        }

        [DatabaseColumnAttribute("ExistePagoRetenIva", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExistePagoRetenIva
        {
            get { return _existePagoRetenIva; }
            set
            {
                if (_existePagoRetenIva == value) return;
                _existePagoRetenIva = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExistePagoRetenIva"));
            }
        }

        [DatabaseColumnAttribute("ExistePagoRetenIslr", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExistePagoRetenIslr
        {
            get { return _existePagoRetenIslr; }
            set
            {
                if (_existePagoRetenIslr == value) return;
                _existePagoRetenIslr = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExistePagoRetenIslr"));
            }
        }

        [DatabaseColumnAttribute("ExisteDocReng", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool ExisteDocReng
        {
            get { return _existeDocReng; }
            set
            {
                if (_existeDocReng == value) return;
                _existeDocReng = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExisteDocReng"));
            }
        }

        [DatabaseColumnAttribute("Monto", ColumnDomain.Decimal, Nullable = false, CRUD = 2)]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                if (_monto == value) return;
                _monto = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto"));
            }
        }


        /// <summary>
        /// Carries no column attribute, yet it notifies like the mapped properties and is written
        /// and read by the reflection-based serialization.
        /// </summary>
        public bool UtilizarNumeroComprobanteNuevo
        {
            get { return _utilizarNumeroComprobanteNuevo; }
            set
            {
                if (_utilizarNumeroComprobanteNuevo == value) return;
                _utilizarNumeroComprobanteNuevo = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("UtilizarNumeroComprobanteNuevo"));
            }
        }


        [DatabaseColumnAttribute("Autorizado", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Autorizado
        {
            get { return _autorizado; }
            set
            {
                if (_autorizado == value) return;
                _autorizado = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Autorizado"));
            }
        }

        [DatabaseColumnAttribute("EsPersistente", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool EsPersistente
        {
            get { return _esPersistente; }
            set
            {
                if (_esPersistente == value) return;
                _esPersistente = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EsPersistente"));
            }
        }

        /// <summary>
        /// The setter stores the value without raising "Renglones" or a property change, so
        /// listeners are not told when this flag changes; Aplica_RIva_Compra behaves the same way.
        /// </summary>
        [DatabaseColumnAttribute("Aplica_DxPP_Compra", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Aplica_DxPP_Compra
        {
            get
            {
                return _aplica_DxPP_Compra;
            }
            set
            {
                if (_aplica_DxPP_Compra == value) return;
                _aplica_DxPP_Compra = value;
            }
        }

        [DatabaseColumnAttribute("Aplica_RIva_Compra", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Aplica_RIva_Compra
        {
            get
            {
                return _aplica_RIva_Compra;
            }
            set
            {
                if (_aplica_RIva_Compra == value) return;
                _aplica_RIva_Compra = value;
            }
        }

        /// <summary>
        /// Its column attribute gives no Size or Nullable, and the field starts null.
        /// </summary>
        [DatabaseColumnAttribute("Pro_Pago", ColumnDomain.VarChar, CRUD = 2)]
        public string Pro_Pago
        {
            get
            {
                return _pro_Pago;
            }
            set
            {
                if (_pro_Pago == value) return;
                _pro_Pago = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pro_Pago"));
            }
        }

        [DatabaseColumnAttribute("N_Control", ColumnDomain.VarChar, CRUD = 2)]
        public string N_Control {
            get { return _n_Control; }
            set
            {
                if (_n_Control == value) return;
                _n_Control = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("N_Control"));
            }
        }

        /// <summary>
        /// Plain reference properties with no notifications; adding to or removing from these lists
        /// fires nothing on this row.
        /// </summary>
        public List<IPagoRentenRenglonBO> ListaRetenciones { get => _listaRetenciones; set => _listaRetenciones = value; }
        public List<IPagoRetenIvaRenglonBO> ListaRetencionesIva { get => _listaRetencionesIva; set => _listaRetencionesIva = value; }
        #endregion props

        /// <summary>
        /// Copies the parent's ToString() into the key field directly, bypassing the Pk_Cob_Num
        /// setter, so no "Renglones" or property change fires; a null objPadre throws
        /// NullReferenceException.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante) {
			_pk_Cob_Num = objPadre.ToString();
		}

        /// <summary>
        /// Restores a row from the pairs written by GetObjectData: each public writable property
        /// except EventRenglonCambio is looked up by its name and type and assigned through its
        /// setter. It does not chain to the parameterless constructor, so nothing is defaulted
        /// first; a missing name makes SerializationInfo.GetValue throw SerializationException, so
        /// both methods must keep the same filter and property set.
        /// </summary>
        protected PagoDocRenglonABO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Held true while the setters run so the _OM setters that check it return early,
            // keeping the column values restored from their own entries.
            Desactivar_OnPropertyChanged = true;
            // GetProperties also returns inherited public properties, so base-class state travels
            // the same way; properties without a setter are skipped here even though GetObjectData
            // writes them.
            foreach (System.Reflection.PropertyInfo item in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (item.CanWrite)
                    item.SetValue(this, info.GetValue(item.Name, item.PropertyType), null);
            Desactivar_OnPropertyChanged = false;
        }

        /// <summary>
        /// Writes every public readable property except EventRenglonCambio under its own name,
        /// including the computed _OM views and both lists, so reading a view here can throw
        /// DivideByZeroException when the rate it divides by is 0.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            foreach (System.Reflection.PropertyInfo item in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (item.CanRead)
                    info.AddValue(item.Name, item.GetValue(this, null));
        }
    }
}
