/*
 * Maps a bank account to the saCuentaBancaria table through DatabaseColumn attributes, whose CRUD
 * flags choose which operations use each column: create, search, update or delete. Most mapped
 * setters store a value only when it differs from the current one, and then raise
 * OnPropertyChanged with a property name, so listeners hear only real changes.
 * CuentaBancariaFachadaBO extends the account with balance figures that are mapped for search
 * only. The parameterless constructor sets every string field to empty and every date to a fixed
 * default, so a new account has no null strings before it is filled.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using System;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Maps a bank account row of saCuentaBancaria. The class-level "Campo" column is marked
    /// ProximoCodigo, so it is never read into this object.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saCuentaBancaria")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
    public class CuentaBancariaBO : TablaBO, ICuentaBancariaBO, IPKCuentaBancariaBO, IManejoInfContableBO
    {
        #region Atributos

        /// <summary>
        /// FecCom and NumCom back plain properties. Every other field backs a mapped property of
        /// the same meaning.
        /// </summary>
        private DateTime _fecCom;
        private int _numCom;
        private string _pk_cod_cta;

        private string _co_ban;

        private string _num_cta;

        private string _dis_cen;

        private string _sucursal;

        private string _telefono;

        /// <summary>
        /// Backs Fecha_Inicio, which is stored in the mes_ini column. The constructor starts it at
        /// the current date.
        /// </summary>
        private DateTime _mes_ini;

        private string _moneda;

        private bool _inactivo;

        /// <summary>
        /// Paired with _fec_chra only by name. No code here reads one to decide the other.
        /// </summary>
        private bool _usa_chra;

        private string _ejec_cu;

        private string _direccion;

        private string _email;

        private string _tipo_cu;

        private DateTime _fecini;

        private DateTime _fec_chra;

        #endregion

        #region Constructores

        /// <summary>
        /// Sets defaults so the object can be bound or saved before any value is assigned. Strings
        /// become empty, the start month becomes today, both flags become false, the account type
        /// becomes "A", and fecini and fec_chra get a fixed base date.
        /// </summary>
        public CuentaBancariaBO()
        {
            _pk_cod_cta = string.Empty;

            _co_ban = string.Empty;

            _num_cta = string.Empty;

            _dis_cen = string.Empty;

            Dis_Cen = string.Empty;

            _sucursal = string.Empty;

            _telefono = string.Empty;

            _mes_ini = DateTime.Today;

            _moneda = string.Empty;

            _inactivo = false;

            _usa_chra = false;

            _ejec_cu = string.Empty;

            _direccion = string.Empty;

            _email = string.Empty;

            // Tipo_Cuenta is nullable in its mapping, but a new account starts with "A" rather
            // than null or empty.
            _tipo_cu = "A";

            // The DateTime default, year 1, is outside the SQL Server smalldatetime range, which
            // starts at 1900-01-01. The two non-nullable smalldatetime columns therefore default
            // to the earliest value they can hold.
            _fecini = new DateTime(1900, 1, 1);

            _fec_chra = new DateTime(1900, 1, 1);

        }

        public CuentaBancariaBO(PKCuentaBancariaBO objPk_Cuenta)
        {
        }

        #endregion

        #region Atributos Publicos
       
        /// <summary>
        /// The same key is mapped twice. Cod_CtaOri holds the old value for update and delete,
        /// and Cod_Cta carries the current value on insert, read and update.
        /// </summary>
        [DatabaseColumn("Cod_CtaOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("Cod_Cta", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public String Pk_Cod_Cta
        {
            get
            {
                return _pk_cod_cta;
            }
            set
            {
                // Comparing first means that assigning the same value again, as a reload does,
                // raises no change notification.
                if (_pk_cod_cta != value)
                {
                    _pk_cod_cta = value;
                    //la asignacion de atributos debe de hacerse en base a como lee la BD no como grabas, no valida en base de datos
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Cta"));
                }
            }
        }

        /// <summary>
        /// co_ban takes part in create, search and update but is not flagged for Eliminar. A delete
        /// therefore carries only the columns that list Eliminar, such as Cod_CtaOri.
        /// </summary>
        [DatabaseColumn("co_ban", ColumnDomain.VarChar, Size = 6, CRUD = Crear | Buscar | Actualizar)]
        public String Co_Ban
        {
            get
            {
                return _co_ban;
            }
            set
            {
                if (_co_ban != value)
                {
                    _co_ban = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban"));
                }
            }
        }

        /// <summary>
        /// From here on, the mapped columns set no CRUD value, so they take the attribute's default
        /// operations. Only Nullable and Size differ between them.
        /// </summary>
        [DatabaseColumn("Num_Cta", ColumnDomain.VarChar, Size = 50, Nullable = false, IsDescripcion = true)]
        public String Num_Cta
        {
            get
            {
                return _num_cta;
            }
            set
            {
                if (_num_cta != value)
                {
                    _num_cta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Num_Cuenta"));
                }
            }
        }

        /// <summary>
        /// Unlike the other VarChar columns in this class, dis_cen gives no Size.
        /// </summary>
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = false)]
        public String Dis_Cen
        {
            get
            {
                return _dis_cen;
            }
            set
            {
                if (_dis_cen != value)
                {
                    _dis_cen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// FecCom and NumCom carry no DatabaseColumn attribute, so they are not among the mapped
        /// columns. Their setters assign without comparing and without notifying.
        /// </summary>
        public DateTime FecCom
        {
            get { return _fecCom; }
            set { _fecCom = value; }
        }

        public int NumCom
        {
            get { return _numCom; }
            set { _numCom = value; }
        }
        [ DatabaseColumn("sucursal", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public String Sucursal
        {
            get
            {
                return _sucursal;
            }
            set
            {
                if (_sucursal != value)
                {
                    _sucursal = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Sucursal"));
                }
            }
        }

        [DatabaseColumn("telefono", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Telefono
        {
            get
            {
                return _telefono;
            }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Telefono"));
                }
            }
        }

        /// <summary>
        /// The property name differs from the column name. The notification uses Fecha_Inicio,
        /// while the mapping writes mes_ini.
        /// </summary>
        [DatabaseColumn("mes_ini", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fecha_Inicio
        {
            get
            {
                return _mes_ini;
            }
            set
            {
                if (_mes_ini != value)
                {
                    _mes_ini = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Inicio"));
                }
            }
        }

        /// <summary>
        /// Moneda is stored in the co_mone column, which is six characters wide and not nullable.
        /// The constructor's empty string satisfies the non-null rule.
        /// </summary>
        [DatabaseColumn("co_mone", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Moneda
        {
            get
            {
                return _moneda;
            }
            set
            {
                if (_moneda != value)
                {
                    _moneda = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
                }
            }
        }

        [DatabaseColumn("inactivo", ColumnDomain.Boolean, Nullable = false)]
        public bool Inactivo
        {
            get
            {
                return _inactivo;
            }
            set
            {
                if (_inactivo != value)
                {
                    _inactivo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Inactivo"));
                }
            }
        }

        [DatabaseColumn("usa_chra", ColumnDomain.Boolean, Nullable = false)]
        public bool Usa_Chra
        {
            get
            {
                return _usa_chra;
            }
            set
            {
                if (_usa_chra != value)
                {
                    _usa_chra = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Usa_Chra"));
                }
            }
        }

        /// <summary>
        /// The column is nullable, but the constructor still starts Ejecutivo as an empty string,
        /// so a new account saves an empty value rather than null.
        /// </summary>
        [DatabaseColumn("ejec_cu", ColumnDomain.VarChar, Size = 30, Nullable = true)]
        public string Ejecutivo
        {
            get
            {
                return _ejec_cu;
            }
            set
            {
                if (_ejec_cu != value)
                {
                    _ejec_cu = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ejecutivo"));
                }
            }
        }

        /// <summary>
        /// Like dis_cen, direccion declares no Size.
        /// </summary>
        [DatabaseColumn("direccion", ColumnDomain.VarChar, Nullable = true)]
        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Direccion"));
                }
            }
        }

        /// <summary>
        /// The email column is declared not nullable with a Size of 40. A new account saves an
        /// empty string until a value is set.
        /// </summary>
        [DatabaseColumn("email", ColumnDomain.VarChar, Size = 40, Nullable = false)]
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Email"));
                }
            }
        }

        [DatabaseColumn("tipo_cu", ColumnDomain.VarChar, Size = 30, Nullable = true)]
        public string Tipo_Cuenta
        {
            get
            {
                return _tipo_cu;
            }
            set
            {
                if (_tipo_cu != value)
                {
                    _tipo_cu = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Cuenta"));
                }
            }
        }

        [DatabaseColumn("fecini", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fecha
        {
            get
            {
                return _fecini;
            }
            set
            {
                if (_fecini != value)
                {
                    _fecini = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }

        /// <summary>
        /// Like Fecha, this column defaults to the base date set in the constructor rather than
        /// today.
        /// </summary>
        [DatabaseColumn("fec_chra", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fec_Chra
        {
            get
            {
                return _fec_chra;
            }
            set
            {
                if (_fec_chra != value)
                {
                    _fec_chra = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Chra"));
                }
            }
        }

        #endregion
    }


    /// <summary>
    /// Repeats the base class's table and ProximoCodigo attributes on this class and adds balance
    /// figures that are loaded together with the account.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saCuentaBancaria")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
    public class CuentaBancariaFachadaBO : CuentaBancariaBO, ICuentaBancariaFachadaBO
    {
        #region Atributos
        /// <summary>
        /// The balance fields start at zero until a search fills them or code assigns them.
        /// </summary>
        private decimal _saldo_TI;

        private decimal _saldo_CI;

        private decimal _saldo_TF;

        private decimal _saldo_CF;

        private decimal _saldo_CO;

        #endregion

        #region Atributos Publicos
        /// <summary>
        /// The balance columns are Buscar only, so they are loaded from the query and never written
        /// back. Their setters raise no change notification.
        /// </summary>
        [DatabaseColumn("saldo_ti", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Saldo_TI
        {

            get
            {
                return _saldo_TI;
            }
            // The compare-then-assign pattern matches the base class, but no change event is
            // raised, so bound views are not told when a balance changes.
            set
            {
                if (_saldo_TI != value)
                {
                    _saldo_TI = value;


                }
            }
        }

        /// <summary>
        /// Saldo_CI, Saldo_TF and Saldo_CF follow the same Buscar-only mapping and silent setters
        /// as Saldo_TI.
        /// </summary>
        [DatabaseColumn("saldo_ci", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Saldo_CI
        {
            get
            {
                return _saldo_CI;
            }
            set
            {
                if (_saldo_CI != value)
                {
                    _saldo_CI = value;
                }
            }
        }

        [DatabaseColumn("saldo_tf", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Saldo_TF
        {
            get
            {
                return _saldo_TF;
            }
            set
            {
                if (_saldo_TF != value)
                {
                    _saldo_TF = value;
                }
            }
        }

        [DatabaseColumn("saldo_cf", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Saldo_CF
        {
            get
            {
                return _saldo_CF;
            }
            set
            {
                if (_saldo_CF != value)
                {
                    _saldo_CF = value;
                }
            }
        }

        /// <summary>
        /// Saldo_Co has no DatabaseColumn attribute, unlike the four balances above, so the column
        /// mapping does not fill it. It stays zero until it is assigned.
        /// </summary>
        public decimal Saldo_Co
        {
            get
            {
                return _saldo_CO;
            }
            set
            {
                if (_saldo_CO != value)
                {
                    _saldo_CO = value;
                }
            }
        }
        #endregion
    }
}
