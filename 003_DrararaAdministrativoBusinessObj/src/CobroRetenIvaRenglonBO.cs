/*
 * Holds one row of the saCobroRetenIvaReng table as a change-notifying object. Each property is
 * tied to a column through a DatabaseColumn attribute. Its setter ignores a value equal to the
 * current one, stores the new value, raises RenglonCambio with the name "Renglones" when a handler
 * field is set, and then raises OnPropertyChanged with its own name. Tipo_Mov skips the
 * RenglonCambio step, and the two temporal properties raise nothing. A reflection-based pair, the
 * protected constructor and GetObjectData, serializes the row by copying every public property
 * except EventRenglonCambio by name, so the set of public properties is the serialized format.
 */
using System;using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Reflection;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;


namespace Drarara.Administrativo.BusinessObjects
{
		[Serializable, 
		DatabaseTable("saCobroRetenIvaReng")]
		public class CobroRetenIvaRenglonBO: RenglonesBO, ICobroRetenIvaRenglonBO
		{
			#region Atributos Privados
			/// <summary>
			/// Backing fields. A new row reports their defaults (Guid.Empty, null strings, 0m,
			/// '\0', DateTime.MinValue, false) until a setter runs. Because setters compare against
			/// the stored value, assigning a default value to a fresh row stores nothing and raises
			/// no notification.
			/// </summary>
			private Guid _pk_Rowguid_Reng_Cob;
			private String _rif_Contribuyente;
			private decimal _periodo_Impositivo;
			private DateTime _fecha_Documento;
			private char _tipo_Operacion;
			private String _tipo_Documento;
			private String _numero_Documento;
			private String _numero_Control_Documento;
			private decimal _monto_Documento;
			private decimal _base_Imponible;
			private decimal _montoRetImp;
			private String _numero_Documento_Afectado;
			private String _numComprobante;
			private decimal _montoExcento;
			private decimal _alicuota;
			private String _numero_Expediente;
			private string _nro_Doc;
			private string _tipo_mov;
			private string _coArt;
			private string _desArt;
			private decimal _montoImp;
			private decimal _porcReten;
			private char _tipoImp;
			private bool _esRetencionTerceros;
			private string _Rif_Comprador;
			private string _coProv;
			private DateTime _fecha_Temporal;
			private String _numero_Comprobante_Temporal;
			private string _numero_Fact;
			private string _nroDocGenerado;
			private decimal _montoSinExcento;

			#endregion

			#region Constructor
			public CobroRetenIvaRenglonBO()
			{
			}
			#endregion

			#region Propiedades Públicas
			
			/// <summary>
			/// The key property carries two DatabaseColumn attributes on the same Guid.
			/// Rowguid_Reng_Cob is listed for Crear, Buscar and Actualizar, and Rowguid_Reng_CobOri
			/// for Actualizar and Eliminar with GetObjectOld set, so both names apply to
			/// Actualizar.
			/// </summary>
			[ DatabaseColumn("Rowguid_Reng_Cob", ColumnDomain.Guid, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar),
			DatabaseColumn("Rowguid_Reng_CobOri", ColumnDomain.Guid, Size = 20, IsPk = true, CRUD = Actualizar | Eliminar, GetObjectOld = true)]
			public Guid Pk_Rowguid_Reng_Cob
			{
				get { return _pk_Rowguid_Reng_Cob; }
				set 
				{
					// The early return makes assigning the same value silent. For Guid and string,
					// == compares by value, so an equal but distinct string instance is also
					// skipped.
					if (_pk_Rowguid_Reng_Cob == value)
						return;	

					_pk_Rowguid_Reng_Cob = value;
					// The parent-facing notification always uses the fixed name "Renglones" and
					// fires before the property's own OnPropertyChanged. The null check on
					// _eventRenglonCambio means RenglonCambio is only called when that field has
					// been set.
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Rowguid_Reng_Cob"));
				}
			}
			[DatabaseColumn("rif_contribuyente", ColumnDomain.VarChar, Size = 10, Nullable = false)]
			public string Rif_Contribuyente
			{
				get { return _rif_Contribuyente; }
				set 
				{
					if (_rif_Contribuyente == value)
						return;	

					_rif_Contribuyente = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Rif_Contribuyente"));
				}
			}
			[DatabaseColumn("Periodo_Impositivo", ColumnDomain.Decimal, Nullable = false)]
			public decimal Periodo_Impositivo
			{
				get { return _periodo_Impositivo; }
				set 
				{
					// Decimal equality ignores scale: with 5.0m stored, assigning 5.00m compares
					// equal and returns here, so the stored value keeps its original scale. The
					// same holds for every decimal property in this class.
					if (_periodo_Impositivo == value)
						return;	

					_periodo_Impositivo = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Periodo_Impositivo"));
				}
			}
			[DatabaseColumn("fecha_documento", ColumnDomain.DateTime, Nullable = false)]
			public DateTime Fecha_Documento
			{
				get { return _fecha_Documento; }
				set 
				{
					if (_fecha_Documento == value)
						return;	

					_fecha_Documento = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fecha_Documento"));
				}
			}
			[DatabaseColumn("tipo_operacion", ColumnDomain.Char, Size = 1, Nullable = false)]
			public char Tipo_Operacion
			{
				get { return _tipo_Operacion; }
				set 
				{
					if (_tipo_Operacion == value)
						return;	

					_tipo_Operacion = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Operacion"));
				}
			}
			[DatabaseColumn("tipo_documento", ColumnDomain.VarChar, Size = 4, Nullable = false)]
			public string Tipo_Documento
			{
				get { return _tipo_Documento; }
				set 
				{
					if (_tipo_Documento == value)
						return;	

					_tipo_Documento = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Documento"));
				}
			}

