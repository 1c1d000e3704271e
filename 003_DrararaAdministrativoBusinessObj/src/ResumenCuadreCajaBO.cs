/*
 * Declares business objects that an attribute-driven data layer maps to tables: a detail row for
 * saPagoRetenIvaReng, plus key objects for that row and for saGiroVenta, saColor and
 * saCatArticulo. Each mapped row property uses the same setter pattern. An unchanged value returns
 * early. Otherwise the value is stored, the owner is told through RenglonCambio when
 * EventRenglonCambio has a subscriber, and OnPropertyChanged is raised. The row serializes by
 * reflection over its public properties, so save and restore must keep the same property filter.
 * The key classes each hold one key value, set directly or through a constructor that takes the
 * related business object.
 */
using System;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using System.Linq;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;



namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Detail row mapped to saPagoRetenIvaReng; the Drarara DefinicionBO column attributes on each
	/// property declare the column name, domain, size and nullability that the data layer reads.
	/// </summary>
	[Serializable()]
	[DatabaseTableAttribute("saPagoRetenIvaReng")]
	public class PagoRetenIvaRenglonBO : RenglonesBO, IPagoRetenIvaRenglonBO
	{
		#region propiedades

		/// <summary>
		/// Row key; it keeps the default Guid value until a caller or the deserializing constructor
		/// assigns one.
		/// </summary>
		private Guid _pk_Rowguid_Reng_Cob = new Guid();
		/// <summary>
		/// The same key carries two column mappings. The second maps the "Ori" column and sets
		/// GetObjectOld, so the data layer can handle the stored value and the current value as
		/// separate columns.
		/// </summary>
		[DatabaseColumnAttribute("Rowguid_Reng_Cob", ColumnDomain.Guid, Size = 20, IsPk = true, CRUD = 7)]
		[DatabaseColumnAttribute("Rowguid_Reng_CobOri", ColumnDomain.Guid, Size = 20, IsPk = true, GetObjectOld = true, CRUD =12)]
		public Guid Pk_Rowguid_Reng_Cob
		{
			get { return _pk_Rowguid_Reng_Cob; }
			// Setter pattern shared by the mapped row properties below; the same three steps
			// repeat, so changing one setter usually means changing them all.
			set
			{
				// The early return keeps an assignment of the same value from raising any
				// notification. For string properties, == compares text, so assigning equal text
				// is also a no-op.
				if (_pk_Rowguid_Reng_Cob == value) return;
				_pk_Rowguid_Reng_Cob = value;
				// The owner is told with the name "Renglones" rather than this property's name, so
				// a listener sees a generic "rows changed" signal. It is skipped when
				// EventRenglonCambio has no subscriber, for example while the row is detached.
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				// Raised after the field is updated, so handlers that read the property see the
				// new value.
				this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Rowguid_Reng_Cob"));
			}
		}

		/// <summary>
		/// Declared Nullable = false but starts as null, so it must be assigned before the row is
		/// written.
		/// </summary>
		private string _rif_Contribuyente = null;
		[DatabaseColumnAttribute("rif_contribuyente", ColumnDomain.String, Size = 10, Nullable = false)]
		public string Rif_Contribuyente
		{
			get { return _rif_Contribuyente; }
			set
			{
				if (_rif_Contribuyente == value) return;
				_rif_Contribuyente = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Rif_Contribuyente"));
			}
		}

		/// <summary>
		/// Nullable Guid. The equality check uses lifted comparison, so null to null returns early
		/// and null to a value counts as a change.
		/// </summary>
		private Guid? _retenTerceroRowguidOri = null;
		[DatabaseColumnAttribute("reten_tercero_rowguid_ori", ColumnDomain.Guid, Nullable = true, CRUD = 2)]
		public Guid? Reten_Tercero_Rowguid_Ori
		{
			get { return _retenTerceroRowguidOri; }
			set
			{
				if(_retenTerceroRowguidOri == value) return;
				_retenTerceroRowguidOri = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Reten_Tercero_Rowguid_Ori"));
			}
		}

		private decimal _periodo_Impositivo = 0;
		[DatabaseColumnAttribute("periodo_impositivo", ColumnDomain.Decimal, Nullable = false)]
		public decimal Periodo_Impositivo
		{
			get { return _periodo_Impositivo; }
			set
			{
				if (_periodo_Impositivo == value) return;
				_periodo_Impositivo = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Periodo_Impositivo"));
			}
		}

		private DateTime _fecha_Documento;
		[DatabaseColumnAttribute("fecha_documento", ColumnDomain.SmallDateTime, Nullable = false)]
		public DateTime Fecha_Documento
		{
			get { return _fecha_Documento; }
			set
			{
				if (_fecha_Documento == value) return;
				_fecha_Documento = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Documento"));
			}
		}

		/// <summary>
		/// A single char stored in a one-character string column. Its default is '\0' until it is
		/// set.
		/// </summary>
		private char _tipo_Operacion;
		[DatabaseColumnAttribute("tipo_operacion", ColumnDomain.String, Size = 1, Nullable = false)]
		public char Tipo_Operacion
		{
			get { return _tipo_Operacion; }
			set
			{
				if (_tipo_Operacion == value) return;
				_tipo_Operacion = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Operacion"));
			}
		}

		private string _tipo_Documento = null;
		[DatabaseColumnAttribute("tipo_documento", ColumnDomain.String, Size = 4, Nullable = false)]
		public string Tipo_Documento
		{
			get { return _tipo_Documento; }
			set
			{
				if (_tipo_Documento == value) return;
				_tipo_Documento = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Documento"));
			}
		}

		private string _rif_Comprador;
		[DatabaseColumnAttribute("rif_comprador", ColumnDomain.String, Size = 10,  Nullable = false)]
		public string Rif_Comprador
		{
			get { return _rif_Comprador; }
			set
			{
				if (_rif_Comprador == value) return;
				_rif_Comprador = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Rif_Comprador"));
			}
		}

		private string _numero_Documento = null;
		[DatabaseColumnAttribute("numero_documento", ColumnDomain.String, Size = 20,  Nullable = false)]
		public string Numero_Documento
		{
			get { return _numero_Documento; }
			set
			{
				if (_numero_Documento == value) return;
				_numero_Documento = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Numero_Documento"));
			}
		}

		private string _numero_Fact;
		[DatabaseColumnAttribute("numero_fact", ColumnDomain.String, Size = 20, Nullable = true, CRUD = 2)]
		public string Numero_Fact
		{
			get { return _numero_Fact; }
			set
			{
				if (_numero_Fact == value) return;
				_numero_Fact = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Numero_Fact"));
			}
		}

		private string _numero_Control_Documento = null;
		[DatabaseColumnAttribute("numero_control_documento", ColumnDomain.String, Size = 20, Nullable = false)]
		public string Numero_Control_Documento
		{
			get { return _numero_Control_Documento; }
			set
			{
				if (_numero_Control_Documento == value) return;
				_numero_Control_Documento = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Numero_Control_Documento"));
			}
		}

		private decimal _monto_Documento = 0;
		[DatabaseColumnAttribute("monto_documento", ColumnDomain.Decimal, Nullable = false)]
		public decimal Monto_Documento
		{
			get { return _monto_Documento; }
			set
			{
				if (_monto_Documento == value) return;
				_monto_Documento = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Documento"));
			}
		}

		private decimal _base_Imponible = 0;
		[DatabaseColumnAttribute("base_imponible", ColumnDomain.Decimal, Nullable = false)]
		public decimal Base_Imponible
		{
			get { return _base_Imponible; }
			set
			{
				if (_base_Imponible == value) return;
				_base_Imponible = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Base_Imponible"));
			}
		}

		/// <summary>
		/// Decimal amounts default to zero. Zero equals the initial value, so setting 0 on a new
		/// row raises no notifications.
		/// </summary>
		private decimal _montoRetImp = 0;
		[DatabaseColumnAttribute("monto_ret_imp", ColumnDomain.Decimal, Nullable = false)]
		public decimal Monto_Ret_Imp
		{
			get { return _montoRetImp; }
			set
			{
				if (_montoRetImp == value) return;
				_montoRetImp = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Ret_Imp"));
			}
		}
		/// <summary>
		/// Declared Nullable = false, but the field has no initializer, so it is null until
		/// assigned.
		/// </summary>
		private string _numero_Documento_Afectado;
		[DatabaseColumnAttribute("numero_documento_afectado", ColumnDomain.String, Size = 20, Nullable = false)]
		public string Numero_Documento_Afectado
		{
			get { return _numero_Documento_Afectado; }
			set
			{
				if (_numero_Documento_Afectado == value) return;
				_numero_Documento_Afectado = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Numero_Documento_Afectado"));
			}
		}
		
		private string _numComprobante = null;
		[DatabaseColumnAttribute("num_comprobante", ColumnDomain.String, Size = 14,  Nullable = false)]
		public string Num_Comprobante
		{
			get { return _numComprobante; }
			set
			{
				if (_numComprobante == value) return;
				_numComprobante = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Num_Comprobante"));
			}
		}

		/// <summary>
		/// Decimal amounts such as this one are compared with decimal equality. 1.0m and 1.00m
		/// count as equal, so switching between them raises no notification.
		/// </summary>
		private decimal _montoExcento = 0;
		[DatabaseColumnAttribute("monto_excento", ColumnDomain.Decimal, Nullable = false)]
		public decimal Monto_Excento
		{
			get { return _montoExcento; }
			set
			{
				if (_montoExcento == value) return;
				_montoExcento = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Excento"));
			}
		}

		private decimal _alicuota = 0;
		[DatabaseColumnAttribute("alicuota", ColumnDomain.Decimal, Nullable = false)]
		public decimal Alicuota
		{
			get { return _alicuota; }
			set
			{
				if (_alicuota == value) return;
				_alicuota = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Alicuota"));
			}
		}
		private string _numero_Expediente;
		[DatabaseColumnAttribute("numero_expediente", ColumnDomain.String, Size = 15, Nullable = false)]
		public string Numero_Expediente
		{
			get { return _numero_Expediente; }
			set
			{
				if (_numero_Expediente == value) return;
				_numero_Expediente = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Numero_Expediente"));
			}
		}

		private string _coArt = null;
		[DatabaseColumnAttribute("co_art", ColumnDomain.String, Size = 30, Nullable = true, CRUD = 2)]
		public string Co_Art
		{
			get { return _coArt; }
			set
			{
				if (_coArt == value) return;
				_coArt = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
			}
		}

		private string _desArt = null;
		[DatabaseColumnAttribute("des_art", ColumnDomain.VarChar, Size = 120, Nullable = true, CRUD = 2)]
		public string Des_Art
		{
			get { return _desArt; }
			set
			{
				if (_desArt == value) return;
				_desArt = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Des_Art"));
			}
		}

		private string _nroDocGenerado;
		[DatabaseColumnAttribute("Nro_Doc_Orig", ColumnDomain.VarChar, Size = 20, Nullable = true, CRUD = 2)]
		public string NroDocGenerado
		{
			get { return _nroDocGenerado; }
			set
			{
				if (_nroDocGenerado == value) return;
				_nroDocGenerado = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("NroDocGenerado"));
			}
		}

		private string _coProv = null;
		[DatabaseColumnAttribute("co_prov", ColumnDomain.String, Size = 16, Nullable = true, CRUD = 2)]
		public string Co_Prov
		{
			get { return _coProv; }
			set
			{
				if (_coProv == value) return;
				_coProv = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Prov"));
			}
		}

		/// <summary>
		/// The column is declared Nullable, but the property is a plain decimal, so a row built in
		/// memory always carries a number here, zero by default.
		/// </summary>
		private decimal _montoImp = 0;
		[DatabaseColumnAttribute("monto_imp", ColumnDomain.Decimal, Nullable = true, CRUD = 2)]
		public decimal Monto_Imp
		{
			get { return _montoImp; }
			set
			{
				if (_montoImp == value) return;
				_montoImp = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Imp"));
			}
		}

		private decimal _porcReten = 0;
		[DatabaseColumnAttribute("porc_reten", ColumnDomain.Decimal, Nullable = true, CRUD = 2)]
		public decimal Porc_Reten
		{
			get { return _porcReten; }
			set
			{
				if (_porcReten == value) return;
				_porcReten = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_Reten"));
			}
		}

		/// <summary>
		/// Same one-character mapping as Tipo_Operacion. Here the column is declared nullable, yet
		/// the char field still defaults to '\0'.
		/// </summary>
		private char _tipoImp;
		[DatabaseColumnAttribute("tipo_imp", ColumnDomain.String, Size = 1, Nullable = true, CRUD = 2)]
		public char Tipo_Imp
		{
			get { return _tipoImp; }
			set
			{
				if (_tipoImp == value) return;
				_tipoImp = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp"));
			}
		}

		private string _nro_Doc = null;
		/// <summary>
        /// No se incluye en la tabla, be utiliza para hacer un reemplazo temporal del documento afectado.
        /// </summary>
		public string Nro_Doc
		{
			get { return _nro_Doc; }
			set
			{
				if (_nro_Doc == value) return;
				_nro_Doc = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("Nro_Doc"));
			}
		}

		/// <summary>
		/// No Nullable flag is given in this attribute, unlike its neighbours.
		/// </summary>
		private string _tipo_mov = null;
		[DatabaseColumnAttribute("tipo_mov", ColumnDomain.String, Size = 2, CRUD = 2)]
		public string Tipo_Mov
		{
			get { return _tipo_mov; }
			set
			{
				if (_tipo_mov == value) return;
				_tipo_mov = value;
				// This setter raises only its own PropertyChanged; it does not call RenglonCambio,
				// so the owner gets no "Renglones" signal when Tipo_Mov changes.
				this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Mov"));
			}
		}		
		
		private decimal _sumaOtros = 0;
		[DatabaseColumnAttribute("SumaOtros", ColumnDomain.Decimal, Nullable = true, CRUD = 2)]
		public decimal SumaOtros
		{
			get { return _sumaOtros; }
			set
			{
				if (_sumaOtros == value) return;
				_sumaOtros = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("SumaOtros"));
			}
		}

		private decimal _montoSinExcento = 0;
		[DatabaseColumnAttribute("MontoSinExcento", ColumnDomain.Decimal, Nullable = true, CRUD = 2)]
		public decimal MontoSinExcento
		{
			get { return _montoSinExcento; }
			set
			{
				if (_montoSinExcento == value) return;
				_montoSinExcento = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("MontoSinExcento"));
			}
		}

		/// <summary>
		/// Boolean column; starts false, so assigning false to a new row notifies no one.
		/// </summary>
		private bool _esRetencionTerceros = false;
		[DatabaseColumnAttribute("reten_tercero", ColumnDomain.Boolean, Nullable = false)]
		public bool EsRetencionTerceros
		{
			get { return _esRetencionTerceros; }
			set
			{
				if (_esRetencionTerceros == value) return;
				_esRetencionTerceros = value;
				if (base.EventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("EsRetencionTerceros"));
			}
		}
		#endregion
		#region contructor
		/// <summary>
		/// Parameterless constructor; all fields keep the initial values given at their
		/// declarations.
		/// </summary>
		public PagoRetenIvaRenglonBO(): base() {

		}

		/// <summary>
		/// Has no body, so this type adds no row checks when the base calls RenglonValido with the
		/// parent object and the comprobante argument.
		/// </summary>
		public override void RenglonValido(object objPadre, int iOriComprobante)
		{
		}
		#endregion

		/// <summary>
		/// Deserializing constructor. The base parameterless constructor runs implicitly, then
		/// every property is restored through its public setter. As a result, each restored value
		/// also passes through the notification pattern, firing only where a subscriber is already
		/// attached.
		/// </summary>
		protected PagoRetenIvaRenglonBO(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			// EventRenglonCambio is excluded so the subscriber wiring is not restored from the
			// stream. This filter must match the one in GetObjectData, or GetValue will ask for a
			// name that was never written.
			var Propiedades = this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio");
			// info.GetValue throws if a name is absent. An object serialized before a property was
			// added therefore cannot be read back. Properties are set in reflection order, not in
			// declaration order.
			foreach (var prop in Propiedades) prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
		}

		/// <summary>
		/// Writes each public property, except EventRenglonCambio, under its own name. This
		/// includes Nro_Doc, which has no column mapping.
		/// </summary>
		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			var Propiedades = this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio");
			// Values are stored boxed, under the property's declared type. For example,
			// Reten_Tercero_Rowguid_Ori is written as null when unset and read back as Guid? by
			// the constructor.
			foreach (var prop in Propiedades) info.AddValue(prop.Name, prop.GetValue(this, null));
		}
	}

	/// <summary>
	/// Key object for the withholding detail row, holding only the row Guid.
	/// </summary>
	[Serializable()]
	public sealed class PKCobroRetenRenglonBO : PKRenlgonBO, IPKCobroRetenRenglonBO
	{
		#region propiedades
		private Guid _pk_Rowguid_Reng_Cob;
		/// <summary>
		/// Mapped only to the "Ori" column, with String as its domain although the property type is
		/// Guid.
		/// </summary>
		[DatabaseColumnAttribute("Rowguid_Reng_CobOri", ColumnDomain.String, Size = 20, IsPk = true, CRUD = 8)]
		public Guid Pk_Rowguid_Reng_Cob
		{
			get { return _pk_Rowguid_Reng_Cob; }
			// Plain assignment without change notification. Key objects do not take part in the
			// row's RenglonCambio signalling.
			set { if (_pk_Rowguid_Reng_Cob != value) _pk_Rowguid_Reng_Cob = value; }
		}

		#endregion
		
		#region contructor
		public PKCobroRetenRenglonBO()
		{
			// Every instance built this way gets a fresh random Guid, so two new key objects never
			// share a key by default.
			_pk_Rowguid_Reng_Cob = Guid.NewGuid();
		}

		/// <summary>
		/// After the base constructor receives the row, ActualizarObjetoPkDesdeObjetoBase is called
		/// on the same row through the PKBaseBO cast, so the key is filled from that object rather
		/// than from a new Guid.
		/// </summary>
		public PKCobroRetenRenglonBO(IRenglonesBO objRenglonArbolBO) : base(objRenglonArbolBO)
		{
			((PKBaseBO)this).ActualizarObjetoPkDesdeObjetoBase(objRenglonArbolBO);
		}
		#endregion
	}

	/// <summary>
	/// Key object for saGiroVenta; the Navegacion attribute links its first navigation column to
	/// co_giro.
	/// </summary>
	[Serializable()]
	[DatabaseTableAttribute("saGiroVenta")]
	[Navegacion("Columna1", SqlDbType.VarChar, "co_giro")]
	public class PKGiroVentaBO : PKManejaConcurrenciaBO, IPKGiroVentaBO
	{
		#region Campos de la Class
		
		protected string _pk_Co_Giro = null;
		/// <summary>
		/// One property feeds three column names: the key itself, its "Ori" counterpart and the
		/// generic CampoClave1. The CRUD value on each attribute tells the data layer which mapping
		/// to use.
		/// </summary>
		[DatabaseColumnAttribute("Co_Giro", ColumnDomain.String, Size = 20, IsPk = true, CRUD = 66)]
		[DatabaseColumnAttribute("Co_GiroOri", ColumnDomain.String, Size = 20, IsPk = true, CRUD = 8)]
		[DatabaseColumnAttribute("CampoClave1", ColumnDomain.String, Size = 20, IsPk = true, CRUD = 32)]
		public string Pk_Co_Giro
		{
			get { return _pk_Co_Giro; }
			set { if (_pk_Co_Giro != value) { _pk_Co_Giro = value; } }
		}
		#endregion
		#region constructor
		public PKGiroVentaBO()
			: base()
		{
		}

		/// <summary>
		/// Like the row key above, this constructor calls ActualizarObjetoPkDesdeObjetoBase after
		/// the base constructor. PKColorBO and PKCategoriaArticuloBO only pass their object to the
		/// base.
		/// </summary>
		public PKGiroVentaBO(IGiroVentaBO objGiroVentaBO)
			: base(objGiroVentaBO)
		{
			((PKBaseBO)this).ActualizarObjetoPkDesdeObjetoBase(objGiroVentaBO);
		}
		#endregion
	}

	/// <summary>
	/// Key object for saColor, keyed by a code of up to six characters and navigated by co_color.
	/// </summary>
	[Serializable()]
	[DatabaseTableAttribute("saColor")]
	[Navegacion("Columna1", SqlDbType.VarChar, "co_color")]
	public class PKColorBO : PKManejaConcurrenciaBO, IPKColorBO
	{
		#region Campos de la Class
		
		/// <summary>
		/// All three mappings declare Size = 6. A longer value is not rejected by this setter.
		/// </summary>
		protected string _pk_Co_Col = null;
		[DatabaseColumnAttribute("Co_Color", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 2)]
		[DatabaseColumnAttribute("Co_ColorOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 4)]
		[DatabaseColumnAttribute("CampoClave1", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 32)]
		public string Pk_Co_Col
		{
			get { return _pk_Co_Col; }
			set { if (_pk_Co_Col != value) { _pk_Co_Col = value; } }
		}
		#endregion
		#region constructor
		public PKColorBO()
			: base()
		{
		}

		/// <summary>
		/// Passes the color object to the base constructor only. Pk_Co_Col is not set here, so it
		/// stays null unless the base or a caller assigns it.
		/// </summary>
		public PKColorBO(IColorBO objColorBO)
			: base(objColorBO)
		{
		}
		#endregion
	}
	#region CLASE DE ARTICULO/>
    /// <summary>
    /// DATOS PARA LOS DATOS ADICIONALES DE CADA PRODUCTO
    /// </summary>
    [Serializable()]
    [DatabaseTableAttribute("saCatArticulo")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_cat")]
    public class PKCategoriaArticuloBO : PKManejaConcurrenciaBO, IPKCategoriaArticuloBO
    {
        #region Campos de la Class
		
        /// <summary>
        /// Key field for saCatArticulo, with the same three mappings as the color key and
        /// navigation on co_cat.
        /// </summary>
        protected string pk_co_cat = null;
		[DatabaseColumnAttribute("Co_Cat", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 2)]
		[DatabaseColumnAttribute("Co_CatOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 4)]
		[DatabaseColumnAttribute("CampoClave1", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 32)]
        public string Pk_Co_Cat
        {
            get { return pk_co_cat; }
            set { if (pk_co_cat != value) { pk_co_cat = value; } }
        }
        #endregion
        #region constructor
        public PKCategoriaArticuloBO()
            : base()
        {
        }

        /// <summary>
        /// Like PKColorBO, this constructor passes the category object to the base and does not set
        /// Pk_Co_Cat itself.
        /// </summary>
        public PKCategoriaArticuloBO(ICategoriaArticuloBO objCategoriaArticuloBO)
            : base(objCategoriaArticuloBO)
        { }
        #endregion
    }
    #endregion
}
