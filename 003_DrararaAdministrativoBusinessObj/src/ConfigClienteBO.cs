/*
 * Holds one saConfigCliente configuration record plus a set of client fields, as a serializable
 * TablaBO that calls OnPropertyChanged whenever a notifying property actually changes. The default
 * constructor seeds the backing fields before any setter or comparison reads them, and the key
 * overload runs it first, then copies values from the given object. Six properties carry
 * DatabaseColumn mappings, with the key mapped to both Co_Config and Co_ConfigOri. The client
 * fields, Codigo and the control list have no mapping. Many code setters compare and store
 * right-trimmed strings, while the rest compare the raw value, and every setter does nothing when
 * the value is unchanged.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Summary description for ConfigClienteBO
    /// </summary>
    [DatabaseTable("saConfigCliente"),
    DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    [Serializable]
    public class ConfigClienteBO : TablaBO, IConfigClienteBO
    {
        /// <summary>
        /// The six mapped properties are assigned through their setters, so each goes from null to
        /// empty and calls OnPropertyChanged once. The client fields below are written straight to
        /// their backing fields and make no such call.
        /// </summary>
        public ConfigClienteBO()
        {
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;


            // These fields must be non-null before any trimmed setter runs, because those setters
            // call TrimEnd on the current field value. _codigo and _cond_pag are not set here and
            // start as null, which their plain == setters accept.
            _ciudad = string.Empty;
            _co_ingr = string.Empty;
            _co_pais = string.Empty;
            _co_seg = string.Empty;
            _co_tab = string.Empty;
            _co_zon = string.Empty;
            _co_ven = string.Empty;
            _comentario = string.Empty;
            // Flags start false here except _nacional, which starts true, so a new object reads as
            // not inactive, not a special taxpayer, and Nacional.
            _contribu_e = false;
            // Every decimal and int amount starts at zero, except _tipo_adi, which starts at 1.
            _desc_glob = 0;
            _desc_ppago = 0;
            _direc1 = string.Empty;
            _direc2 = string.Empty;
            _dis_cen = string.Empty;
            _email = string.Empty;
            _fax = string.Empty;
            // DateTime.Today is the local date with a zero time part, taken once when the object
            // is built.
            _fecha_reg = DateTime.Today;
            _formtype = string.Empty;
            _inactivo = false;
            _matriz = string.Empty;
            _mont_cre = 0;
            _nacional = true;
            _nit = string.Empty;
            _plaz_pag = 0;
            _porc_esp = 0;
            _respons = string.Empty;
            _rif = string.Empty;
            _taxid = string.Empty;
            _telefonos = string.Empty;
            _tipo = string.Empty;
            // Starts at 1, the first value listed in the Tipo_Adi summary.
            _tipo_adi = 1;
            _tipo_per = string.Empty;
            _website = string.Empty;
            _zip = string.Empty;
            _moneda = string.Empty;

        }

        /// <summary>
        /// This overload first runs the default initialisation above, then copies its values from
        /// the given key object.
        /// </summary>
        public ConfigClienteBO(IPKConfigMovBancoBO objPk_ConfigClienteBO)
            : this()
        {
            // Runs after the default constructor has seeded the fields, so anything this call does
            // not overwrite keeps its empty or default value.
            ActualizarObjetoBaseDesdeObjeto(objPk_ConfigClienteBO);
        }

        /// <summary>
        /// Backing field of the record key. The property maps to two columns at once: Co_Config for
        /// create, search and update, and Co_ConfigOri, flagged GetObjectOld, for update and
        /// delete.
        /// </summary>
        private string _pk_co_config;
        /// <summary>
        /// Código del Registro
        /// </summary>
        [DatabaseColumn("Co_Config", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // String != is an ordinal comparison, so a change only in case or in trailing
                // spaces still counts as a change and calls OnPropertyChanged.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }

        /// <summary>
        /// Description column of up to 60 characters, marked IsDescripcion. The constructor seeds
        /// it with an empty string, not null.
        /// </summary>
        private string _des_config;
        /// <summary>
        /// Descripción del Campo
        /// </summary>
        [DatabaseColumn("Des_Config", ColumnDomain.Char, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Config
        {
            get { return _des_config; }
            set
            {
                if (_des_config != value)
                {
                    _des_config = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Config"));
                }
            }
        }

        /// <summary>
        /// Six-character user code, nullable in the mapping. The plain == setter accepts null
        /// without error.
        /// </summary>
        private System.String _coUsuario;
        /// <summary>
        /// Código del Usuario
        /// </summary>
        [DatabaseColumn("Co_Usuario", ColumnDomain.Char, Size = 6, Nullable = true)]
        public System.String Co_Usuario
        {
            get { return _coUsuario; }
            set
            {
                if (_coUsuario == value) return;
                _coUsuario = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Usuario"));
            }
        }

        private System.String _coMapa;
        /// <summary>
        /// Codigo del mapa para cargar la matriz
        /// </summary>
        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 6, Nullable = true)]
        public System.String Co_Mapa
        {
            get { return _coMapa; }
            set
            {
                if (_coMapa == value) return;
                _coMapa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
            }
        }

        /// <summary>
        /// The setter keeps the assigned list reference, not a copy, compares by reference only and
        /// calls no OnPropertyChanged. Changes to the list's contents are never reported from here,
        /// and the list has no DatabaseColumn.
        /// </summary>
        private List<IConfigProcesoBO> _lista;
                /// <summary>
        /// Lista de configuracion de los controles/Campos de la pantalla
        /// </summary>
        
        public List<IConfigProcesoBO> ListaControles
        {
            set
            {
                if (_lista == value) return;
                _lista = value;
            }
            get
            {
                return _lista;
            }
        }
        
        /// <summary>
        /// Nullable VarChar column with no Size, unlike the fixed Char columns above. It starts as
        /// an empty string and notifies only when the new string differs.
        /// </summary>
        private string _xmlData;
        [DatabaseColumn("Xml_Data", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Data
        {
            get
            {
                return _xmlData;
            }
            set
            {
                if (_xmlData == value) return;
                _xmlData = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Data"));
            }
        }

        /// <summary>
        /// Same pattern as Xml_Data: VarChar, nullable, seeded empty, and notified only on a real
        /// change.
        /// </summary>
        private string _xmlReglas;
        [DatabaseColumn("Xml_Reglas", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Reglas
        {
            get
            {
                return _xmlReglas;
            }
            set
            {
                if (_xmlReglas == value) return;
                _xmlReglas = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Reglas"));
            }
        }

        /// <summary>
        /// Not seeded by the constructor, so Codigo reads null until assigned. The == comparison
        /// handles null on either side.
        /// </summary>
        private string _codigo;

        /// <summary>
        /// código del registro
        /// </summary>
        public string Codigo
        {

            get
            {
                return this._codigo;
            }
            set
            {
                if (this._codigo == value) return;
                this._codigo = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Codigo"));

            }

        }

        /// <summary>
        /// Shows the trimmed-setter pattern that several code fields below repeat. TrimEnd with an
        /// empty char array strips trailing white space from both the current and the new value
        /// before they are compared.
        /// </summary>
        private string _co_seg;

        /// <summary>
        /// segmento de mercado 
        /// </summary>
        public string Co_Seg
        {

            get
            {
                return this._co_seg;
            }
            set
            {
                // Example: with _co_seg holding "01", assigning "01   " trims to "01", compares
                // equal, and neither stores nor notifies. Assigning "02 " differs, so "02" is
                // stored and Co_Seg is notified. A null value throws NullReferenceException at
                // TrimEnd.
                if (!this._co_seg.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    // Stores the trimmed form, so the getter never returns trailing white space
                    // that arrived through this setter.
                    this._co_seg = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Seg"));
                }
            }
        }

        private string _co_zon;

        /// <summary>
        /// codigo de la zona
        /// </summary>
        public string Co_Zon
        {

            get
            {
                return this._co_zon;
            }
            set
            {
                // Only trailing white space is ignored. Leading spaces are kept and count as a
                // difference, so " A" and "A" are distinct.
                if (!this._co_zon.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._co_zon = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Zon"));
                }

            }


        }

        private string _co_ven;

        /// <summary>
        /// código del vendedor
        /// </summary>
        public string Co_Ven
        {

            get
            {
                return this._co_ven;
            }
            set
            {
                // Same trimmed comparison, so a code with trailing spaces compares equal to the
                // same code without them and raises no notification.
                if (!this._co_ven.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._co_ven = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Ven"));
                }
            }

        }

        private bool _inactivo;

        /// <summary>
        /// indicar si esta bloqueado 
        /// </summary>
        public bool Inactivo
        {

            get
            {
                return this._inactivo;
            }
            set
            {
                // Plain bool comparison. It notifies only when the flag actually flips.
                if (this._inactivo == value) return;
                this._inactivo = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Inactivo"));

            }

        }

        private string _direc1;

        /// <summary>
        /// direccion principal 
        /// </summary>
        public string Direc1
        {

            get
            {
                return this._direc1;
            }
            set
            {
                // Address lines use the plain comparison, so trailing spaces are kept as given and
                // make the value count as changed.
                if (this._direc1 == value)
                    return;

                this._direc1 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Direc1"));

            }

        }

        private string _direc2;

        /// <summary>
        /// otra direccion 
        /// </summary>
        public string Direc2
        {

            get
            {
                return this._direc2;
            }
            set
            {
                if (this._direc2 == value)
                    return;

                this._direc2 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Direc2"));

            }

        }

        private string _telefonos;

        /// <summary>
        /// número de telefonos 
        /// </summary>
        public string Telefonos
        {

            get
            {
                return this._telefonos;
            }
            set
            {
                // Free-text contact fields such as Telefonos, Fax and Respons keep exactly what is
                // assigned, spaces included, and accept null.
                if (this._telefonos == value)
                    return;

                this._telefonos = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Telefonos"));

            }

        }

        private string _fax;

        /// <summary>
        /// número de fax 
        /// </summary>
        public string Fax
        {

            get
            {
                return this._fax;
            }
            set
            {
                if (this._fax == value)
                    return;

                this._fax = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fax"));

            }

        }

        private string _respons;

        /// <summary>
        /// persona de contacto 
        /// </summary>
        public string Respons
        {

            get
            {
                return this._respons;
            }
            set
            {
                if (this._respons == value)
                    return;

                this._respons = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Respons"));

            }

        }

        private DateTime _fecha_reg;

        /// <summary>
        /// fecha del primer movimiento
        /// </summary>
        public DateTime Fecha_Reg
        {
            get
            {
                return _fecha_reg;
            }
            set
            {
                // DateTime equality compares ticks, so assigning DateTime.Now over the midnight
                // value from construction counts as a change.
                if (_fecha_reg != value)
                {
                    _fecha_reg = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fecha_Reg"));
                }
            }

        }

        private string _tipo;

        /// <summary>
        /// naturaleza del registro
        /// </summary>
        public string Tipo
        {

            get
            {
                return this._tipo;
            }
            set
            {
                // Tipo follows the trimmed pattern. The current field must not be null, which the
                // constructor ensures by starting it empty.
                if (!this._tipo.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._tipo = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo"));
                }
            }
        }

        private decimal _mont_cre;

        /// <summary>
        /// limite de credito 
        /// </summary>
        public decimal Mont_Cre
        {

            get
            {
                return this._mont_cre;
            }
            set
            {
                // Decimal equality is by value, so 100 and 100.00 compare equal. Assigning 100.00
                // over 100 stores nothing, and the earlier scale is kept.
                if (this._mont_cre == value) return;
                this._mont_cre = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mont_Cre"));
            }
        }

        private int _plaz_pag;

        /// <summary>
        /// Número de Días
        /// </summary>
        public int Plaz_Pag
        {

            get
            {
                return this._plaz_pag;
            }
            set
            {
                // Accepts any int, including zero and negatives. It starts at 0 from the
                // constructor.
                if (this._plaz_pag == value) return;
                this._plaz_pag = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Plaz_Pag"));

            }

        }

        private decimal _desc_ppago;

        /// <summary>
        /// descuento por pronto pago
        /// </summary>
        public decimal Desc_Ppago
        {

            get
            {
                return this._desc_ppago;
            }
            set
            {

                // Starts at 0 and uses the same decimal value comparison as Mont_Cre.
                if (this._desc_ppago == value)
                    return;

                this._desc_ppago = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desc_Ppago"));

            }

        }

        private decimal _desc_glob;



        /// <summary>
        /// descuento global , descuento de la compañia 
        /// </summary>
        public decimal Desc_Glob
        {

            get
            {
                return this._desc_glob;
            }

            set
            {
                // Uses != instead of an early return, with the same effect as the other setters:
                // store and notify only on change.
                if (this._desc_glob != value)
                {
                    this._desc_glob = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desc_Glob"));

                }
            }

        }

        private string _rif;

        /// <summary>
        /// RIF (almacenado sin guiones) 
        /// </summary>
        public string Rif
        {

            get
            {
                return this._rif;
            }
            set
            {
                // Only trailing white space is removed before the value is compared and stored.
                // Any other formatting is kept as given.
                if (!this._rif.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._rif = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Rif"));
                }
            }

        }

        private bool _nacional;

        /// <summary>
        /// indica si el cliente es de un estado distinto a Zulia el valor "0"  
        /// Estadal indica si el cliente es del estado Zulia el valor "1" ,
        /// </summary>
        public bool Nacional
        {

            get
            {
                return this._nacional;
            }
            set
            {
                // The constructor starts this at true, so a new object reads as Nacional until set
                // otherwise.
                if (this._nacional == value) return;
                this._nacional = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nacional"));
            }
        }

        private string _dis_cen;

        ///<summary>
        ///código de distrito o centro de costo
        ///</summary>
        public string Dis_Cen
        {

            get
            {
                return this._dis_cen;
            }
            set
            {
                // Plain comparison. The constructor seeds an empty string, so an unset value reads
                // as empty, not null.
                if (this._dis_cen == value)
                    return;

                this._dis_cen = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        private string _nit;

        /// <summary>
        /// número nit del cliente 
        /// </summary>
        public string Nit
        {

            get
            {
                return this._nit;
            }
            set
            {
                // Trimmed comparison like Rif and TaxId, so identifiers that differ only in
                // trailing spaces are treated as the same.
                if (!this._nit.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._nit = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nit"));

                }
            }


        }

        private string _email;

        ///<summary>
        ///correo electronico del cliente 
        ///</summary>
        public string Email
        {

            get
            {
                return this._email;
            }
            set
            {
                // Stored exactly as given, with no trimming and no format check. Null is accepted.
                if (this._email == value) return;
                this._email = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Email"));

            }


        }

        private string _co_ingr;

        /// <summary>
        /// código del ingrediente del negocio 
        /// </summary>
        public string Co_Ingr
        {

            get
            {
                return this._co_ingr;
            }
            set
            {
                // Trimmed pattern. Assigning null throws before anything is stored, so the
                // previous code stays in place.
                if (!this._co_ingr.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._co_ingr = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Ingr"));
                }
            }

        }

        private string _comentario;

        /// <summary>
        /// campo de texto 
        /// </summary>
        public string Comentario
        {

            get
            {
                return this._comentario;
            }
            set
            {
                // Plain comparison, so the comment text keeps any trailing spaces it is given.
                if (this._comentario == value) return;
                this._comentario = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Comentario"));
            }


        }

        private int _tipo_adi;

        /// <summary>
        /// indicador del tipo de adicion del registro 
        /// 1 a traves de itemlib 
        /// 2 a traves de la migracion 
        /// 3 a traves del servidor 
        /// 4 en el servidor por un desfase de conciliacion 
        /// </summary>
        public int Tipo_Adi
        {

            get
            {
                return this._tipo_adi;
            }
            set
            {
                // Plain int comparison. Any int is stored, not just the values listed in the
                // summary.
                if (this._tipo_adi == value) return;
                this._tipo_adi = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Adi"));

            }


        }

        private string _matriz;

        /// <summary>
        /// matriz en xml que contiene la parte variable de las clasificaciones del registro
        /// </summary>
        public string Matriz
        {

            get
            {
                return this._matriz;
            }
            set
            {
                // The XML is kept as an opaque string, and nothing in this setter parses or
                // validates it.
                if (this._matriz == value) return;
                this._matriz = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Matriz"));

            }
        }

        private string _co_tab;

        /// <summary>
        /// correspondiente al codigo de la tabla
        /// </summary>
        public string Co_Tab
        {

            get
            {
                return this._co_tab;
            }
            set
            {
                // Trimmed pattern, so the table code never ends in white space after a change
                // through this setter.
                if (!this._co_tab.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._co_tab = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Tab"));
                }
            }
        }

        private string _tipo_per;

        /// <summary>
        /// tipo de persona
        /// </summary>
        public string Tipo_Per
        {

            get
            {
                return this._tipo_per;
            }
            set
            {
                // Trimmed pattern. It starts empty, so the first real assignment always notifies.
                if (!this._tipo_per.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._tipo_per = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Per"));

                }
            }




        }

        private string _co_pais;

        /// <summary>
        /// codigo del pais     
        /// </summary>
        public string Co_Pais
        {
            get
            {
                return this._co_pais;
            }
            set
            {
                // Trimmed pattern for the country code, with the same null rule as the other
                // trimmed setters.
                if (!this._co_pais.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._co_pais = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Pais"));
                }
            }


        }

        private string _ciudad;

        /// <summary>
        /// ciudad de la persona natural
        /// </summary>
        public string Ciudad
        {

            get
            {
                return this._ciudad;
            }
            set
            {
                // Ciudad and Zip use the plain comparison, so unlike the code fields they keep
                // trailing spaces.
                if (this._ciudad == value) return;
                this._ciudad = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ciudad"));

            }
        }

        private string _zip;

        /// <summary>
        /// zip de la persona natural 
        /// </summary>
        public string Zip
        {

            get
            {
                return this._zip;
            }

            set
            {
                if (this._zip == value) return;
                this._zip = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Zip"));

            }
        }

        private string _website;

        /// <summary>
        /// web site del cliente
        /// </summary>
        public string WebSite
        {

            get
            {
                return this._website;
            }
            set
            {
                // The website text is trimmed like the code fields, unlike Email, which is stored
                // untouched.
                if (!this._website.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._website = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("WebSite"));
                }
            }


        }

        private string _formtype;

        /// <summary>
        /// tipo de formulario 
        /// </summary>
        public string FormType
        {
            get
            {
                return this._formtype;
            }
            set
            {
                // Trimmed pattern. An all-space value trims to empty and equals the seeded empty
                // string, so nothing changes.
                if (!this._formtype.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._formtype = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FormType"));
                }

            }

        }

        private string _taxid;

        /// <summary>
        /// identificación legal del cliente
        /// </summary>
        public string TaxId
        {

            get
            {
                return this._taxid;
            }
            set
            {
                // Trimmed pattern. Assigning "J123 " over "J123" is ignored.
                if (!this._taxid.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._taxid = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TaxId"));
                }
            }


        }

        private bool _contribu_e;

        /// <summary>
        /// indica si es contribuyente especial 
        /// </summary>
        public bool Contribu_E
        {

            get
            {
                return this._contribu_e;
            }
            set
            {
                // Plain bool comparison. It starts false from the constructor.
                if (this._contribu_e == value)
                    return;

                this._contribu_e = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Contribu_E"));

            }




        }

        private decimal _porc_esp;

        /// <summary>
        /// porcentaje de retencion especial 
        /// </summary>

        public decimal Porc_Esp
        {

            get
            {
                return this._porc_esp;
            }
            set
            {
                // Same decimal value comparison as Mont_Cre. It starts at 0.
                if (this._porc_esp == value) return;
                this._porc_esp = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Esp"));


            }


        }

        private string _moneda;

        /// <summary>
        /// codigo de la moneda del cliente 
        /// </summary>

        public string Moneda
        {

            get
            {
                return this._moneda;
            }
            set
            {
                // Compares trimmed strings, so assigning "USD " over "USD" is ignored. When the
                // trimmed forms differ, the value is stored exactly as assigned.
                if (!this._moneda.TrimEnd(new char[0]).Equals(value.TrimEnd(new char[0])))
                {
                    this._moneda = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Moneda"));
                }
            }


        }

        /// <summary>
        /// Not seeded by the constructor, so Cond_Pag reads null until assigned. Its plain ==
        /// setter accepts null.
        /// </summary>
        private string _cond_pag;

        /// <summary>
        /// condiciones de pago
        /// </summary>
        public string Cond_Pag
        {

            get
            {
                return this._cond_pag;
            }
            set
            {
                if (this._cond_pag == value) return;
                this._cond_pag = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cond_Pag"));

            }



        }






    }
}