			[DatabaseColumn("rif_comprador", ColumnDomain.VarChar, Size = 10, Nullable = false)]
			public string Rif_Comprador
			{
				get { return _Rif_Comprador; }
				set 
				{
					if (_Rif_Comprador == value)
						return;	

					_Rif_Comprador = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Rif_Comprador"));
				}
			}

			[DatabaseColumn("numero_documento", ColumnDomain.VarChar, Size = 20, Nullable = false)]
			public string Numero_Documento
			{
				get { return _numero_Documento; }
				set 
				{
					if (_numero_Documento == value)
						return;	

					_numero_Documento = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Numero_Documento"));
				}
			}

			/// <summary>
			/// This column's CRUD lists only Buscar, as do NroDocGenerado, MontoSinExcento, Co_Art,
			/// Des_Art, Co_Cli, Monto_Imp, Porc_Reten, Tipo_Imp and Tipo_Mov. The remaining column
			/// attributes set no CRUD at all.
			/// </summary>
			[DatabaseColumn("numero_fact", ColumnDomain.VarChar, Size = 20, Nullable = true,
				CRUD = Buscar)]
			public string Numero_Fact
			{
				get { return _numero_Fact; }
				set
				{
					if (_numero_Fact == value)
						return;

					_numero_Fact = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Numero_Fact"));
				}
			}


			[DatabaseColumn("numero_control_documento", ColumnDomain.VarChar, Size = 20, Nullable = false)]
			public string Numero_Control_Documento
			{
				get { return _numero_Control_Documento; }
				set 
				{
					if (_numero_Control_Documento == value)
						return;	

					_numero_Control_Documento = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Numero_Control_Documento"));
				}
			}
			[DatabaseColumn("monto_documento", ColumnDomain.Decimal, Nullable = false)]
			public decimal Monto_Documento
			{
				get { return _monto_Documento; }
				set 
				{
					if (_monto_Documento == value)
						return;	

					_monto_Documento = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Documento"));
				}
			}
			[DatabaseColumn("base_imponible", ColumnDomain.Decimal, Nullable = false)]
			public decimal Base_Imponible
			{
				get { return _base_Imponible; }
				set 
				{
					if (_base_Imponible == value)
						return;	

					_base_Imponible = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Base_Imponible"));
				}
			}
			[DatabaseColumn("monto_ret_imp", ColumnDomain.Decimal, Nullable = false)]
			public decimal Monto_Ret_Imp
			{
				get { return _montoRetImp; }
				set 
				{
					if (_montoRetImp == value)
						return;	

					_montoRetImp = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Ret_Imp"));
				}
			}
			[DatabaseColumn("numero_documento_afectado", ColumnDomain.VarChar, Size = 20, Nullable = false)]
			public string Numero_Documento_Afectado
			{
				get { return _numero_Documento_Afectado; }
				set 
				{
					if (_numero_Documento_Afectado == value)
						return;	

					_numero_Documento_Afectado = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Numero_Documento_Afectado"));
				}
			}
			[DatabaseColumn("num_comprobante", ColumnDomain.VarChar, Size = 14, Nullable = false)]
			public string Num_Comprobante
			{
				get { return _numComprobante; }
				set 
				{
					if (_numComprobante == value)
						return;	

					_numComprobante = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Num_Comprobante"));
				}
			}
			/// <summary>
			/// The property name NroDocGenerado and the column name Nro_Doc_Orig differ; the first
			/// argument of DatabaseColumn is the column. Nro_Doc further down is a separate
			/// property that carries no DatabaseColumn attribute.
			/// </summary>
			[DatabaseColumn("Nro_Doc_Orig", ColumnDomain.VarChar, Size = 120, Nullable = true,
				CRUD = Buscar)]
			public string NroDocGenerado
			{
				get { return _nroDocGenerado; }
				set
				{
					if (_nroDocGenerado == value)
						return;

					_nroDocGenerado = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NroDocGenerado"));
				}
			}

