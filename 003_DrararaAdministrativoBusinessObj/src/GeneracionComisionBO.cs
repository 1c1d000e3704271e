/*
 * Holds the parameters of one commission run in properties whose DatabaseColumn attributes give
 * column names, domains, sizes and nullability. The constructor writes the backing fields
 * directly, so building an object raises no PropertyChanged: strings start empty and the three
 * dates start at today's date, which makes the default period a single day. Each setter raises
 * PropertyChanged, named after its property, only when the new value differs. Co_Comi alone
 * compares and stores its value with trailing spaces removed. No setter checks a from value
 * against its to value, and setting a code never touches its description.
 */
using System;
using System.ComponentModel;

using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Row of saComisionGeneracion recording one commission run: the plan, the date period and
    /// from/to bounds on salesperson, salesperson type, item, category and line, plus the
    /// description captured for each bound. Apart from the class-level Campo column, every column
    /// here has the flags of the key, Crear | Buscar | Actualizar.
    /// </summary>
    [Serializable()]
	[DatabaseTable("saComisionGeneracion")] 
	[DatabaseColumn("Campo", ColumnDomain.Char, Size = 20, CRUD= ProximoCodigo )]
    public class GeneracionComisionBO : TablaBO, IGeneracionComisionBO
    {
        /// <summary>
        /// Key field, Char of 20, the same size as the class-level Campo column that carries
        /// ProximoCodigo.
        /// </summary>
        private string _pk_co_generacion;
        /// <summary>
        /// Fecha and the two period bounds are DateTime values mapped to SmallDateTime columns.
        /// </summary>
        private DateTime _fecha;
        private string _co_comi;
        private string _comentario;
        private DateTime _fecha_desde;
        private DateTime _fecha_hasta;
        /// <summary>
        /// Bound fields come in Desde/Hasta pairs, and the Des fields further down hold the
        /// matching descriptions, e.g. _co_ven_desde pairs with _ven_des_desde.
        /// </summary>
        private string _co_ven_desde;
        private string _co_ven_hasta;
        private string _tipo_ven_desde;
        private string _tipo_ven_hasta;
        private string _co_art_desde;
        private string _co_art_hasta;
        private string _co_cat_desde;
        private string _co_cat_hasta;
        private string _co_lin_desde;
        private string _co_lin_hasta;
        /// <summary>
        /// Backs a text column flagged IsDescripcion with no Size, like _comentario.
        /// </summary>
        private string _p_adicional;
        private string _des_comi;
        private string _ven_des_desde;
        private string _ven_des_hasta;
        private string _art_des_desde;
        private string _art_des_hasta;
        private string _cat_des_desde;
        private string _cat_des_hasta;
        private string _lin_des_desde;
        private string _lin_des_hasta;

        /// <summary>
        /// Assigns fields instead of properties, so no change events fire while the object is
        /// built; setting the same values later through the properties would raise one event each.
        /// </summary>
        public GeneracionComisionBO()
        {
            _pk_co_generacion = string.Empty;
            // DateTime.Today is the local date with time 00:00; Fecha_Desde and Fecha_Hasta below
            // get the same value, so the default period starts and ends on one day.
            _fecha = DateTime.Today;
            _co_comi = string.Empty;
            _comentario = string.Empty;
            _fecha_desde = DateTime.Today;
            _fecha_hasta = DateTime.Today;
            _co_ven_desde = string.Empty;
            _co_ven_hasta = string.Empty;
            _tipo_ven_desde = string.Empty;
            _tipo_ven_hasta = string.Empty;
            _co_art_desde = string.Empty;
            _co_art_hasta = string.Empty;
            _co_cat_desde = string.Empty;
            _co_cat_hasta = string.Empty;
            _co_lin_desde = string.Empty;
            _co_lin_hasta = string.Empty;
            // Every string starts as an empty string rather than null, whether its column is
            // declared nullable or not.
            _p_adicional = string.Empty;
            _des_comi = string.Empty;
            _ven_des_desde = string.Empty;
            _ven_des_hasta = string.Empty;
            _art_des_desde = string.Empty;
            _art_des_hasta = string.Empty;
            _cat_des_desde = string.Empty;
            _cat_des_hasta = string.Empty;
            _lin_des_desde = string.Empty;
            _lin_des_hasta = string.Empty;
        }
       
        /// <summary>
        /// Two key column names from one property: Co_generacion with Crear, Buscar and Actualizar,
        /// and Co_generacionOri, flagged GetObjectOld, with Actualizar and Eliminar.
        /// </summary>
        [DatabaseColumn("Co_generacion", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar )]
        [DatabaseColumn("Co_generacionOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar )]
        public string Pk_Co_Generacion
        {
            get { return _pk_co_generacion; }
            set
            {
                // Exact comparison, so a value that differs only by trailing spaces counts as a
                // change here, unlike in Co_Comi.
                if (_pk_co_generacion != value)
                {
                    _pk_co_generacion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Generacion"));
                }
            }
        }
        /// <summary>
        /// Declared not nullable; DateTime is a value type, so the property cannot hold null
        /// anyway.
        /// </summary>
        [DatabaseColumn("Fecha", ColumnDomain.SmallDateTime, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }
        /// <summary>
        /// Char of 6, not nullable; the only setter in this class that normalizes its input.
        /// </summary>
        [DatabaseColumn("Co_Comi", ColumnDomain.Char, Size = 6, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public string Co_Comi
        {
            get { return _co_comi; }
            set
            {
                // Both sides are trimmed before comparing. With _co_comi at "C1", setting "C1   "
                // is no change and raises nothing, while setting "C2  " stores "C2" and raises one
                // event. The value must not be null because TrimEnd is called on it; the field
                // itself is never null, being empty from the constructor and trimmed text
                // afterwards.
                if (_co_comi.TrimEnd() != value.TrimEnd())
                {
                    // Only the trimmed text is kept, so the getter never returns trailing spaces
                    // that were set through this property.
                    _co_comi = value.TrimEnd();
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Comi"));
                }
            }
        }
        /// <summary>
        /// VarChar with no Size, nullable, and flagged IsDescripcion like P_Adicional.
        /// </summary>
        [DatabaseColumn("Comentario", ColumnDomain.VarChar, Nullable = true, IsDescripcion = true, CRUD = Crear | Buscar | Actualizar )]
        public string Comentario
        {
            get { return _comentario; }
            set
            {
                if (_comentario != value)
                {
                    _comentario = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
                }
            }
        }
        /// <summary>
        /// Lower bound of the period; the setter takes a date later than Fecha_Hasta without any
        /// check.
        /// </summary>
        [DatabaseColumn("Fecha_Desde", ColumnDomain.SmallDateTime, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public DateTime Fecha_Desde
        {
            get { return _fecha_desde; }
            set
            {
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Desde"));
                }
            }
        }
        /// <summary>
        /// DateTime != compares the full value, so a change in time of day alone also raises
        /// PropertyChanged.
        /// </summary>
        [DatabaseColumn("Fecha_Hasta", ColumnDomain.SmallDateTime, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public DateTime Fecha_Hasta
        {
            get { return _fecha_hasta; }
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Hasta"));
                }
            }
        }
        /// <summary>
        /// Char of 6 and nullable, yet the constructor starts it as an empty string, not null.
        /// </summary>
        [DatabaseColumn("Co_Ven_Desde", ColumnDomain.Char, Size = 6, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Co_Ven_Desde
        {
            get { return _co_ven_desde; }
            set
            {
                if (_co_ven_desde != value)
                {
                    _co_ven_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ven_Desde"));
                }
            }
        }
        /// <summary>
        /// Setting this code leaves Ven_Des_Hasta untouched; the code and its description must each
        /// be set on their own.
        /// </summary>
        [DatabaseColumn("Co_Ven_Hasta", ColumnDomain.Char, Size = 6, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Co_Ven_Hasta
        {
            get { return _co_ven_hasta; }
            set
            {
                if (_co_ven_hasta != value)
                {
                    _co_ven_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ven_Hasta"));
                }
            }
        }
        /// <summary>
        /// Char of 4, the narrowest bounds, and the only code pair with no matching description
        /// property.
        /// </summary>
        [DatabaseColumn("Tipo_Ven_Desde", ColumnDomain.Char, Size = 4, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Tipo_Ven_Desde
        {
            get { return _tipo_ven_desde; }
            set
            {
                if (_tipo_ven_desde != value)
                {
                    _tipo_ven_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Ven_Desde"));
                }
            }
        }
        [DatabaseColumn("Tipo_Ven_Hasta", ColumnDomain.Char, Size = 4, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Tipo_Ven_Hasta
        {
            get { return _tipo_ven_hasta; }
            set
            {
                if (_tipo_ven_hasta != value)
                {
                    _tipo_ven_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Ven_Hasta"));
                }
            }
        }
        /// <summary>
        /// The widest code bounds, Char of 30; their descriptions allow 120 characters, twice the
        /// 60 of the other description columns.
        /// </summary>
        [DatabaseColumn("Co_Art_Desde", ColumnDomain.Char, Size = 30, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Co_Art_Desde
        {
            get { return _co_art_desde; }
            set
            {
                if (_co_art_desde != value)
                {
                    _co_art_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Art_Desde"));
                }
            }
        }
        [DatabaseColumn("Co_Art_Hasta", ColumnDomain.Char, Size = 30, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Co_Art_Hasta
        {
            get { return _co_art_hasta; }
            set
            {
                if (_co_art_hasta != value)
                {
                    _co_art_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Art_Hasta"));
                }
            }
        }
        /// <summary>
        /// Category bounds, Char of 6 and nullable, like the salesperson and line bounds.
        /// </summary>
        [DatabaseColumn("Co_Cat_Desde", ColumnDomain.Char, Size = 6, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Co_Cat_Desde
        {
            get { return _co_cat_desde; }
            set
            {
                if (_co_cat_desde != value)
                {
                    _co_cat_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cat_Desde"));
                }
            }
        }
        [DatabaseColumn("Co_Cat_Hasta", ColumnDomain.Char, Size = 6, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Co_Cat_Hasta
        {
            get { return _co_cat_hasta; }
            set
            {
                if (_co_cat_hasta != value)
                {
                    _co_cat_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cat_Hasta"));
                }
            }
        }
        /// <summary>
        /// Line bounds follow the same pattern: Char of 6, nullable, starting empty.
        /// </summary>
        [DatabaseColumn("Co_Lin_Desde", ColumnDomain.Char, Size = 6, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Co_Lin_Desde
        {
            get { return _co_lin_desde; }
            set
            {
                if (_co_lin_desde != value)
                {
                    _co_lin_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Lin_Desde"));
                }
            }
        }
        [DatabaseColumn("Co_Lin_Hasta", ColumnDomain.Char, Size = 6, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Co_Lin_Hasta
        {
            get { return _co_lin_hasta; }
            set
            {
                if (_co_lin_hasta != value)
                {
                    _co_lin_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Lin_Hasta"));
                }
            }
        }
        /// <summary>
        /// No Size given and flagged IsDescripcion; with Comentario it is one of two such columns
        /// in this class.
        /// </summary>
        [DatabaseColumn("P_Adicional", ColumnDomain.VarChar, Nullable = true, IsDescripcion = true, CRUD = Crear | Buscar | Actualizar )]
        public string P_Adicional
        {
            get { return _p_adicional; }
            set
            {
                if (_p_adicional != value)
                {
                    _p_adicional = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("P_Adicional"));
                }
            }
        }
        /// <summary>
        /// Plan description, VarChar of 60, not nullable. Unlike Co_Comi it is compared and stored
        /// exactly as given, and setting Co_Comi does not change it.
        /// </summary>
        [DatabaseColumn("Des_Comi", ColumnDomain.VarChar, Size = 60, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public string Des_Comi
        {
            get { return _des_comi; }
            set
            {
                if (_des_comi != value)
                {
                    _des_comi = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Comi"));
                }
            }
        }
        /// <summary>
        /// Salesperson descriptions are declared nullable, while the article, category and line
        /// description columns below are declared not nullable.
        /// </summary>
        [DatabaseColumn("Ven_Des_Desde", ColumnDomain.VarChar, Size = 60, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Ven_Des_Desde
        {
            get { return _ven_des_desde; }
            set
            {
                if (_ven_des_desde != value)
                {
                    _ven_des_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ven_Des_Desde"));
                }
            }
        }
        [DatabaseColumn("Ven_Des_Hasta", ColumnDomain.VarChar, Size = 60, Nullable = true, CRUD = Crear | Buscar | Actualizar )]
        public string Ven_Des_Hasta
        {
            get { return _ven_des_hasta; }
            set
            {
                if (_ven_des_hasta != value)
                {
                    _ven_des_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ven_Des_Hasta"));
                }
            }
        }
        /// <summary>
        /// Not nullable, up to 120 characters; the constructor's empty string gives it a non-null
        /// start even though Co_Art_Desde itself is nullable.
        /// </summary>
        [DatabaseColumn("Art_Des_Desde", ColumnDomain.VarChar, Size = 120, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public string Art_Des_Desde
        {
            get { return _art_des_desde; }
            set
            {
                if (_art_des_desde != value)
                {
                    _art_des_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Art_Des_Desde"));
                }
            }
        }
        [DatabaseColumn("Art_Des_Hasta", ColumnDomain.VarChar, Size = 120, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public string Art_Des_Hasta
        {
            get { return _art_des_hasta; }
            set
            {
                if (_art_des_hasta != value)
                {
                    _art_des_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Art_Des_Hasta"));
                }
            }
        }
        /// <summary>
        /// Category description bounds: VarChar of 60, not nullable, starting empty.
        /// </summary>
        [DatabaseColumn("Cat_Des_Desde", ColumnDomain.VarChar, Size = 60, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public string Cat_Des_Desde
        {
            get { return _cat_des_desde; }
            set
            {
                if (_cat_des_desde != value)
                {
                    _cat_des_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cat_Des_Desde"));
                }
            }
        }
        [DatabaseColumn("Cat_Des_Hasta", ColumnDomain.VarChar, Size = 60, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public string Cat_Des_Hasta
        {
            get { return _cat_des_hasta; }
            set
            {
                if (_cat_des_hasta != value)
                {
                    _cat_des_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cat_Des_Hasta"));
                }
            }
        }
        /// <summary>
        /// Line description bounds mirror the category ones: VarChar of 60, not nullable.
        /// </summary>
        [DatabaseColumn("Lin_Des_Desde", ColumnDomain.VarChar, Size = 60, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public string Lin_Des_Desde
        {
            get { return _lin_des_desde; }
            set
            {
                if (_lin_des_desde != value)
                {
                    _lin_des_desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Lin_Des_Desde"));
                }
            }
        }
        /// <summary>
        /// Last mapped column; as with every other setter here, only an actual change raises
        /// PropertyChanged.
        /// </summary>
        [DatabaseColumn("Lin_Des_Hasta", ColumnDomain.VarChar, Size = 60, Nullable = false, CRUD = Crear | Buscar | Actualizar )]
        public string Lin_Des_Hasta
        {
            get { return _lin_des_hasta; }
            set
            {
                if (_lin_des_hasta != value)
                {
                    _lin_des_hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Lin_Des_Hasta"));
                }
            }
        }
    }
}
