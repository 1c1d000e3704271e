/*
 * Maps a user record to the MPUSUARIO table through DatabaseTable and DatabaseColumn attributes,
 * where each mapped property declares its column name, domain, size and sometimes CRUD flags,
 * nullability or key role. The constructors give every field a starting value: strings are empty,
 * most flags false, dates set to today and the status set to 'A'. The second constructor then
 * passes a key object to ActualizarObjetoBaseDesdeObjeto. Each setter compares the new value with
 * the stored one and returns early when they match, so OnPropertyChanged runs only on a real
 * change. CoMapa is computed from Producto, and a few properties carry no column attribute and
 * live only in memory.
 */
using System;
using System.ComponentModel;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Besides the table, the class itself declares a column named Campo, flagged for Insert, that
    /// has no matching property in this class.
    /// </summary>
    [Serializable]
    [DatabaseTable("MPUSUARIO", IsMasterProfit = true)]
    [DatabaseColumn("Campo", ColumnDomain.VarChar,
        Size = 6,
        CRUD = (int)CRUD.Insert)]
    public class UsuarioBO : TablaBO, IUsuarioBO
    {
        /// <summary>
        /// The constructor never assigns this field, so CodEmpresa_Admi stays null until it is set,
        /// while the other string fields start as String.Empty.
        /// </summary>
        private string _codEmpresaAdmi;
        private bool _selEmpAdmi;
        private bool _blnAutenticado;
        private bool _accesoTodasEmpresa;
        private bool _accesoTodasEmpresaAdmi;
        private bool _accesoTodasEmpresaNomi;
        private string _adLogin;
        private bool _cambSucu;
        private string _coEmpresaperfil;
        private string _coMapaCont;
        private string _coMapaNomi;
        private string _coMapaAdmi;
        private string _coMapaperfil;
        private string _codEmpresa;
        private string _descUsuario;
        private char _estado;
        private string _estadoperfil;
        private DateTime? _fecProx;
        private DateTime _fecUlt;
        private DateTime? _fecUltFa;
        private string _idGrupo;
        private char _idIdioma;
        /// <summary>
        /// The constructor does not touch _pcontrol1, _pcontrol2, _pideSucu, _selEmp, _selEmpAdmi
        /// or _perfil, so they keep their defaults of false or null.
        /// </summary>
        private bool _pcontrol1;
        private bool _pcontrol2;
        private int? _perfil;
        private bool _pideSucu;
        private string _pkCodUsuario;
        private string _pkPassword;
        private decimal _prioridad;
        private string _producto;
        private bool _selEmp;
        private int _serie;
        private string _sucursal;
        private string _usuarioNodo;
        private int _veces;

        public UsuarioBO()
        {
            // These go through the property setters, so OnPropertyChanged is called during
            // construction. The Pk_Cod_Usuario setter calls TrimEnd on its value, so it needs a
            // non-null string; the empty string passes.
            Pk_Cod_Usuario = string.Empty;
            Pk_Password = string.Empty;
            // Convert.ToChar on a one-character string returns that character, giving 'A' and '0'.
            EstadoUsuario = Convert.ToChar("A");
            IdIdioma = Convert.ToChar("0");
            // Building the date from today's year, month and day gives midnight of the current
            // day, the same value as DateTime.Today. All three dates start out equal.
            FecUlt = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
            FecProx = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
            FecUltFa = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
            // From here the fields are written directly, so no change notification is raised for
            // them.
            _idGrupo = "0";
            _blnAutenticado = false;
            _accesoTodasEmpresa = false;
            _accesoTodasEmpresaAdmi = false;
            _accesoTodasEmpresaNomi = false;
            _adLogin = String.Empty;
            _cambSucu = false;
            _coEmpresaperfil = String.Empty;
            _coMapaCont = String.Empty;
            _coMapaNomi = String.Empty;
            _coMapaAdmi = String.Empty;
            _coMapaperfil = String.Empty;
            _codEmpresa = String.Empty;
            _descUsuario = String.Empty;
            _estadoperfil = String.Empty;
            _prioridad = 0;
            _producto = String.Empty;
            _serie = 0;
            _sucursal = String.Empty;
            _usuarioNodo = String.Empty;
            _veces = 0;
        }

        public UsuarioBO(IPKUsuarioBO objPKUsuarioBO)
            : this()
        {
            // The default constructor runs first, so every field already has its starting value
            // before the key object is applied.
            ActualizarObjetoBaseDesdeObjeto(objPKUsuarioBO);
        }


        /// <summary>
        /// Filtro de busqueda que permite obtener sólo los registros que corresponden al Usuario
        /// </summary>
        [DatabaseColumn("Cod_UsuarioOri", ColumnDomain.VarChar,
            Size = 6, IsPk = true,
            GetObjectOld = true,
            CRUD = 12)]
        [DatabaseColumn("Cod_Usuario", ColumnDomain.VarChar,
            Size = 6, IsPk = true,
            CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Cod_Usuario
        {
            // Two DatabaseColumn attributes sit on this one property, both marked IsPk:
            // Cod_UsuarioOri with GetObjectOld set, and Cod_Usuario.
            get { return _pkCodUsuario; }
            set
            {
                // Trailing spaces are removed before comparing and storing. For example, if "AB"
                // is stored, setting "AB  " returns without an event; leading spaces are kept.
                if (_pkCodUsuario == value.TrimEnd()) return;
                _pkCodUsuario = value.TrimEnd();
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Usuario"));
            }
        }



        [DatabaseColumn("Desc_Usuario", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string DescUsuario
        {
            get { return _descUsuario; }
            set
            {
                // String == compares contents, so assigning an equal string held in a different
                // instance raises no event.
                if (_descUsuario == value) return;
                _descUsuario = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DescUsuario"));
            }
        }

        /// <summary>
        /// Starts at 0; the column is declared Integer with Size 3.
        /// </summary>
        [DatabaseColumn("Prioridad", ColumnDomain.Integer, Size = 3)]
        public decimal Prioridad
        {
            get { return _prioridad; }
            set
            {
                if (_prioridad == value) return;
                _prioridad = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Prioridad"));
            }
        }

        [DatabaseColumn("Usuario_Nodo", ColumnDomain.VarChar, Size = 15)]
        public string UsuarioNodo
        {
            get { return _usuarioNodo; }
            set
            {
                if (_usuarioNodo == value) return;
                _usuarioNodo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("UsuarioNodo"));
            }
        }

        /// <summary>
        /// Starts as "0" from the constructor, not as an empty string.
        /// </summary>
        [DatabaseColumn("Id_Grupo", ColumnDomain.VarChar, Size = 6)]
        public string IdGrupo
        {
            get { return _idGrupo; }
            set
            {
                if (_idGrupo == value) return;
                _idGrupo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IdGrupo"));
            }
        }

        /// <summary>
        /// CambSucu starts false because the constructor writes false to its field directly.
        /// </summary>
        [DatabaseColumn("Camb_Sucu", ColumnDomain.Boolean)]
        public bool CambSucu
        {
            get { return _cambSucu; }
            set
            {
                if (_cambSucu == value) return;
                _cambSucu = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CambSucu"));
            }
        }

        [DatabaseColumn("Pide_Sucu", ColumnDomain.Boolean)]
        public bool PideSucu
        {
            get { return _pideSucu; }
            set
            {
                if (_pideSucu == value) return;
                _pideSucu = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PideSucu"));
            }
        }



        [DatabaseColumn("Sucursal", ColumnDomain.VarChar, Size = 6)]
        public string Sucursal
        {
            get { return _sucursal; }
            set
            {
                if (_sucursal == value) return;
                _sucursal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Sucursal"));
            }
        }

        /// <summary>
        /// A single char stored in a one-character VarChar column; the constructor sets it to '0'.
        /// </summary>
        [DatabaseColumn("Id_Idioma", ColumnDomain.VarChar, Size = 1)]
        public char IdIdioma
        {
            get { return _idIdioma; }
            set
            {
                if (_idIdioma == value) return;
                _idIdioma = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IdIdioma"));
            }
        }

        [DatabaseColumn("Pcontrol_1", ColumnDomain.Boolean)]
        public bool Pcontrol1
        {
            get { return _pcontrol1; }
            set
            {
                if (_pcontrol1 == value) return;
                _pcontrol1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pcontrol1"));
            }
        }

        [DatabaseColumn("Pcontrol_2", ColumnDomain.Boolean)]
        public bool Pcontrol2
        {
            get { return _pcontrol2; }
            set
            {
                if (_pcontrol2 == value) return;
                _pcontrol2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pcontrol2"));
            }
        }

        [DatabaseColumn("Serie", ColumnDomain.Integer)]
        public int Serie
        {
            get { return _serie; }
            set
            {
                if (_serie == value) return;
                _serie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Serie"));
            }
        }

        /// <summary>
        /// Not nullable, unlike FecProx and FecUltFa, which share its starting value of today at
        /// midnight.
        /// </summary>
        [DatabaseColumn("Fec_Ult", ColumnDomain.DateTime)]
        public DateTime FecUlt
        {
            get { return _fecUlt; }
            set
            {
                if (_fecUlt == value) return;
                _fecUlt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecUlt"));
            }
        }

        [DatabaseColumn("Fec_Prox", ColumnDomain.DateTime, Nullable = true)]
        public DateTime? FecProx
        {
            get { return _fecProx; }
            set
            {
                // Nullable == is lifted, so null equals null; setting null twice raises the event
                // only the first time.
                if (_fecProx == value) return;
                _fecProx = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecProx"));
            }
        }

        [DatabaseColumn("Veces", ColumnDomain.Integer)]
        public int Veces
        {
            get { return _veces; }
            set
            {
                if (_veces == value) return;
                _veces = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Veces"));
            }
        }

        [DatabaseColumn("Fec_Ult_Fa", ColumnDomain.DateTime, Nullable = true)]
        public DateTime? FecUltFa
        {
            get { return _fecUltFa; }
            set
            {
                if (_fecUltFa == value) return;
                _fecUltFa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecUltFa"));
            }
        }

        /// <summary>
        /// The user's status character, 'A' from the constructor.
        /// </summary>
        [DatabaseColumn("Estado", ColumnDomain.VarChar, Size = 1, Nullable = true)]
        public char EstadoUsuario
        {
            get { return _estado; }
            set
            {
                if (_estado == value) return;
                _estado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EstadoUsuario"));
            }
        }

        [DatabaseColumn("Ad_Login", ColumnDomain.VarChar, Size = 64)]
        public string AdLogin
        {
            get { return _adLogin; }
            set
            {
                if (_adLogin == value) return;
                _adLogin = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AdLogin"));
            }
        }

        /// <summary>
        /// Declared with the Select flag only; the Admi variant below sets no CRUD flag, and the
        /// Nomi variant is Select only as well.
        /// </summary>
        [DatabaseColumn("Acceso_Todas_Empresa", ColumnDomain.Boolean, CRUD = (int)CRUD.Select)]
        public bool AccesoTodasEmpresa
        {
            get { return _accesoTodasEmpresa; }
            set
            {
                if (_accesoTodasEmpresa == value) return;
                _accesoTodasEmpresa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AccesoTodasEmpresa"));
            }
        }

        [DatabaseColumn("Acceso_Todas_Empresa_admi", ColumnDomain.Boolean)]
        public bool AccesoTodasEmpresaAdmi
        {
            get { return _accesoTodasEmpresaAdmi; }
            set
            {
                if (_accesoTodasEmpresaAdmi == value) return;
                _accesoTodasEmpresaAdmi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AccesoTodasEmpresaAdmi"));
            }
        }


        [DatabaseColumn("Acceso_Todas_Empresa_nomi", ColumnDomain.Boolean, CRUD = (int)CRUD.Select)]
        public bool AccesoTodasEmpresaNomi
        {
            get { return _accesoTodasEmpresaNomi; }
            set
            {
                if (_accesoTodasEmpresaNomi == value) return;
                _accesoTodasEmpresaNomi = value;
            }
        }

        /// <summary>
        /// Neither Autenticado nor Perfil carries a DatabaseColumn attribute. Autenticado starts
        /// false and Perfil starts null.
        /// </summary>
        public bool Autenticado
        {
            get { return _blnAutenticado; }
            set
            {
                if (_blnAutenticado == value) return;
                _blnAutenticado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Autenticado"));
            }
        }

        public int? Perfil
        {
            get { return _perfil; }
            set
            {
                if (_perfil == value) return;
                _perfil = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Perfil"));
            }
        }

        /// <summary>
        /// Nullable column of up to 20 characters; it starts as String.Empty.
        /// </summary>
        [DatabaseColumn("Cod_Empresa", ColumnDomain.VarChar,
            Size = 20, Nullable = true)]
        public string CodEmpresa
        {
            get { return _codEmpresa; }
            set
            {
                if (_codEmpresa == value) return;
                _codEmpresa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CodEmpresa"));
            }
        }


        /// <summary>
        /// Declared without Nullable, yet its field starts as null because the constructor never
        /// sets it.
        /// </summary>
        [DatabaseColumn("Cod_Empresa_Admi", ColumnDomain.VarChar,
            Size = 20)]
        public string CodEmpresa_Admi
        {
            get { return _codEmpresaAdmi; }
            set
            {
                if (_codEmpresaAdmi == value) return;
                _codEmpresaAdmi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CodEmpresa_Admi"));
            }
        }

        [DatabaseColumn("Sel_Emp", ColumnDomain.Boolean)]
        public bool SelEmp
        {
            get { return _selEmp; }
            set
            {
                if (_selEmp == value) return;
                _selEmp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SelEmp"));
            }
        }

        [DatabaseColumn("Sel_Emp_Admi", ColumnDomain.Boolean)]
        public bool SelEmp_Admi
        {
            get { return _selEmpAdmi; }
            set
            {
                if (_selEmpAdmi == value) return;
                _selEmpAdmi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SelEmp_Admi"));
            }
        }


        [DatabaseColumn("Co_Mapa", ColumnDomain.VarChar,
             Size = 6, CRUD = (int)CRUD.Select, Nullable = true)]
        public string CoMapa
        {
            get
            {
                // Producto starts as String.Empty, so this lookup runs only after Producto has
                // been set to null. It then reads the product from a DrararaTokenBO built on
                // DrararaBO.Instancia and stores it through the Producto setter.
                if (Equals(Producto, null))
                {
                    var objFachadaTokenBO = new DrararaTokenBO(DrararaBO.Instancia);
                    Producto = objFachadaTokenBO.Empresa.Producto;
                }

                // The match ignores case. For example, Producto "admi" becomes "ADMI" and returns
                // CoMapaAdmi, while an empty or unlisted product falls through to String.Empty.
                switch (Producto.ToUpper())
                {
                    case "ADMI":
                        return CoMapaAdmi;
                    case "CONT":
                        return CoMapaCont;
                    case "NOMI":
                        return CoMapaNomi;
                }
                return String.Empty;
            }
            // Assignments are discarded, because the value always comes from Producto and the
            // three stored map codes.
            set { }
        }

        /// <summary>
        /// Declared on the same column name, Co_Mapa, as the computed CoMapa, and also Select only.
        /// </summary>
        [DatabaseColumn("Co_Mapa", ColumnDomain.VarChar,
            Size = 6, CRUD = (int)CRUD.Select)]
        public string CoMapaCont
        {
            get { return _coMapaCont; }
            set
            {
                if (_coMapaCont == value) return;
                _coMapaCont = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CoMapaCont"));
            }
        }

        [DatabaseColumn("Co_Mapa_Nomi", ColumnDomain.VarChar,
            Size = 6, CRUD = (int)CRUD.Select)]
        public string CoMapaNomi
        {
            get { return _coMapaNomi; }
            set
            {
                if (_coMapaNomi == value) return;
                _coMapaNomi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CoMapaNomi"));
            }
        }

        [DatabaseColumn("Co_Mapa_Admi", ColumnDomain.VarChar,
            Size = 6, CRUD = (int)CRUD.Select)]
        public string CoMapaAdmi
        {
            get { return _coMapaAdmi; }
            set
            {
                if (_coMapaAdmi == value) return;
                _coMapaAdmi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CoMapaAdmi"));
            }
        }

        /// <summary>
        /// Selects which map code CoMapa returns; Select only, up to 10 characters.
        /// </summary>
        [DatabaseColumn("Producto", ColumnDomain.VarChar, 
            Size = 10,
            CRUD = (int)CRUD.Select)]
        public string Producto
        {
            get { return _producto; }
            set
            {
                if (_producto == value) return;
                _producto = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Producto"));
            }
        }

        #region Atributos que no son usados en la base de datos
        /// <summary>
        /// The properties in this region carry no column attribute, and their setters only store
        /// the value without calling OnPropertyChanged.
        /// </summary>
        public string CoMapaperfil
        {
            get { return _coMapaperfil; }
            set
            {
                if (_coMapaperfil == value) return;
                _coMapaperfil = value;
            }
        }

        public string CoEmpresaperfil
        {
            get { return _coEmpresaperfil; }
            set
            {
                if (_coEmpresaperfil == value) return;
                _coEmpresaperfil = value;
            }
        }
        public string Estadoperfil
        {
            get { return _estadoperfil; }
            set
            {
                if (_estadoperfil == value) return;
                _estadoperfil = value;
            }
        }
        #endregion

        /// <summary>
        /// Despite the Pk_ prefix, this column does not set IsPk; its CRUD value is given as a
        /// plain number.
        /// </summary>
        [DatabaseColumn("Password", ColumnDomain.VarChar, Size = 15,
            CRUD = 13)]
        public string Pk_Password
        {
            get { return _pkPassword; }
            set
            {
                // Compared and stored as given, with no trimming, unlike Pk_Cod_Usuario.
                if (_pkPassword == value) return;
                _pkPassword = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Password"));
            }
        }
    }
}