			[DatabaseColumn("monto_excento", ColumnDomain.Decimal, Nullable = false)]
			public decimal Monto_Excento
			{
				get { return _montoExcento; }
				set 
				{
					if (_montoExcento == value)
						return;	

					_montoExcento = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Excento"));
				}
			}

			/// <summary>
			/// The attribute says Nullable = true, but the property is a non-nullable decimal, so
			/// it always holds a number, 0m when never set.
			/// </summary>
			[DatabaseColumn("MontoSinExcento", ColumnDomain.Decimal, Nullable = true,
				CRUD = Buscar)]
			public decimal MontoSinExcento
			{
				get { return _montoSinExcento; }
				set
				{
					if (_montoSinExcento == value)
						return;

					_montoSinExcento = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MontoSinExcento"));
				}
			}

			[DatabaseColumn("alicuota", ColumnDomain.Decimal, Nullable = false)]
			public decimal Alicuota
			{
				get { return _alicuota; }
				set 
				{
					if (_alicuota == value)
						return;	

					_alicuota = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Alicuota"));
				}
			}
			[DatabaseColumn("numero_expediente", ColumnDomain.VarChar, Size = 15, Nullable = false)]
			public string Numero_Expediente
			{
				get { return _numero_Expediente; }
				set 
				{
					if (_numero_Expediente == value)
						return;	

					_numero_Expediente = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
			
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Numero_Expediente"));
				}
			}

			[DatabaseColumn("co_art", ColumnDomain.VarChar, Size = 30, Nullable = true,CRUD=Buscar)]
			public string Co_Art
			{
				get { return _coArt; }
				set
				{
					if (_coArt == value)
						return;

					_coArt = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Art"));
				}
			}
		
			[DatabaseColumn("des_art", ColumnDomain.VarChar, Size = 120, Nullable = true, CRUD = Buscar)]
			public string Des_Art
			{
				get { return _desArt; }
				set
				{
					if (_desArt == value)
						return;

					_desArt = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Art"));
				}
			}

			/// <summary>
			/// Co_Cli is backed by the field _coProv, and no other member reads or writes that
			/// field.
			/// </summary>
			[DatabaseColumn("co_Cli", ColumnDomain.VarChar, Size = 16, Nullable = true,
				CRUD = Buscar)]
			public string Co_Cli
			{
				get { return _coProv; }
				set
				{
					if (_coProv == value)
						return;

					_coProv = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Cli"));
				}
			}

			[DatabaseColumn("monto_imp", ColumnDomain.Decimal, Nullable = true, CRUD = Buscar)]
			public decimal Monto_Imp
			{
				get { return _montoImp; }
				set
				{
					if (_montoImp == value)
						return;

					_montoImp = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Imp"));
				}
			}

			[DatabaseColumn("porc_reten", ColumnDomain.Decimal, Nullable = true, CRUD = Buscar)]
			public decimal Porc_Reten
			{
				get { return _porcReten; }
				set
				{
					if (_porcReten == value)
						return;

					_porcReten = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Reten"));
				}
			}

