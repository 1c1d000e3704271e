/*
 * Maps a seller record to the saVendedor table through DatabaseColumn attributes on a TablaBO
 * subclass, with identity, contact, commission and login fields. Each mapped setter stores a new
 * value and calls OnPropertyChanged with its own name only when the value differs. FecCom and
 * NumCom carry no column attribute and use plain accessors. The default constructor seeds most
 * fields through the setters and leaves Login, Password, Email, PSW_M and the two unmapped fields
 * at their type defaults.
 */
using System;

using System.ComponentModel;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saVendedor")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = 16)]
    public class VendedorBO : TablaBO,
        IVendedorBO
    {
        #region Declaracion de Variables
        /// <summary>
        /// No attribute maps this field, and it is read and written only through FecCom.
        /// </summary>
        DateTime _fecCom;
        int _numCom;
        string _pk_Co_Ven;
        string _tipo;
        string _ven_Des;
        string _dis_Cen;
        string _cedula;
        string _direc1;
        string _direc2;
        string _telefonos;
        DateTime _fecha_Reg;
        bool _condic;
        decimal _comision;
        string _comen;
        bool _fun_Cob;
        bool _fun_Ven;
        decimal _comisionV;
        /// <summary>
        /// The default constructor does not set Login, Password, Email or PSW_M, so they start as
        /// null.
        /// </summary>
        string _login;     
        string _password;
        string _email;
        string _PSW_M;
        #endregion
        #region Implementacion del Constructor
        /// <summary>
        /// Assigning through the properties runs the setters' change checks. Pk_Co_Ven going from
        /// null to string.Empty calls OnPropertyChanged, and so does Fecha_Reg going from
        /// DateTime.MinValue to DateTime.Today. Fun_Cob = false and Comision = 0 equal the
        /// defaults, so those assignments call nothing.
        /// </summary>
        public VendedorBO()
        {
            Pk_Co_Ven = string.Empty;
            Tipo = string.Empty;
            Ven_Des = string.Empty;
            // DateTime.Today has a zero time of day, so a new seller's Fecha_Reg is midnight of
            // the current local date.
            Fecha_Reg = DateTime.Today;
            Fun_Cob = false;
            Fun_Ven = false;
            Telefonos = string.Empty;
            Direc1 = string.Empty;
            Direc2 = string.Empty;
            Condic = false;
            ComisionV = 0;
            Comision = 0;
            Comen = string.Empty;
            Cedula = string.Empty;
            Dis_Cen = string.Empty;
        }
        #endregion
        #region Constructor que recibe una lista de PKs.
        public VendedorBO(PKVendedorBO objPk_VendedorBO)
        {
        }
        #endregion Constructor que recibe una lista de PKs.
        #region Implementacion de Propiedades
        /// <summary>
        /// The key is mapped twice, as Co_VenOri with GetObjectOld set and as Co_Ven, each with its
        /// own CRUD value, the same pairing ImpuestoBO uses for its code.
        /// </summary>
        [DatabaseColumn("Co_VenOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12) ]
        [DatabaseColumn("Co_Ven", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 7)]
        public string Pk_Co_Ven
        {
            get { return _pk_Co_Ven; }
            set
            {
                // String != compares contents, so assigning an equal string built elsewhere raises
                // nothing.
                if (_pk_Co_Ven != value)
                {
                    _pk_Co_Ven = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Ven"));
                }
            }
        }
        
        /// <summary>
        /// IsDescripcion marks Ven_Des, and the constructor starts it as an empty string rather
        /// than null.
        /// </summary>
        [DatabaseColumn("Ven_Des", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Ven_Des
        {
            get { return _ven_Des; }
            set
            {
                if (_ven_Des != value)
                {
                    _ven_Des = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ven_Des"));
                }
            }
        }
        /// <summary>
        /// Tipo is limited to 4 characters, is non-nullable in the mapping, and starts as an empty
        /// string.
        /// </summary>
        [DatabaseColumn("Tipo", ColumnDomain.VarChar, Size = 4, Nullable = false)]
        public string Tipo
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
        /// Dis_Cen, Comen and PSW_M declare no Size in their mappings, unlike the other VarChar
        /// columns here.
        /// </summary>
        [DatabaseColumn("Dis_Cen", ColumnDomain.VarChar)]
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
        /// Because these are plain accessors, assigning FecCom or NumCom never calls
        /// OnPropertyChanged, even when the value changes.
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
        /// <summary>
        /// Cedula allows 16 characters, and the constructor starts it as an empty string, as it
        /// does Direc1, Direc2 and Telefonos.
        /// </summary>
        [DatabaseColumn("Cedula", ColumnDomain.VarChar, Size = 16)]
        public string Cedula
        {
            get { return _cedula; }
            set
            {
                if (_cedula != value)
                {
                    _cedula = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cedula"));
                    
                }
            }
        }
        [DatabaseColumn("Direc1", ColumnDomain.VarChar, Size = 60)]
        public string Direc1
        {
            get { return _direc1; }
            set
            {
                if (_direc1 != value)
                {
                    _direc1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Direc1"));
                }
            }
        }
        [DatabaseColumn("Direc2", ColumnDomain.VarChar, Size = 60)]
        public string Direc2
        {
            get { return _direc2; }
            set
            {
                if (_direc2 != value)
                {
                    _direc2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Direc2"));
                }
            }
        }
        [DatabaseColumn("Telefonos", ColumnDomain.VarChar, Size = 60)]
        public string Telefonos
        {
            get { return _telefonos; }
            set
            {
                if (_telefonos != value)
                {
                    _telefonos = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Telefonos"));
                    
                }
            }
        }
        [DatabaseColumn("fecha_reg", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha_Reg
        {
            get { return _fecha_Reg; }
            set
            {
                // DateTime inequality compares ticks, so assigning the same date with a different
                // time of day counts as a change and notifies.
                if (_fecha_Reg != value)
                {
                    _fecha_Reg = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Reg"));
                }
            }
        }
        /// <summary>
        /// The property Condic is mapped to the column named Inactivo, so the property and the
        /// column have different names.
        /// </summary>
        [DatabaseColumn("Inactivo", ColumnDomain.Boolean, Nullable = false)]
        public bool Condic
        {
            get { return _condic; }
            set
            {
                if (_condic != value)
                {
                    _condic = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Condic"));
                }
            }
        }
        /// <summary>
        /// Comision and ComisionV are separate non-nullable decimal columns, and the constructor
        /// starts both at 0.
        /// </summary>
        [DatabaseColumn("Comision", ColumnDomain.Decimal, Nullable = false)]
        public decimal Comision
        {
            get { return _comision; }
            set
            {
                if (_comision != value)
                {
                    _comision = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comision"));
                }
            }
        }
        [DatabaseColumn("Comen", ColumnDomain.VarChar)]
        public string Comen
        {
            get { return _comen; }
            set
            {
                if (_comen != value)
                {
                    _comen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comen"));
                }
            }
        }
        /// <summary>
        /// Fun_Cob and Fun_Ven are independent booleans. The constructor sets both to false, which
        /// equals the default, so no notification is raised.
        /// </summary>
        [DatabaseColumn("Fun_Cob", ColumnDomain.Boolean, Nullable = false)]
        public bool Fun_Cob
        {
            get { return _fun_Cob; }
            set
            {
                if (_fun_Cob != value)
                {
                    _fun_Cob = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fun_Cob"));
                }
            }
        }
        [DatabaseColumn("Fun_Ven", ColumnDomain.Boolean, Nullable = false)]
        public bool Fun_Ven
        {
            get { return _fun_Ven; }
            set
            {
                if (_fun_Ven != value)
                {
                    _fun_Ven = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fun_Ven"));
                }
            }
        }
        [DatabaseColumn("ComisionV", ColumnDomain.Decimal, Nullable = false)]
        public decimal ComisionV
        {
            get { return _comisionV; }
            set
            {
                if (_comisionV != value)
                {
                    _comisionV = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ComisionV"));
                }
            }
        }
        /// <summary>
        /// Login and Password are each mapped as VarChar of up to 50 characters.
        /// </summary>
        [DatabaseColumn("Login", ColumnDomain.VarChar,Size = 50)]
        public string Login
        {
            get { return _login; }
            set
            {
                if (_login != value)
                {
                    _login = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Login"));
                }
            }
        }
        [DatabaseColumn("Password", ColumnDomain.VarChar,Size = 50)]
        public string Password
        {
            get { return _password; }
            set
            {
                if (_password != value)
                {
                    _password = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Password"));
                }
            }
        }
        [DatabaseColumn("Email", ColumnDomain.VarChar, Size = 60)]
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Email"));
                }
            }
        }
        [DatabaseColumn("PSW_M", ColumnDomain.VarChar)]
        public string PSW_M
        {
            get { return _PSW_M; }
            set
            {
                if (_PSW_M != value)
                {
                    _PSW_M = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("PSW_M"));
                }
            }
        }
        #endregion Implementacion de Propiedades

    }
}
