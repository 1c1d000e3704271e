/*
 * Holds one line of the saCobroDocReng table as a change-notifying object whose properties carry
 * DatabaseColumn attributes. The CRUD flags on those attributes tell the mapping layer which
 * columns are written and which are only read back. Every mapped setter follows one path: it
 * returns on an unchanged value, stores the field, raises RenglonCambio with "Renglones" when a
 * handler is attached, then raises OnPropertyChanged with its own name. The _OM properties keep no
 * state of their own: they convert the stored amounts through Tasa or TasaDocumento and write back
 * through the mapped setters, so both views share one field. Serialization runs through reflection
 * over public properties, and the Desactivar_OnPropertyChanged flag set by the deserializing
 * constructor keeps most converted setters from rewriting amounts while values are restored.
 */
using System;
using System.Collections.Generic;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Linq;
using System.Runtime.Serialization;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Serializable together with ISerializable means the formatter calls GetObjectData to write
    /// the object and the protected constructor to read it back, instead of copying fields
    /// directly.
    /// </summary>
    [Serializable]
    [DatabaseTable("saCobroDocReng")]
    public class CobroDocRenglonABO : RenglonesBO, ICobroDocRenglonABO, ISerializable
    {
        #region DatabaseColumn

        /// <summary>
        /// Outside their own property setters, these backing fields are assigned directly only in
        /// the parameterless constructor and in RenglonValido, and those direct writes raise none
        /// of the change events.
        /// </summary>
        private string _pk_Cob_Num;
        private string _co_Mone;
        /// <summary>
        /// _nro_Doc and _num_Doc are separate fields mapped to separate columns, Nro_Doc and
        /// Num_Doc, and each raises events under its own name.
        /// </summary>
        private string _nro_Doc;
        private decimal _neto;
        private decimal _mont_Cob;
        private decimal _montoRetencionIva;
        /// <summary>
        /// _tasa and _tasaDocumento both start at 1. The converted properties use _tasa when
        /// _tasaDocumento is exactly 1 and use _tasaDocumento otherwise.
        /// </summary>
        private decimal _tasa;
        private string _co_Islr;
        private DateTime _fec_Emis;
        private DateTime _fec_Venc;
        private decimal _saldo_Pend;
        private Char _signoVsTipo;
        private Byte[] _marcaTiempoDocumento;
        private string _tipo_Doc;
        private string _co_Tipo_Doc;
        private decimal _dpCobro_Porc_Desc;
        private decimal _dpCobro_Monto;
        private decimal _montoRetencion;
        /// <summary>
        /// The two nullable fields start as null in the constructor, and their setters treat null
        /// as a value distinct from any number or Guid.
        /// </summary>
        private int? _tipo_Origen;
        private Guid? _rowguid_Reng_Ori;
        private Guid _rowguid;
        private bool _existeReten;
        private bool _existeDxPP;
        private bool _existeDocReng;
        private decimal _monto;
        /// <summary>
        /// _esPersistente is set to false in the constructor, so a true value can only come from
        /// its property, whether through loading or a caller.
        /// </summary>
        private bool _esPersistente;
        private bool _autorizado;
        private string _num_Doc;
        private bool _aplica_DxPP_Venta;
        private bool _aplica_RIva_Venta;
        private bool _utilizarNumeroComprobanteNuevo;
        private bool _existeRetenIva;
        private bool _existeCobroRetenIva;
        private bool _existeCobroRetenIslr;
        private decimal _tasaDocumento;
        private DateTime _fecha_Pago;
        private string _tipoCliente;
        private decimal _hasta1;
        private decimal _hasta2;
        private decimal _hasta3;
        private decimal _hasta4;
        private decimal _hasta5;
        private decimal _porc1;
        private decimal _porc2;
        private decimal _porc3;
        private decimal _porc4;
        private decimal _porc5;
        private decimal _porc6;

        /// <summary>
        /// The key has two mappings. Cob_Num is used for add, read and update. Cob_NumOri takes
        /// its value from the old copy of the object and is used on update and delete, so a record whose
        /// number changed can still be found under its previous key.
        /// </summary>
        [DatabaseColumn("Cob_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Cob_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar                     )]
        public string Pk_Cob_Num
        {
            get
            {
                return _pk_Cob_Num;
            }
            set
            {
                // The equality check stops repeated events when a caller assigns the same key.
                // String == compares contents, so a new string with equal text also returns early
                // here.
                if (_pk_Cob_Num == value) return;
                _pk_Cob_Num = value;
                // RenglonCambio is raised before OnPropertyChanged, and only when a handler is
                // attached to _eventRenglonCambio. Every mapped setter below repeats this same
                // order.
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Cob_Num"));
            }
        }

        /// <summary>
        /// Co_Tipo_Doc and Nro_Doc carry no CRUD flag. Unlike the Buscar columns further down, they
        /// take part in whichever operations the attribute defaults to.
        /// </summary>
        [DatabaseColumn("Co_Tipo_Doc", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Tipo_Doc
        {
            get
            {
                return _co_Tipo_Doc;
            }
            set
            {
                if (_co_Tipo_Doc == value) return;
                _co_Tipo_Doc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Tipo_Doc"));
            }
        }

        [DatabaseColumn("Nro_Doc", ColumnDomain.Char, Size = 20, Nullable = false)]
        public string Nro_Doc
        {
            get
            {
                return _nro_Doc;
            }
            set
            {
                if (_nro_Doc == value) return;
                _nro_Doc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Doc"));
            }
        }

        /// <summary>
        /// Buscar columns are read with the line and are left out of inserts and updates.
        /// Mont_Cob, DpCobro_Porc_Desc, DpCobro_Monto and the withholding amounts have no CRUD
        /// setting and follow the attribute's default.
        /// </summary>
        [DatabaseColumn("Neto", ColumnDomain.Decimal, Nullable = false, CRUD=Buscar)]
        public decimal Neto
        {
            get
            {
                return _neto;
            }
            set
            {
                if (_neto == value) return;
                _neto = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Neto"));
            }
        }

        /// <summary>
        /// Converts Neto by a rate, dividing by TasaDocumento, or by Tasa when TasaDocumento is 1.
        /// Example: Neto 100 with TasaDocumento 1 and Tasa 4 reads 25.00; Neto 100 with
        /// TasaDocumento 3.5 reads 28.57.
        /// </summary>
        public decimal Neto_OM
        {
            get
            {
                // Decimal division by zero throws DivideByZeroException, so Tasa must be nonzero
                // whenever TasaDocumento is 1, and TasaDocumento must be nonzero otherwise.
                if (_tasaDocumento == 1) return Math.Round(_neto / _tasa, 2);
                else return Math.Round(_neto / TasaDocumento, 2);
            }

            set
            {
                // While the deserializing constructor has this flag set, reflection also assigns
                // Neto_OM. Returning here keeps that write from replacing the restored Neto with a
                // recomputed, rounded value.
                if (Desactivar_OnPropertyChanged) return;
                if (_tasaDocumento == 1)
                {
                    // Multiplying back rounds to two places with Math.Round's default to-even
                    // rule, so a round trip can shift cents. Example: 28.57 at rate 3.5 gives
                    // 99.995, which rounds to 100.00 rather than the original 100.
                    Neto = Math.Round(value * _tasa, 2);
                }

                if (_tasaDocumento != 1)
                {
                    Neto = Math.Round(value * _tasaDocumento, 2);
                }
            }
        }
        /// <summary>
        /// Applies the same conversion as Neto_OM to Mont_Cob. With TasaDocumento 2 and Mont_Cob
        /// 50, it reads 25.00, and writing 25 stores 50.00 through the Mont_Cob setter, which
        /// raises both events.
        /// </summary>
        public decimal Mont_Cob_OM
        {
            get
            {
                if (_tasaDocumento == 1) return Math.Round(_mont_Cob / _tasa, 2);
                else return Math.Round(_mont_Cob / _tasaDocumento, 2);
            }
            set
            {
                if (Desactivar_OnPropertyChanged) return;
                if (_tasaDocumento == 1)
                {
                    Mont_Cob = Math.Round(value * _tasa, 2);
                }

                if (_tasaDocumento != 1)
                {
                    Mont_Cob = Math.Round(value * _tasaDocumento, 2);
                }
            }
        }
        /// <summary>
        /// Converts the pending balance with the same rate choice as Neto_OM, apart from the zero
        /// case and the missing flag check shown below.
        /// </summary>
        public decimal Saldo_Pend_OM
        {

            get
            {
                // A zero balance is returned as is without dividing, so a zero rate does not throw
                // here when nothing is pending.
                if (Saldo_Pend != 0)
                {
                    if (_tasaDocumento == 1) return Math.Round(_saldo_Pend / _tasa, 2);
                    else return Math.Round(_saldo_Pend / TasaDocumento, 2);
                }
                else return Saldo_Pend;
            }


            set
            {
                // This setter has no Desactivar_OnPropertyChanged check. When the deserializing
                // constructor assigns Saldo_Pend_OM, it writes Saldo_Pend through the conversion
                // like any other caller would.
                if (_tasaDocumento == 1)
                {
                    Saldo_Pend = Math.Round(value * _tasa, 2);
                }

                if (_tasaDocumento != 1)
                {
                    Saldo_Pend = Math.Round(value * TasaDocumento, 2);
                }
            }
        }

        [DatabaseColumn("Mont_Cob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Mont_Cob
        {
            get
            {
                return _mont_Cob;
            }
            set
            {
                if (_mont_Cob == value) return;
                _mont_Cob = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mont_Cob"));
            }
        }

        [DatabaseColumn("Co_Mone", ColumnDomain.Char, Size = 6, Nullable = false, CRUD = Buscar)]
        public string Co_Mone
        {
            get
            {
                return _co_Mone;
            }
            set
            {
                if (_co_Mone == value) return;
                _co_Mone = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mone"));
            }
        }

        /// <summary>
        /// Tasa is a Buscar column: it is loaded with the line but not written. Changing it in
        /// memory still raises both events and changes every converted value that divides by it.
        /// </summary>
        [DatabaseColumn("Tasa", ColumnDomain.Decimal, Nullable = false, CRUD=Buscar)]
        public decimal Tasa
        {
            get
            {
                return _tasa;
            }
            set
            {
                if (_tasa == value) return;
                _tasa = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tasa"));
            }
        }

        /// <summary>
        /// TasaDocumento decides which rate the converted properties use. The value 1 acts as a
        /// switch that makes them fall back to Tasa.
        /// </summary>
        [DatabaseColumn("TasaDocumento", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal TasaDocumento
        {
            get
            {
                return _tasaDocumento;
            }
            set
            {
                if (_tasaDocumento == value) return;
                _tasaDocumento = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TasaDocumento"));
            }
        }

        [DatabaseColumn("Co_Islr", ColumnDomain.Char, Size = 6, Nullable = false, CRUD = Buscar)]
        public string Co_Islr
        {
            get
            {
                return _co_Islr;
            }
            set
            {
                if (_co_Islr == value) return;
                _co_Islr = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Islr"));
            }
        }

        /// <summary>
        /// Fec_Emis, Fec_Venc and Fecha_Pago are Buscar columns. The constructor seeds them with
        /// DateTime.Today, so an unloaded line reports today's date at midnight rather than
        /// DateTime.MinValue.
        /// </summary>
        [DatabaseColumn("Fec_Emis", ColumnDomain.DateTime, Nullable = false, CRUD = Buscar)]
        public DateTime Fec_Emis
        {
            get
            {
                return _fec_Emis;
            }
            set
            {
                if (_fec_Emis == value) return;
                _fec_Emis = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Emis"));
            }
        }

        [DatabaseColumn("Fec_Venc", ColumnDomain.DateTime, Nullable = false, CRUD = Buscar)]
        public DateTime Fec_Venc
        {
            get
            {
                return _fec_Venc;
            }
            set
            {
                if (_fec_Venc == value) return;
                _fec_Venc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Venc"));
            }
        }

        [DatabaseColumn("Fecha_Pago", ColumnDomain.DateTime, Nullable = false, CRUD = Buscar)]
        public DateTime Fecha_Pago
        {
            get
            {
                return _fecha_Pago;
            }
            set
            {
                if (_fecha_Pago == value) return;
                _fecha_Pago = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fecha_Pago"));
            }
        }

        [DatabaseColumn("Tipo_Origen", ColumnDomain.Integer, Nullable = true)]
        public int? Tipo_Origen
        {
            get
            {
                return _tipo_Origen;
            }
            set
            {
                // Equality on int? is lifted: two nulls compare equal and return early, while null
                // against any number counts as a change.
                if (_tipo_Origen == value) return;
                _tipo_Origen = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Origen"));
            }
        }

        [DatabaseColumn("Saldo_Pend", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Saldo_Pend
        {
            get
            {
                return _saldo_Pend;
            }
            set
            {
                if (_saldo_Pend == value) return;
                _saldo_Pend = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Saldo_Pend"));
            }
        }

        [DatabaseColumn("SignoVsTipo", ColumnDomain.Char, Size = 1, Nullable = false, CRUD = Buscar)]
        public Char SignoVsTipo
        {
            get
            {
                return _signoVsTipo;
            }
            set
            {
                if (_signoVsTipo == value) return;
                _signoVsTipo = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SignoVsTipo"));
            }
        }

        [DatabaseColumn("validadorDoc", ColumnDomain.TimeStamp, Nullable = false, CRUD = Buscar)]
        public Byte[] MarcaTiempoDocumento
        {
            get { return _marcaTiempoDocumento; }
            set
            {
                // == on arrays compares references, so assigning a new array with identical bytes
                // still counts as a change and raises both events.
                if (_marcaTiempoDocumento == value) return;
                _marcaTiempoDocumento = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MarcaTiempoDocumento"));
            }
        }

        [DatabaseColumn("ExisteDxPP", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public Boolean ExisteDxPP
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

        [DatabaseColumn("DpCobro_Porc_Desc", ColumnDomain.Decimal, Nullable = false)]
        public decimal DpCobro_Porc_Desc
        {
            get { return _dpCobro_Porc_Desc; }
            set
            {
                if (_dpCobro_Porc_Desc == value) return;
                _dpCobro_Porc_Desc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DpCobro_Porc_Desc"));
            }
        }

        [DatabaseColumn("DpCobro_Monto", ColumnDomain.Decimal, Nullable = false)]
        public decimal DpCobro_Monto
        {
            get { return _dpCobro_Monto; }
            set
            {
                if (_dpCobro_Monto == value) return;
                _dpCobro_Monto = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DpCobro_Monto"));
            }
        }


        /// <summary>
        /// Converts DpCobro_Monto with the same rate choice as Neto_OM. DpCobro_Porc_Desc has no
        /// converted counterpart.
        /// </summary>
        public decimal DpCobro_Monto_OM
        {
            get
            {
                if (_tasaDocumento == 1)
                    return Math.Round(_dpCobro_Monto / _tasa, 2);
                else
                    return Math.Round(_dpCobro_Monto / _tasaDocumento, 2);
            }
            set
            {
                if (Desactivar_OnPropertyChanged) return;
                if (_tasaDocumento == 1)
                {
                    DpCobro_Monto = Math.Round(value * _tasa, 2);
                }

                if (_tasaDocumento != 1)
                {
                    DpCobro_Monto = Math.Round(value * _tasaDocumento, 2);
                }
            }
        }


        /// <summary>
        /// The event raised here carries this property's name, "Monto_Retencion_Iva".
        /// Listeners that bind by name receive that string.
        /// </summary>
        [DatabaseColumn("monto_retencion_iva", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Retencion_Iva
        {
            get
            {
                return _montoRetencionIva;
            }
            set
            {
                if (_montoRetencionIva == value) return;
                _montoRetencionIva = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Retencion_Iva"));
            }
        }

        /// <summary>
        /// Unlike the other converted properties, this one always uses Tasa and ignores
        /// TasaDocumento. A Tasa of 1 also skips rounding in both directions.
        /// </summary>
        public decimal Monto_Retencion_Iva_OM
        {
            // Example: a stored 50 at Tasa 4 reads 12.50, while at Tasa 1 a stored 10.005 is
            // returned unrounded as 10.005.
            get
            {
                if (_tasa == 1)
                    return _montoRetencionIva;

                return Math.Round(_montoRetencionIva / _tasa, 2);
            }
            // With Tasa 1 the value is stored as is, matching the getter; otherwise it writes only
            // when the rounded product differs from the stored amount. Example: 12.5 at rate 4
            // stores 50.00.
            set
            {
                if (Desactivar_OnPropertyChanged) return;
                if (_tasa == 1)
                    Monto_Retencion_Iva = value;
                else
                    if (_montoRetencionIva !=(Math.Round(value*_tasa,2)))
                        Monto_Retencion_Iva = Math.Round(value * _tasa, 2);
            }
        }

        [DatabaseColumn("monto_retencion", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Retencion
        {
            get
            {
                return _montoRetencion;
            }
            set
            {
                if (_montoRetencion == value) return;
                _montoRetencion = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Retencion"));
            }
        }

        /// <summary>
        /// Applies the same rate choice as Neto_OM to Monto_Retencion. With TasaDocumento 1 and
        /// Tasa 5, a stored 37.5 reads 7.50, and writing 7.5 stores 37.50.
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
                {
                    Monto_Retencion = Math.Round(value * _tasa, 2);
                }

                if (_tasaDocumento != 1)
                {
                    Monto_Retencion = Math.Round(value * _tasaDocumento, 2);
                }
            }
        }

        [DatabaseColumn("Tipo_Doc", ColumnDomain.Char, Size = 4, Nullable = true)]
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

        [DatabaseColumn("Num_Doc", ColumnDomain.VarChar, Size = 20, Nullable = true)]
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

        [DatabaseColumn("rowguid_reng_ori", ColumnDomain.Guid, Nullable = true)]
        public Guid? Rowguid_Reng_Ori
        {
            get { return _rowguid_Reng_Ori; }
            set
            {
                // Equality on Guid? compares by value, with null equal only to null, so clearing
                // an already empty link raises nothing.
                if (_rowguid_Reng_Ori == value) return;
                _rowguid_Reng_Ori = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Rowguid_Reng_Ori"));
            }
        }

        /// <summary>
        /// RowGuId carries no CRUD flag. The parameterless constructor fills it with Guid.NewGuid,
        /// so each newly built line starts with its own identifier, while a deserialized line keeps
        /// the stored one.
        /// </summary>
        [DatabaseColumn("rowguid", ColumnDomain.Guid)]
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



        /// <summary>
        /// The Existe flags are Buscar columns: they are loaded with the line and not written back,
        /// yet setting them in memory still raises both events.
        /// </summary>
        [DatabaseColumn("ExisteReten", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public Boolean ExisteReten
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

        [DatabaseColumn("ExisteRetenIva", ColumnDomain.Boolean, Nullable = false, CRUD = Base.DefinicionBO.DatabaseTableATR.Buscar)]
        public Boolean ExisteRetenIva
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

        [DatabaseColumn("ExisteDocReng", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public Boolean ExisteDocReng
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

        [DatabaseColumn("Monto", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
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
        /// Carries no DatabaseColumn attribute, unlike its neighbours. It still travels through
        /// GetObjectData, because that method copies every readable public property.
        /// </summary>
        public Boolean UtilizarNumeroComprobanteNuevo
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

        [DatabaseColumn("Autorizado", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public Boolean Autorizado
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
        
        [DatabaseColumn("EsPersistente", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public Boolean EsPersistente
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


        [DatabaseColumn("Aplica_DxPP_Venta", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public Boolean Aplica_DxPP_Venta
        {
            // These two setters only store the value and raise neither RenglonCambio nor
            // OnPropertyChanged, so bound listeners are not told when either flag changes.
            get { return _aplica_DxPP_Venta; }
            set
            {
                if (_aplica_DxPP_Venta == value) return;
                _aplica_DxPP_Venta = value;
            }
        }

        [DatabaseColumn("Aplica_RIva_Venta", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public Boolean Aplica_RIva_Venta
        {
            get { return _aplica_RIva_Venta; }
            set
            {
                if (_aplica_RIva_Venta == value) return;
                _aplica_RIva_Venta = value;
            }
        }


        /// <summary>
        /// The two lists have no column attribute. They start empty in the parameterless
        /// constructor, are replaced wholesale by their setters with no events raised, and are
        /// serialized like any other readable property.
        /// </summary>
        List<ICobroRentenRenglonBO> _listaRetenciones;
        public List<ICobroRentenRenglonBO> ListaRetenciones { get => _listaRetenciones; set => _listaRetenciones = value; }

        List<ICobroRetenIvaRenglonBO> _listaRetencionesIva;
        public List<ICobroRetenIvaRenglonBO> ListaRetencionesIva
        {
            get => _listaRetencionesIva;
            set => _listaRetencionesIva = value;
        }

        [DatabaseColumn("ExisteCobroRetenIva", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public Boolean ExisteCobroRetenIva
        {
            get { return _existeCobroRetenIva; }
            set
            {
                if (_existeCobroRetenIva == value) return;
                _existeCobroRetenIva = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExisteCobroRetenIva"));
            }
        }

        [DatabaseColumn("ExisteCobroRetenIslr", ColumnDomain.Boolean, Nullable = false, CRUD = Buscar)]
        public Boolean ExisteCobroRetenIslr
        {
            get { return _existeCobroRetenIslr; }
            set
            {
                if (_existeCobroRetenIslr == value) return;
                _existeCobroRetenIslr = value;
                if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ExisteCobroRetenIslr"));
            }
        }


        /// <summary>
        /// TipoCliente and the Hasta and Porc columns below raise only OnPropertyChanged. They skip
        /// RenglonCambio, so changing them does not notify listeners attached to
        /// _eventRenglonCambio.
        /// </summary>
        [DatabaseColumn("TipoCliente", ColumnDomain.Char, Nullable = false, CRUD = Buscar)]
        public string TipoCliente
        {
            get { return _tipoCliente; }
            set
            {
                if (_tipoCliente == value) return;
                _tipoCliente = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TipoCliente"));
            }
        }

        /// <summary>
        /// Hasta1 to Hasta5 and Porc1 to Porc6 are all Buscar columns that the constructor never
        /// assigns, so they stay at decimal zero until loaded or set.
        /// </summary>
        [DatabaseColumn("Hasta1", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Hasta1
        {
            get { return _hasta1; }
            set
            {
                if (_hasta1 == value) return;
                _hasta1 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta1"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta2"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta3"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta4"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta5"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc1"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc2"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc3"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc4"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc5"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc6"));
            }
        }
        #endregion

        /// <summary>
        /// Assigns fields directly, so no events fire while defaults are applied. Strings start
        /// empty rather than null, and both rates start at 1, so each converted property equals its
        /// stored amount rounded to two places until real rates arrive.
        /// </summary>
        public CobroDocRenglonABO()
        {
            _pk_Cob_Num = string.Empty;
            _co_Mone = string.Empty;
            _nro_Doc = string.Empty;
            _neto = 0;
            _mont_Cob = 0;
            _montoRetencionIva = 0;
            _tasa = 1;
            _tasaDocumento = 1;
            _co_Islr = string.Empty;
            _fec_Emis = DateTime.Today;
            _fec_Venc = DateTime.Today;
            _fecha_Pago = DateTime.Today;
            _saldo_Pend = 0;
            _signoVsTipo = ' ';
            _tipo_Doc = string.Empty;
            _co_Tipo_Doc = string.Empty;
            _dpCobro_Porc_Desc = 0;
            _dpCobro_Monto = 0;
            _montoRetencion = 0;
            _tipo_Origen = null;
            _rowguid_Reng_Ori = null;
            _monto = 0;


            // The lists are created here so callers can add to them without a null check. The
            // deserializing constructor does not chain to this one and takes the lists from the
            // stream instead.
            ListaRetenciones = new List<ICobroRentenRenglonBO>();
            ListaRetencionesIva = new List<ICobroRetenIvaRenglonBO>();
            _esPersistente = false;

            _rowguid = Guid.NewGuid();
        }

        /// <summary>
        /// Applies the defaults first through this(), then calls ActualizarObjetoBaseDesdeObjeto
        /// with the given object, so any value that call assigns overrides the defaults.
        /// </summary>
        public CobroDocRenglonABO(IPKCobroRenglonArbolBO pkCobroRenglonArbolBO)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(pkCobroRenglonArbolBO);
        }

        /// <summary>
        /// Sets the key from the parent object's ToString text, writing the field directly so
        /// neither event is raised. A null objPadre makes the ToString call throw
        /// NullReferenceException.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
            _pk_Cob_Num = objPadre.ToString();
        }

        /// <summary>
        /// Restores, by name, each writable public property that GetObjectData stored, with the
        /// flag set so the guarded converted setters return early. It does not chain to this(), so
        /// any field not reached through a writable property keeps its CLR default.
        /// </summary>
        protected CobroDocRenglonABO(SerializationInfo info, StreamingContext context)
        {
            Desactivar_OnPropertyChanged = true;
            // Filtering out EventRenglonCambio keeps the handler out of the stream. GetProperties
            // returns properties in no guaranteed order, and a writable property with no entry in
            // the data makes GetValue throw SerializationException.
            foreach (var prop in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if( prop.CanWrite )
                    prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
            // The flag is cleared only after every property is restored, so from then on the
            // converted setters convert and write normally.
            Desactivar_OnPropertyChanged = false;
        }
        /// <summary>
        /// Writes each readable public property under its own name, including the computed _OM
        /// values, even though those are derived from the stored amounts and rates.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Applies the same EventRenglonCambio exclusion as the reading constructor, so both
            // sides agree on the set of names. Each value must itself be serializable for the
            // formatter to accept it.
            foreach (var prop in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (prop.CanRead)
                    info.AddValue(prop.Name, prop.GetValue(this, null));
        }
    }
}
