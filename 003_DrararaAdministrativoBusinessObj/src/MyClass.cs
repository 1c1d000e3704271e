using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Objeto que representa un objeto de negocio del modulo de Administrativo
    /// </summary>
    [Serializable]
    [DatabaseTable("saMovimientoBanco")]
    public class ConcBancariaRenglonBO : RenglonesBO, IConcBancariaRenglonBO, ISerializable
    {
        private int _mesM;

        private int _anhoM;

        public string _tipo_Op;
        public string _doc_Num;
        public DateTime _fecha;
        public string _descrip;
        public decimal _monto_D;
        public decimal _monto_D_Cargo;
        public decimal _monto_D_Abono;
        public decimal _IDB;
        public bool _conciliado;
        public bool _con_Auto;
        public string _origen;
        public string _mov_Num;
        private bool _seleccion;
        private int _mes;
        private decimal _saldoTotalConciliado;
        private int _anho;
        private string _tipoMovimiento;
        private string _doc_Num_EdoCuenta;
        private decimal _saldoFinEdoCuenta;
        private decimal _saldoIniEdoCuenta;
        private decimal _diferenciaSaldo;
        private string _codigo;
        private string _pk_Co_Auto_Con;
        private string _pk_Mov_Num;
        private int _mesArchivo;
        private int _anoArchivo;

        public ConcBancariaRenglonBO()
        {
            _tipo_Op = string.Empty;
            _doc_Num = string.Empty;
            _fecha = DateTime.Today;
            _descrip = string.Empty;
            _conciliado = false;
            _origen = string.Empty;
            _mov_Num = string.Empty;
            _seleccion = false;
            _con_Auto = false;
            // Both row lists start empty rather than null, so callers can add rows right away on a
            // new object.
            RengsConcBancaria = new ListaRenglonesBO<IConcBancariaRenglonBO>();
            RengsEdoCuenta = new ListaRenglonesBO<IConcMovimientoCtaBO>();
            // The period defaults to the current month and year. Note that Fecha uses
            // DateTime.Today while these values use DateTime.Now.
            Mes = DateTime.Now.Month;
            Anho = DateTime.Now.Year;
            // "N" means the sign of the movement follows the sign of its amount, as described on
            // TipoMovimiento.
            TipoMovimiento = "N";
        }

        /// <summary>
        ///  para los formularios GridPro se requiere implementar un constructor con IPKBase
        /// </summary>
        /// <param name="objPk"></param>
        public ConcBancariaRenglonBO(IPKConcBancariaRenglonBO objPk)
        {
            // This constructor only copies the key values from objPk. The defaults set by the
            // parameterless constructor are not applied, so the string fields and the row lists
            // stay null until assigned.
            base.ActualizarObjetoBaseDesdeObjeto(objPk);
        }

        public bool Seleccion
        {
            get { return _seleccion; }
            set
            {
                // Assigning the current value returns early, so no change notification is raised.
                // The other setters in these classes follow the same rule.
                if (value == _seleccion)
                    return;
                _seleccion = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Seleccion"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Co_Auto_Con", ColumnDomain.VarChar, IsPk = true, Size = 30, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_Auto_ConOri", ColumnDomain.VarChar, IsPk = true, Size = 30, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Auto_Con
        {
            get { return _pk_Co_Auto_Con; }
            set
            {
                if (value == _pk_Co_Auto_Con)
                    return;
                _pk_Co_Auto_Con = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Auto_Con"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Mov_Num", ColumnDomain.VarChar, IsPk = true, Size = 30, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Mov_NumOri", ColumnDomain.VarChar, IsPk = true, Size = 30, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Mov_Num
        {
            get { return _pk_Mov_Num; }
            set
            {
                if (value == _pk_Mov_Num)
                    return;
                _pk_Mov_Num = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Mov_Num"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Codigo", ColumnDomain.Char, Size = 6)]
        public string Cod_Cuenta
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo)
                    return;
                _codigo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cuenta"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Tipo_Op", ColumnDomain.Char, Size = 2)]
        public string Tipo_Op
        {
            get { return _tipo_Op; }
            set
            {
                if (value == _tipo_Op)
                    return;
                _tipo_Op = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Op"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Doc_Num", ColumnDomain.Char, Size = 20)]
        public string Doc_Num
        {
            get { return _doc_Num; }
            set
            {
                if (value == _doc_Num)
                    return;
                _doc_Num = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Doc_Num"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Fecha", ColumnDomain.SmallDateTime)]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (value == _fecha)
                    return;
                _fecha = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Descrip", ColumnDomain.VarChar, Size = 60)]
        public string Descrip
        {
            get { return _descrip; }
            set
            {
                if (value == _descrip)
                    return;
                _descrip = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Monto", ColumnDomain.Decimal)]
        public decimal Monto
        {
            get { return _monto_D; }
            set
            {
                if (value == _monto_D)
                    return;
                _monto_D = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        public decimal Monto_D_Cargo
        {
            get { return _monto_D_Cargo; }
            set
            {
                if (value == _monto_D_Cargo)
                    return;
                _monto_D_Cargo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_D_Cargo"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        public decimal Monto_D_Abono
        {
            get { return _monto_D_Abono; }
            set
            {
                if (value == _monto_D_Abono)
                    return;
                _monto_D_Abono = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_D_Abono"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("IDB", ColumnDomain.Decimal)]
        public decimal IDB
        {
            get { return _IDB; }
            set
            {
                if (value == _IDB)
                    return;
                _IDB = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IDB"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Conciliado", ColumnDomain.Boolean)]
        public bool Conciliado
        {
            get { return _conciliado; }
            set
            {
                if (value == _conciliado)
                    return;
                _conciliado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Conciliado"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Con_Auto", ColumnDomain.Boolean, CRUD = Crear)]
        public bool Con_Auto
        {
            get { return _con_Auto; }
            set
            {
                if (value == _con_Auto)
                    return;
                _con_Auto = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Con_Auto"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Origen", ColumnDomain.Char, Nullable = false, Size = 3)]
        public string Origen
        {
            get { return _origen; }
            set
            {
                if (value == _origen)
                    return;
                _origen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Origen"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Mov_Num", ColumnDomain.Char, Nullable = false, Size = 20)]
        public string Mov_Num
        {
            get { return _mov_Num; }
            set
            {
                if (value == _mov_Num)
                    return;
                _mov_Num = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Mov_Num"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Mes", ColumnDomain.Integer, Nullable = false)]
        public int Mes
        {
            get { return _mes; }
            set
            {
                if (value == _mes)
                    return;
                _mes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Mes"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Anho", ColumnDomain.Integer, Nullable = false)]
        public int Anho
        {
            get { return _anho; }
            set
            {
                if (value == _anho)
                    return;
                _anho = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Anho"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("MesM", ColumnDomain.Integer, Nullable = false, CRUD = Crear)]
        public int MesM
        {
            get { return _mesM; }
            set { _mesM = value; }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("AnhoM", ColumnDomain.Integer, Nullable = false, CRUD = Crear)]
        public int AnhoM
        {
            get { return _anhoM; }
            set { _anhoM = value; }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("Doc_Num_EdoCuenta", ColumnDomain.Char, Size = 20, Nullable = false, CRUD = Crear)]
        public string Doc_Num_EdoCuenta
        {
            get { return _doc_Num_EdoCuenta; }
            set
            {
                if (value == _doc_Num_EdoCuenta)
                    return;
                _doc_Num_EdoCuenta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Doc_Num_EdoCuenta"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("validador", ColumnDomain.TimeStamp, Nullable = false)]
        public byte[] MarcaTiempo { get; set; }

        /// <summary>
        /// propiedad que identifica el signo de un movimiento de banco
        /// cuando es de tipo I (Ingreso) el movimiento es positivo y al revez si es Debito
        /// cuando es N el signo depende del monto que tenga el movimiento
        /// </summary>
        public string TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set
            {
                if (value == _tipoMovimiento)
                    return;
                _tipoMovimiento = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TipoMovimiento"));
            }
        }

        /// <summary>
        /// propiedad que representa el saldo total de la conciliacion
        /// </summary>
        public decimal SaldoTotalConciliado
        {
            get { return _saldoTotalConciliado; }
            set
            {
                if (value == _saldoTotalConciliado)
                    return;
                _saldoTotalConciliado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SaldoTotalConciliado"));
            }
        }

        /// <summary>
        /// propiedad que representa el saldo inicial del estado de cuenta
        /// </summary>
        public decimal SaldoIniEdoCuenta
        {
            get { return _saldoIniEdoCuenta; }
            set
            {
                if (value == _saldoIniEdoCuenta)
                    return;
                _saldoIniEdoCuenta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SaldoIniEdoCuenta"));
            }
        }

        /// <summary>
        /// propiedad que representa el saldo final del estado de cuenta
        /// </summary>
        public decimal SaldoFinEdoCuenta
        {
            get { return _saldoFinEdoCuenta; }
            set
            {
                if (value == _saldoFinEdoCuenta)
                    return;
                _saldoFinEdoCuenta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SaldoFinEdoCuenta"));
            }
        }


        /// <summary>
        /// propiedad que representa lo que contiene a que debe el saldo final contra el saldo de la conciliacion
        /// </summary>
        public decimal DiferenciaSaldo
        {
            // The difference is always derived from the two balances, so it reads zero only when
            // the reconciled total matches the statement's closing balance. For example, a
            // reconciled total of 1,250.00 against a closing balance of 1,200.00 gives 50.00, and
            // 1,150.00 against 1,200.00 gives -50.00.
            get { return SaldoTotalConciliado - SaldoFinEdoCuenta; }
            set
            {
                // A value assigned here is stored and announced to bindings, but the getter above
                // does not read the stored field.
                if (value == _diferenciaSaldo)
                    return;
                _diferenciaSaldo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DiferenciaSaldo"));
            }
        }


        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        public string Banco { get; set; }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        public decimal SaldoInicial { get; set; }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        public IListaRenglonesBO<IConcBancariaRenglonBO> RengsConcBancaria { get; set; }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        public IListaRenglonesBO<IConcMovimientoCtaBO> RengsEdoCuenta { get; set; }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        public decimal TotalesCalculados { get; set; }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("MesArchivo", ColumnDomain.Integer)]
        public int MesArchivo
        {
            get { return _mesArchivo; }
            set
            {
                if (value == _mesArchivo)
                    return;
                _mesArchivo = value;
                // A change of file month also marks the rows as changed, but only when a
                // row-change handler is attached.
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("MesArchivo"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Renglon de la bancaria renglon
        /// </summary>
        [DatabaseColumn("AnoArchivo", ColumnDomain.Integer)]
        public int AnoArchivo
        {
            get { return _anoArchivo; }
            set
            {
                if (value == _anoArchivo)
                    return;
                _anoArchivo = value;
                // A change of file year raises the same row-change notification as a change of
                // month, and then the normal property notification follows.
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("AnoArchivo"));
            }
        }

        #region ISerializable Members

        protected ConcBancariaRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Every public property is restored by name, so the set of properties must match the
            // one written by GetObjectData. EventRenglonCambio is skipped on both sides so that
            // event subscribers never travel with the serialized row.
            foreach (var item in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                // Each value is read back with the property's declared type. A property added or
                // renamed between writing and reading makes the lookup by name fail for data
                // written before that change.
                item.SetValue(this, info.GetValue(item.Name, item.PropertyType), null);
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // EventRenglonCambio is excluded here for the same reason as in the deserialization
            // constructor. Keep both filters identical, or reading the data back will look for a
            // name that was never written.
            foreach (var item in GetType().GetProperties().AsQueryable().Where(p => p.Name != "EventRenglonCambio"))
            {
                info.AddValue(item.Name, item.GetValue(this, null));
            }
        }

        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        #endregion
    }

    /// <summary>
    /// Objeto que representa un objeto de negocio del modulo de Administrativo
    /// </summary>
    [Serializable]
    [DatabaseTable("saComisionRentabArticulo")]
    public class ComisionRentabArticuloBO : ComisionRentabilidadBO
    {
        private string _co_Art;

        public ComisionRentabArticuloBO(IPKComisionRentabilidadBO objPk)
        {
            base.ActualizarObjetoBaseDesdeObjeto(objPk);
        }

        public ComisionRentabArticuloBO()
        {
            // A new commission starts with an empty key and the article profitability context.
            base.Pk_Co_Comir = string.Empty;
            base.Contexto = AuxiliarDefinicionBOBase.ContextoExec.ComisionRentabilidadArticulo;
        }

        /// <summary>
        /// Retorno o Asignacion del empdidos de la comision de tipo renglon
        /// </summary>
        [DatabaseColumn("Co_Art", ColumnDomain.Char, Size = 30)]

        public string Co_Art
        {
            get { return _co_Art; }
            set
            {
                if (_co_Art == value)
                    return;
                _co_Art = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
            }
        }
    }

    /// <summary>
    /// Objeto que representa la tabla del modulo de Administrativo
    /// </summary>
    [Serializable]
    [DatabaseTable("saSerieTipo")]
    [DatabaseColumn("campo", ColumnDomain.Char, CRUD = ProximoCodigo)]
    public class TipoSerieBO : TablaConRenglonesBO<TipoSerieRenglonBO, ITipoSerieRenglonBO>, ITipoSerieBO, ISerializable
    {
        private string _pk_Co_Tipo_Serie;
        private string _des_Tipo_Serie;
        private string _prefijo;
        private string _sufijo;
        private int _longitud;
        private string _desde_A;
        private long _desde_N;
        private string _hasta_A;
        private long _hasta_N;
        private int _tipo;
        private bool _reiniciar;

        /// <summary>
        /// Every text field starts empty and every number starts at 0, matching the non-nullable
        /// columns. The key is left unset.
        /// </summary>
        public TipoSerieBO()
        {
            _des_Tipo_Serie = string.Empty;
            _prefijo = string.Empty;
            _sufijo = string.Empty;
            _longitud = 0;
            _desde_A = string.Empty;
            _desde_N = 0;
            _hasta_A = string.Empty;
            _hasta_N = 0;
            _tipo = 0;
            _reiniciar = false;
        }

        /// <summary>
        /// para los formularios GridPro se requiere implementar un constructor con la propiedad de la PK de la entidad
        /// </summary>
        /// <param name="objPKTipoSerieBO"></param>
        public TipoSerieBO(PKTipoSerieBO objPKTipoSerieBO)
        {
        }

        /// <summary>
        /// Retorno o Asignacion del Co_Tipo_Serie de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Co_Tipo_Serie", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("Co_Tipo_SerieOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Tipo_Serie
        {
            get { return _pk_Co_Tipo_Serie; }
            set
            {
                if (value == _pk_Co_Tipo_Serie)
                    return;
                _pk_Co_Tipo_Serie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tipo_Serie"));
                // A change of key is reported through InvokeEventCambioPK after the normal
                // property notification, so listeners that track the key see the new value.
                InvokeEventCambioPK(value, "Pk_Co_Tipo_Serie");
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Des_Tipo_Serie de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Des_Tipo_Serie", ColumnDomain.VarChar, Size = 60, IsDescripcion = true)]
        public string Des_Tipo_Serie
        {
            get { return _des_Tipo_Serie; }
            set
            {
                if (value == _des_Tipo_Serie)
                    return;
                _des_Tipo_Serie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Tipo_Serie"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Prefijo de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Prefijo", ColumnDomain.VarChar, Nullable = false, Size = 10)]
        public string Prefijo
        {
            get { return _prefijo; }
            set
            {                
                if (value != _prefijo)
                {
                    _prefijo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Prefijo"));
                }
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Sufijo de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Sufijo", ColumnDomain.VarChar, Nullable = false, Size = 10)]
        public string Sufijo
        {
            get { return _sufijo; }
            set
            {                
                if (value != _sufijo)
                {
                    _sufijo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Sufijo"));
                }
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Longitud de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Longitud", ColumnDomain.Integer, Nullable = false)]
        public int Longitud
        {
            get { return _longitud; }
            set
            {                
                if (_longitud != value)
                {
                    _longitud = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Longitud"));
                }
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Desde_A de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Desde_A", ColumnDomain.VarChar, Nullable = false, Size = 20)]
        public string Desde_A
        {
            get { return _desde_A; }
            set
            {
                if (value == _desde_A)
                    return;
                // The alphanumeric and numeric starts are mutually exclusive. Setting a text start
                // resets the numeric start to 0, so only one form of the range is ever kept.
                _desde_A = value;
                _desde_N = 0;
                OnPropertyChanged(new PropertyChangedEventArgs("Desde_A"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Desde_N de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Desde_N", ColumnDomain.BigInteger, Nullable = false)]
        public long Desde_N
        {
            get { return _desde_N; }
            set
            {
                if (_desde_N == value)
                    return;
                // Setting a numeric start clears the text start to empty. Assigning Desde_A after
                // Desde_N therefore leaves Desde_N at 0, and the reverse order leaves Desde_A
                // empty.
                _desde_N = value;
                _desde_A = string.Empty;
                OnPropertyChanged(new PropertyChangedEventArgs("Desde_N"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Hasta_A de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Hasta_A", ColumnDomain.VarChar, Nullable = false, Size = 20)]
        public string Hasta_A
        {
            get { return _hasta_A; }
            set
            {
                if (value == _hasta_A)
                    return;
                // The same exclusivity applies to the end of the range. A text end resets the
                // numeric end to 0.
                _hasta_A = value;
                _hasta_N = 0;
                OnPropertyChanged(new PropertyChangedEventArgs("Hasta_A"));
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Hasta_N de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Hasta_N", ColumnDomain.BigInteger, Nullable = false)]
        public long Hasta_N
        {
            get { return _hasta_N; }
            set
            {                
                if (_hasta_N != value)
                {
                    // A numeric end clears the text end, so whichever of Hasta_A and Hasta_N is
                    // assigned last is the one that remains set.
                    _hasta_N = value;
                    _hasta_A = string.Empty;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta_N"));
                }
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Tipo de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Tipo", ColumnDomain.Integer, Nullable = false)]
        public int Tipo
        {
            get { return _tipo; }
            set
            {                
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo"));
                }
            }
        }

        /// <summary>
        /// Retorno o Asignacion del Reiniciar de la Tipo de Serie
        /// </summary>
        [DatabaseColumn("Reiniciar", ColumnDomain.Boolean)]
        public bool Reiniciar
        {
            get { return _reiniciar; }
            set
            {                
                if (_reiniciar != value)
                {
                    _reiniciar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Reiniciar"));
                }
            }
        }

        #region ISerializable Members

        /// <summary>
        /// Basic properties are restored by reflection first. The row lists are read afterwards
        /// under fixed keys, which must match the keys written in GetObjectData.
        /// </summary>
        protected TipoSerieBO(SerializationInfo info, StreamingContext context)
        {
            //Propiedades Basicas (atributos de la tabla)
            foreach (var pi in GetType().GetProperties())
            {
                // This restores every public property by its own name and type, so the property
                // set has to be the same as when the object was written.
                pi.SetValue(this, info.GetValue(pi.Name, pi.PropertyType), null);
            }

            //Propiedades Renglones
            base.Renglones.Lista = (List<ITipoSerieRenglonBO>)info.GetValue("lista", typeof(List<ITipoSerieRenglonBO>));
            base.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));

            //Propiedades Renglones eliminados
            base.RenglonesEliminados.Lista = (List<ITipoSerieRenglonBO>)info.GetValue("lista_eliminados", typeof(List<ITipoSerieRenglonBO>));
        }

        /// <summary>
        /// After deserialization, row event handlers have to be wired up again, because the lists
        /// come back without the subscriptions the parent sets up when rows are added.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // The method returns early when there are no rows or no list, so an object
            // deserialized without rows still loads.
            if (Renglones == null) return;
            if (Renglones.Lista == null) return;
            for (int i = 0; i < Renglones.Lista.Count; i++)
            {
                var item = Renglones.Lista[i];
                // The rows are wired in list order, and only the active rows are handled here. The
                // deleted rows are not wired.
                ArmarEventosAlAgregarListaRenglones(item);
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //Propiedades Basicas (atributos de la tabla)
            foreach (var pi in GetType().GetProperties())
            {
                info.AddValue(pi.Name, pi.GetValue(this, null));
            }

            //Propiedades Renglones
            if (Renglones != null)
            {
                // The row list and its change flag are stored under the keys "lista" and
                // "listacambio". The deserialization constructor reads both of them.
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else info.AddValue("lista", null);

            //Propiedades Renglones eliminados
            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }

        #endregion        
    }
}
