/*
 * Holds one line of a bank deposit, mapped to the saDepositoBancoReng table through
 * DatabaseColumnAttribute on its properties. Most setters ignore a value equal to the current one.
 * Otherwise they store it, raise the inherited row-change notification named "Renglones" when it
 * has a listener, and then raise PropertyChanged under the property's name. Two extra events let a
 * parent react to specific edits: changing Forma_Pag raises EventDepositoBanco, and changing Monto
 * raises EventCambioMonto before the new amount is stored. Binary serialization writes and reads
 * every public property by name through reflection, so both sides depend on the same set of
 * property names.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Nombre de la Tabla: saDepositoBancoReng
    /// Descripcin:        Clase tipo BO que permite manipular los datos de la tabla saDepositoBancoReng.
    ///                     Su fecha de creacion es: 12/22/2014 1:20:00 PM
    /// </summary>
	[Serializable()]
    [DatabaseTableAttribute("saDepositoBancoReng")]
    public class DepositoBancoRenglonBO : RenglonesBO, IDepositoBancoRenglonBO, ISerializable
    {
        #region Delegados

        #region Out
        /// <summary>
        /// Handler shape for EventDepositoBanco: it receives the row whose Forma_Pag has just
        /// changed.
        /// </summary>
        public delegate void DelegadoDepositoBanco(IDepositoBancoRenglonBO renglon);
        /// <summary>
        /// Handler shape for EventCambioMonto: it receives the row and the amount about to be
        /// stored, while the row still holds the previous Monto.
        /// </summary>
        public delegate void DelegadoCambioMonto(IDepositoBancoRenglonBO renglon, decimal value);
        #endregion Out

        #endregion Delegados

        #region Eventos

        #region OUT

        /// <summary>
        /// Public field-like event that the Forma_Pag setter invokes directly; handlers attached
        /// through EventDepositoBanco end up in this same invocation list.
        /// </summary>
        public event DelegadoDepositoBanco _eventDepositoBanco;

        public event DelegadoDepositoBanco EventDepositoBanco
        {
            add
            {
                // Delegate equality compares whole invocation lists, so this guard skips a handler
                // only when it is already the sole subscriber. With handlers A and B attached,
                // adding A again gives the list A, B, A, and A then runs twice per raise.
                if (_eventDepositoBanco == value)
                {
                    return;
                }
                this._eventDepositoBanco += value;
            }
            remove
            {
                // Removing a handler that is not attached leaves the list unchanged, because
                // subtracting an absent delegate returns the original list.
                this._eventDepositoBanco -= value;
            }
        }

        /// <summary>
        /// Invoked by the Monto setter; EventCambioMonto adds to and removes from this same list
        /// with the same sole-subscriber guard as EventDepositoBanco.
        /// </summary>
        public event DelegadoCambioMonto _eventCambioMonto;

        public event DelegadoCambioMonto EventCambioMonto
        {
            add
            {
                if (_eventCambioMonto == value)
                {
                    return;
                }
                this._eventCambioMonto += value;
            }
            remove
            {
                this._eventCambioMonto -= value;
            }
        }
        #endregion OUT
        #endregion

        #region Variables

        private string _pk_Dep_Num;
        private string _codigo;
        private string _mov_Afec;
        private string _mov_Gene;
        private string _forma_Pag;
        private DateTime _fecha;
        private string _doc_Num;
        private string _descrip;
        private decimal _monto;
        private string _origen;
        private int _cob_Pag;
        private string _banc_Tarj;
        private decimal _comision;
        private decimal _impuesto;
        /// <summary>
        /// A null value means no code is set; the setter compares with lifted equality, so
        /// assigning null over null returns early, while null to 'X' stores the value and notifies.
        /// </summary>
        private char? _tipo_Plazo;
        private decimal _aux01;
        private string _aux02;
        private bool _seleccion;

        private string _descripcion;
        private string _moneda;
        private decimal _tasa;
        private string _co_ban;
        private string _co_tarj;
        private DateTime _fecCom;
        private int _numCom;

        #endregion

        #region Variables Publicas
        /// <summary>
        /// Plain auto-properties. Unlike the properties below, they raise no notifications, have no
        /// column mapping, and are left at zero or false by the constructors.
        /// </summary>
        public decimal ValorComision { get; set; }
        public decimal ValorImpuesto { get; set; }
        public decimal ValorRecargo { get; set; }
        public bool RenglonActivo { get; set; }
        /// <summary>
        /// Backing field of Dis_Cen, declared among the public auto-properties but private.
        /// </summary>
        private string _dis_Cen;
        #endregion


        #region Constructores

        /// <summary>
        /// Sets defaults through the property setters, so the usual equality check applies. Strings
        /// start as null and become "", which calls OnPropertyChanged for each, and Fecha moves
        /// from DateTime.MinValue to today. Monto, Cob_Pag, Comision, Impuesto, Aux01 and
        /// Tipo_Plazo already equal their field defaults, so those setters return early without
        /// notifying. Descripcion, Moneda, Co_Ban and Co_Tarj stay null, and Tasa stays zero.
        /// </summary>
        public DepositoBancoRenglonBO()
            : base()
        {
            this.Pk_Dep_Num = "";
            this.Codigo = "";
            this.Mov_Afec = "";
            this.Mov_Gene = "";
            this.Forma_Pag = "";
            this.Fecha = DateTime.Today;
            this.Doc_Num = "";
            this.Descrip = "";
            this.Monto = 0;
            this.Origen = "";
            this.Cob_Pag = 0;
            this.Banc_Tarj = "";
            this.Comision = 0;
            this.Impuesto = 0;
            this.Tipo_Plazo = null;
            this.Aux01=0;
            this.Aux02 = "";
            this.Dis_Cen = "";
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so every default is in place before the
        /// key object is passed to the inherited ActualizarObjetoBaseDesdeObjeto.
        /// </summary>
        public DepositoBancoRenglonBO(IPKDepositoBancoRenglonBO objDepositoBancoRenglonBO)
            : this()
        {
            this.ActualizarObjetoBaseDesdeObjeto<IPKDepositoBancoRenglonBO>(objDepositoBancoRenglonBO);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// One key value feeds two key columns, Dep_Num and Dep_NumOri, with different CRUD
        /// settings and GetObjectOld set only on the second, so assigning this property affects
        /// both mappings at once.
        /// </summary>
        [DatabaseColumnAttribute("Dep_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 7),
           DatabaseColumnAttribute("Dep_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 12, GetObjectOld = true)] //para el calculo el numero lo tomo de la pk, 12 por que se cambia cuando se recupera una modificada
        public String Pk_Dep_Num
        {
            get
            {
                return this._pk_Dep_Num;
            }
            set
            {
                if (this._pk_Dep_Num == value)
                {
                    return;
                }
                this._pk_Dep_Num = value;

                // The row-change notification goes out only when _eventRenglonCambio has a
                // listener, and always before PropertyChanged for the property. The mapped setters
                // below keep this same order.
                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Dep_Num"));
            }
        }

        [DatabaseColumnAttribute("Codigo", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public String Codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                if (this._codigo == value)
                {
                    return;
                }

                this._codigo = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo"));
            }
        }

        [DatabaseColumnAttribute("Mov_Afec_c", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public String Mov_Afec
        {
            get
            {
                return this._mov_Afec;
            }
            set
            {
                if (this._mov_Afec == value)
                {
                    return;
                }

                this._mov_Afec = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Mov_Afec"));
            }
        }

        [DatabaseColumnAttribute("Mov_Gene_c", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public String Mov_Gene
        {
            get
            {
                return this._mov_Gene;
            }
            set
            {
                if (this._mov_Gene == value)
                {
                    return;
                }

                this._mov_Gene = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Mov_Gene"));
            }
        }

        /// <summary>
        /// The only setter that raises EventDepositoBanco; Forma_PagVista writes the same field
        /// without raising it.
        /// </summary>
        [DatabaseColumnAttribute("Forma_Pag", ColumnDomain.VarChar, Size = 2, Nullable = false, CRUD = 2)]
        public String Forma_Pag
        {
            get
            {
                return this._forma_Pag;
            }
            set
            {
                if (this._forma_Pag == value)
                {
                    return;
                }

                this._forma_Pag = value;

                // Raised after the new value is stored, so a handler reading renglon.Forma_Pag
                // sees the new code; it runs before the row-change and PropertyChanged
                // notifications.
                if (this._eventDepositoBanco != null)
                    this._eventDepositoBanco(this);

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Forma_Pag"));
            }
        }

        [DatabaseColumnAttribute("Fecha", ColumnDomain.DateTime, Nullable = false, CRUD = 2)]
        public DateTime Fecha
        {
            get
            {
                return this._fecha;
            }
            set
            {
                if (this._fecha == value)
                {
                    return;
                }

                this._fecha = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
            }
        }

        [DatabaseColumnAttribute("Doc_Num", ColumnDomain.VarChar, Size = 20, Nullable = false, CRUD = 2)]
        public String Doc_Num
        {
            get
            {
                return this._doc_Num;
            }
            set
            {
                if (this._doc_Num == value)
                {
                    return;
                }

                this._doc_Num = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Doc_Num"));
            }
        }

        /// <summary>
        /// Descripcion and Descrip are independent fields mapped to two columns of the same size.
        /// Setting one leaves the other unchanged, and the parameterless constructor initializes
        /// only Descrip.
        /// </summary>
        [DatabaseColumnAttribute("Descripcion", ColumnDomain.VarChar, Size = 60, Nullable = false, CRUD = 2)]
        public String Descripcion
        {
            get
            {
                return this._descripcion;
            }
            set
            {
                if (this._descripcion == value)
                {
                    return;
                }

                this._descripcion = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Descripcion"));
            }
        }

        [DatabaseColumnAttribute("Descrip", ColumnDomain.VarChar, Size = 60, Nullable = false, CRUD = 2)]
        public String Descrip
        {
            get
            {
                return this._descrip;
            }
            set
            {
                if (this._descrip == value)
                {
                    return;
                }

                this._descrip = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
            }
        }

        [DatabaseColumnAttribute("Monto", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto
        {
            get
            {
                return this._monto;
            }
            set
            {
                if (this._monto == value)
                {
                    return;
                }

                // The amount event fires before the field is written. Going from 100 to 150, a
                // handler receives value 150 while renglon.Monto still returns 100, so it can
                // apply the difference of 50 to a running total. If a handler throws, the field
                // keeps 100 and no later notification runs.
                if (this._eventCambioMonto != null)
                    this._eventCambioMonto(this, value);

                this._monto = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
            }
        }

        [DatabaseColumnAttribute("Origen", ColumnDomain.VarChar, Size = 3, Nullable = false, CRUD = 2)]
        public String Origen
        {
            get
            {
                return this._origen;
            }
            set
            {
                if (this._origen == value)
                {
                    return;
                }

                this._origen = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Origen"));
            }
        }

        [DatabaseColumnAttribute("Cob_Pag", ColumnDomain.Integer, Nullable = false, CRUD = 2)]
        public int Cob_Pag
        {
            get
            {
                return this._cob_Pag;
            }
            set
            {
                if (this._cob_Pag == value)
                {
                    return;
                }

                this._cob_Pag = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Cob_Pag"));
            }
        }

        [DatabaseColumnAttribute("Banc_Tarj", ColumnDomain.VarChar, Size = 6, Nullable = false, CRUD = 2)]
        public String Banc_Tarj
        {
            get
            {
                return this._banc_Tarj;
            }
            set
            {
                if (this._banc_Tarj == value)
                {
                    return;
                }

                this._banc_Tarj = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Banc_Tarj"));
            }
        }

        [DatabaseColumnAttribute("Comision", ColumnDomain.Decimal, Nullable = false)]
        public decimal Comision
        {
            get
            {
                return this._comision;
            }
            set
            {
                if (this._comision == value)
                {
                    return;
                }

                this._comision = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Comision"));
            }
        }

        [DatabaseColumnAttribute("Impuesto", ColumnDomain.Decimal, Nullable = false)]
        public decimal Impuesto
        {
            get
            {
                return this._impuesto;
            }
            set
            {
                if (this._impuesto == value)
                {
                    return;
                }

                this._impuesto = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Impuesto"));
            }
        }

        /// <summary>
        /// A single character held as a nullable char, matching the size-1 column that accepts
        /// null.
        /// </summary>
        [DatabaseColumnAttribute("Tipo_Plazo", ColumnDomain.VarChar, Size = 1, Nullable = true)]
        public char? Tipo_Plazo
        {
            get
            {
                return this._tipo_Plazo;
            }
            set
            {
                if (this._tipo_Plazo == value)
                {
                    return;
                }

                this._tipo_Plazo = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Plazo"));
            }
        }

        /// <summary>
        /// Aux01, Aux02, Moneda, Tasa, Co_Ban, Seleccion and Forma_PagVista carry no
        /// DatabaseColumnAttribute, though they notify like the mapped properties.
        /// </summary>
        public decimal Aux01
        {
            get
            {
                return this._aux01;
            }
            set
            {
                if (this._aux01 == value)
                {
                    return;
                }

                this._aux01 = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Aux01"));
            }
        }

        public String Aux02
        {
            get
            {
                return this._aux02;
            }
            set
            {
                if (this._aux02 == value)
                {
                    return;
                }

                this._aux02 = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Aux02"));
            }
        }

        /// <summary>
        /// Not set by the parameterless constructor, so it reads null until assigned.
        /// </summary>
        public string Moneda
        {
            get
            {
                return this._moneda;
            }
            set
            {
                if (this._moneda == value)
                {
                    return;
                }
                this._moneda = value;
                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                this.OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
            }
        }

        /// <summary>
        /// Separate from Banc_Tarj: both are 6-character columns, but each has its own field, so
        /// setting one does not update the other.
        /// </summary>
        [DatabaseColumnAttribute("Co_Tarj", ColumnDomain.VarChar, Size = 6, Nullable = false, CRUD = 2)]
        public string Co_Tarj
        {
            get { return _co_tarj; }
            set
            {
                if (this._co_tarj == value)
                {
                    return;
                }

                this._co_tarj = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Tarj"));
            }
        }

        public decimal Tasa
        {
            get
            {
                return this._tasa;
            }
            set
            {
                if (this._tasa == value)
                {
                    return;
                }
                this._tasa = value;
                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                this.OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
            }
        }

        public string Co_Ban
        {
            get
            {
                return this._co_ban;
            }
            set
            {
                if (this._co_ban == value)
                {
                    return;
                }
                this._co_ban = value;
                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban"));
            }
        }

        /// <summary>
        /// Even without a column attribute, this flag is still written by GetObjectData, since that
        /// method covers every public property.
        /// </summary>
        public bool Seleccion
        {
            get
            {
                return this._seleccion;
            }
            set
            {
                if (this._seleccion == value)
                    return;

                this._seleccion = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Seleccion"));
            }
        }

        /// <summary>
        /// A second view of _forma_Pag that reads and writes the same field as Forma_Pag. It skips
        /// EventDepositoBanco and raises PropertyChanged only under "Forma_PagVista", so a binding
        /// on Forma_Pag is not told about changes made here, and the reverse holds too.
        /// </summary>
        public string Forma_PagVista
        {
            get
            {
                return this._forma_Pag;
            }
            set
            {
                if (this._forma_Pag == value)
                    return;

                this._forma_Pag = value;

                if (this._eventRenglonCambio != null)
                    this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                this.OnPropertyChanged(new PropertyChangedEventArgs("Forma_PagVista"));
            }
        }

        /// <summary>
        /// Changes raise only PropertyChanged, never the row-change notification. The constructor
        /// sets this to "", which differs from the null default and therefore notifies.
        /// </summary>
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set
            {
                if (_dis_Cen != value)
                {
                    _dis_Cen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// Never set by the constructors, so it reads DateTime.MinValue until assigned; like
        /// NumCom, it skips the row-change notification.
        /// </summary>
        [DatabaseColumnAttribute("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = 2)]
        public DateTime FecCom
        {
            get
            {
                return this._fecCom;
            }
            set
            {
                if (this._fecCom == value)
                {
                    return;
                }
                this._fecCom = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }

        }

        /// <summary>
        /// Reads 0 until assigned and notifies only through PropertyChanged.
        /// </summary>
        [DatabaseColumnAttribute("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = 2)]
        public int NumCom
        {
            get
            {
                return this._numCom;
            }
            set
            {
                if (this._numCom == value)
                {
                    return;
                }
                this._numCom = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        #endregion

        #region Redefiniciones
        /// <summary>
        /// Empty override: no checks are made at this level and both arguments are ignored, so
        /// calling it never rejects a row.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {

        }
        #endregion

        #region Serializacion

        /// <summary>
        /// Restores values through the public setters rather than the fields, so the equality
        /// checks and property notifications run for each value. There is no this() call, so the
        /// constructor defaults are not applied first.
        /// </summary>
        protected DepositoBancoRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Filters by name exactly as GetObjectData does. The two lists must match, because any
            // property name missing from the stream makes info.GetValue throw a
            // SerializationException.
            foreach (System.Reflection.PropertyInfo propiedad in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                // GetValue converts the stored entry to the property's declared type before the
                // setter receives it.
                propiedad.SetValue(this, info.GetValue(propiedad.Name, propiedad.PropertyType), null);
            }
        }

        /// <summary>
        /// Writes every public property of the runtime type, including inherited ones and the
        /// unmapped Valor* properties, each under its own name. Events are not properties, so
        /// attached handlers are never written.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (System.Reflection.PropertyInfo propiedad in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                info.AddValue(propiedad.Name, propiedad.GetValue(this, null));
            }
        }

        #endregion
    }
} 