			[DatabaseColumn("tipo_imp", ColumnDomain.Char, Size = 1,
							Nullable = true, CRUD = Buscar)]
			public char Tipo_Imp
			{
				get { return _tipoImp; }
				set
				{
					if (_tipoImp == value)
						return;

					_tipoImp = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp"));
				}
			}

			[DatabaseColumn("tipo_mov", ColumnDomain.VarChar, Size = 2,
				CRUD = Buscar)]
			public string Tipo_Mov
			{
				get { return _tipo_mov; }
				set
				{
					if (_tipo_mov == value)
						return;

					// Unlike the other column setters, this one raises only OnPropertyChanged and
					// never RenglonCambio, so a change to Tipo_Mov does not reach the "Renglones"
					// notification.
					_tipo_mov = value;

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Mov"));
				}
			}

			[DatabaseColumn("reten_tercero", ColumnDomain.Boolean, Nullable = false)]
			public bool EsRetencionTerceros
			{
				get { return _esRetencionTerceros; }
				set
				{
					if (_esRetencionTerceros == value)
						return;

					_esRetencionTerceros = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EsRetencionTerceros"));
				}
			}

			/// <summary>
			/// Nro_Doc has no DatabaseColumn attribute, yet it raises both notifications. Being
			/// public, it is also part of the reflection-based serialization below.
			/// </summary>
			public string Nro_Doc
			{
				get { return _nro_Doc; }
				set
				{
					if (_nro_Doc == value)
						return;

					_nro_Doc = value;
					if (this._eventRenglonCambio != null)
						RenglonCambio(new PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new PropertyChangedEventArgs("Nro_Doc"));
				}
			}

			/// <summary>
			/// Fecha_Temporal and Numero_Comprobante_Temporal have no DatabaseColumn attribute and
			/// raise no notifications; the inequality check only skips a redundant store. As public
			/// properties they still travel through GetObjectData and the deserialization
			/// constructor.
			/// </summary>
			public DateTime Fecha_Temporal
			{
				get { return _fecha_Temporal; }
				set
				{
					if (_fecha_Temporal != value)
					{
						_fecha_Temporal = value;
					}
				}
			}

			public string Numero_Comprobante_Temporal
			{
				get { return _numero_Comprobante_Temporal; }
				set
				{
					if (_numero_Comprobante_Temporal != value)
					{
						_numero_Comprobante_Temporal = value;
					}
				}
			}

#endregion
            #region Implementación abstractas
            public override void RenglonValido(object objPadre, int iOriComprobante)
            {
                
            }
            #endregion

            #region ISerializable Members

            /// <summary>
            /// Deserialization constructor. It reads back each public property of the runtime type,
            /// including inherited ones, under the same name and type that GetObjectData used when
            /// writing it.
            /// </summary>
            protected CobroRetenIvaRenglonBO(SerializationInfo info, StreamingContext context)
            {
                // EventRenglonCambio is excluded here and in GetObjectData, so it is neither
                // written nor restored. Any other public property, in this class or its base,
                // becomes part of the format. It must be settable and present in info, otherwise
                // SetValue or GetValue throws.
                foreach (PropertyInfo pInfo in GetType().GetProperties().
                   Where(p => p.Name != "EventRenglonCambio"))
                {
                    // Values go through the public setters, so each runs its equality check and
                    // notifications. GetProperties does not guarantee the order in which
                    // properties are visited, so setters must not depend on one another's order.
                    pInfo.SetValue(this, info.GetValue(pInfo.Name, pInfo.PropertyType), null);
                }

            }

            /// <summary>
            /// Writes one entry per public property, keyed by property name, so renaming a property
            /// changes its key in the serialized data.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                foreach (PropertyInfo pInfo in GetType().GetProperties().
                    Where(p => p.Name != "EventRenglonCambio"))
                {
                    // The value is boxed and stored with its runtime type. A null string is stored
                    // as null, and GetValue in the constructor returns null for it.
                    info.AddValue(pInfo.Name, pInfo.GetValue(this, null)); 
                }
            }
            #endregion
        }
}
