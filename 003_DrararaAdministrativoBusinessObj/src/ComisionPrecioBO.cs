/*
 * Maps a price-based commission rule: a code and description, the Tipo_Ven and Aplica_En flags, a
 * price code, five Hasta/Porc pairs and a sixth percentage, Porc6, with no bound of its own. Each
 * mapped setter raises PropertyChanged only when the value actually changes. ComisionPrecioBO
 * carries no DatabaseTable attribute. ComisionPrecioLineaBO adds one for saComisionPrecioLinea,
 * together with a Co_Lin column and the ComisionPrecioLinea context.
 */
using System;
using SBase = Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Base rule type for the line-specific subclass. The unmapped Contexto value is what
    /// distinguishes a plain rule (Ninguno) from a line rule built by the subclass's parameterless
    /// constructor.
    /// </summary>
    [Serializable]
    [DatabaseColumn("Campo1", ColumnDomain.Char, Size = 6,CRUD=ProximoCodigo)]
    public class ComisionPrecioBO:TablaBO, IComisionPrecioBO
        
    {
        #region Variables
        private string _pk_co_comip;
        private char _tipo_Ven;
        private char _aplica_En;
        private string _co_Precio;
        private decimal _hasta1;
        private decimal _porc1;
        private decimal _hasta2;
        private decimal _porc2;
        private decimal _hasta3;
        private decimal _porc3;
        private decimal _hasta4;
        private decimal _porc4;
        private decimal _hasta5;
        private decimal _porc5;
        private decimal _porc6;
        /// <summary>
        /// Has no column mapping and exists only in memory; the constructors set it to record which
        /// kind of rule the object is.
        /// </summary>
        private SBase.ContextoExec _contexto;
        private string _des_Comip;
        #endregion

        #region Constructores

        /// <summary>
        /// These defaults are applied only by this parameterless constructor, which derived
        /// constructors reach implicitly. The key constructor below does not call it.
        /// </summary>
        public ComisionPrecioBO()
        {
            _pk_co_comip = string.Empty;
            _co_Precio = string.Empty;
            _des_Comip = string.Empty;
            _tipo_Ven = ' ';
            _aplica_En = 'C';
            _hasta1 = 0;
            _porc1 = 0;
            _hasta2 = 0;
            _porc2 = 0;
            _hasta3 = 0;
            _porc3 = 0;
            _hasta4 = 0;
            _porc4 = 0;
            _hasta5 = 0;
            _porc5 = 0;
            _porc6 = 0;
            Contexto = SBase.ContextoExec.Ninguno;

        }

        /// <summary>
        /// Constructor que requiere la llave.
        /// </summary>
        /// <param name="objIpk">Llave l(s) <code>ComisionPrecio</code>.</param>

        public ComisionPrecioBO(IPKComisionPrecioBO objIpk)
        {
            // Because this constructor does not chain to the parameterless one, fields not copied
            // from the key keep the language defaults. That means null strings and '\0' chars
            // instead of the empty strings, the blank Tipo_Ven and the 'C' set above.
            ActualizarObjetoBaseDesdeObjeto(objIpk);
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Llave primaria de ComisionPrecio;<br/>
        /// Campo: Co_Comip; C(6); Y.
        /// </summary>
        [DatabaseColumn("Co_Comip", ColumnDomain.Char, Size = 6, IsPk=true,CRUD=Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_ComipOri", ColumnDomain.Char, Size = 6, IsPk=true,GetObjectOld=true,CRUD=Actualizar | Eliminar)]
        public string Pk_Co_Comip
        {
            get { return _pk_co_comip; }
            set
            {
                // The key is mapped twice: Co_Comip for create, search and update, and
                // Co_ComipOri, flagged GetObjectOld, for update and delete. An update therefore
                // carries both a current and an earlier key value. Only PropertyChanged is raised
                // on a change.
                if (_pk_co_comip != value)
                {
                    _pk_co_comip = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Comip"));
                }
            }
        }

        [DatabaseColumn("Des_Comip", ColumnDomain.String, Size = 60)]
        public string Des_Comip
        {
            get { return _des_Comip; }
            set
            {
                if (_des_Comip != value)
                {
                    _des_Comip = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Comip"));
                }
            }
        }

        /// <summary>
        /// Not mapped to a column, and setting it raises no notification even when the value
        /// changes.
        /// </summary>
        public SBase.ContextoExec Contexto
        {
            get { return _contexto; }
            set { _contexto = value; }
        }

        [DatabaseColumn("Tipo_Ven", ColumnDomain.Char, Size = 1)]
        public char Tipo_Ven
        {
            get { return _tipo_Ven; }
            set
            {
                if (_tipo_Ven != value)
                {
                    _tipo_Ven = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Ven"));
                }
            }
        }

        [DatabaseColumn("Aplica_En", ColumnDomain.Char, Size = 1)]
        public char Aplica_En
        {
            // The parameterless constructor defaults this to 'C'; the key constructor leaves it at
            // '\0'.
            get { return _aplica_En; }
            set
            {
                if (_aplica_En != value)
                {
                    _aplica_En = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aplica_En"));
                }
            }
        }

        [DatabaseColumn("Co_Precio", ColumnDomain.Char, Size = 6)]
        public string Co_Precio
        {
            get { return _co_Precio; }
            set
            {
                if (_co_Precio != value)
                {
                    _co_Precio = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Precio"));
                }
            }
        }

        /// <summary>
        /// First tier bound. Hasta1 to Hasta5 pair with Porc1 to Porc5 by number, and nothing in
        /// this class checks that the bounds rise from one tier to the next.
        /// </summary>
        [DatabaseColumn("hasta1", ColumnDomain.Decimal)]
        public decimal Hasta1
        {
            get { return _hasta1; }
            set
            {
                if (_hasta1 != value)
                {
                    _hasta1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta1"));
                }
            }
        }

        [DatabaseColumn("porc1", ColumnDomain.Decimal)]
        public decimal Porc1
        {
            get { return _porc1; }
            set
            {
                if (_porc1 != value)
                {
                    _porc1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc1"));
                }
            }
        }

        [DatabaseColumn("hasta2", ColumnDomain.Decimal)]
        public decimal Hasta2
        {
            get { return _hasta2; }
            set
            {
                if (_hasta2 != value)
                {
                    _hasta2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta2"));
                }
            }
        }

        [DatabaseColumn("porc2", ColumnDomain.Decimal)]
        public decimal Porc2
        {
            get { return _porc2; }
            set
            {
                if (_porc2 != value)
                {
                    _porc2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc2"));
                }
            }
        }

        [DatabaseColumn("hasta3", ColumnDomain.Decimal)]
        public decimal Hasta3
        {
            get { return _hasta3; }
            set
            {
                if (_hasta3 != value)
                {
                    _hasta3 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta3"));
                }
            }
        }

        [DatabaseColumn("porc3", ColumnDomain.Decimal)]
        public decimal Porc3
        {
            get { return _porc3; }
            set
            {
                if (_porc3 != value)
                {
                    _porc3 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc3"));
                }
            }
        }

        [DatabaseColumn("hasta4", ColumnDomain.Decimal)]
        public decimal Hasta4
        {
            get { return _hasta4; }
            set
            {
                if (_hasta4 != value)
                {
                    _hasta4 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta4"));
                }
            }
        }

        [DatabaseColumn("porc4", ColumnDomain.Decimal)]
        public decimal Porc4
        {
            get { return _porc4; }
            set
            {
                if (_porc4 != value)
                {
                    _porc4 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc4"));
                }
            }
        }

        [DatabaseColumn("hasta5", ColumnDomain.Decimal)]
        public decimal Hasta5
        {
            get { return _hasta5; }
            set
            {
                if (_hasta5 != value)
                {
                    _hasta5 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta5"));
                }
            }
        }

        [DatabaseColumn("porc5", ColumnDomain.Decimal)]
        public decimal Porc5
        {
            get { return _porc5; }
            set
            {
                if (_porc5 != value)
                {
                    _porc5 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc5"));
                }
            }
        }

        /// <summary>
        /// The only percentage without a matching Hasta bound.
        /// </summary>
        [DatabaseColumn("porc6", ColumnDomain.Decimal)]
        public decimal Porc6
        {
            get { return _porc6; }
            set
            {
                if (_porc6 != value)
                {
                    _porc6 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc6"));
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Clase que "modela" la Comision de Precio asignado a una Linea;
    /// </summary>
    [Serializable]
    [DatabaseTable("saComisionPrecioLinea")]
    public class ComisionPrecioLineaBO : ComisionPrecioBO
    {
        #region Variables
        /// <summary>
        /// Line code tying the rule to a line; it is the only column this subclass adds to the
        /// inherited mapping.
        /// </summary>
        private string _co_Lin;
        #endregion

        #region Constructores
        /// <summary>
        /// Implicitly runs the base parameterless constructor first, so the base defaults are in
        /// place before the key values are copied. Contexto stays at Ninguno here, unlike in the
        /// parameterless overload below.
        /// </summary>
        public ComisionPrecioLineaBO(IPKComisionPrecioBO objPk)
        {
            ActualizarObjetoBaseDesdeObjeto(objPk);
        }

        public ComisionPrecioLineaBO()
        {
            // Pk_Co_Comip is already empty from the base constructor, so this assignment raises no
            // event. Setting the ComisionPrecioLinea context is what marks the object as a line
            // rule.
            Pk_Co_Comip = string.Empty;
            Contexto = SBase.ContextoExec.ComisionPrecioLinea;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Follows the same change-only notification pattern as the inherited columns.
        /// </summary>
        [DatabaseColumn("Co_Lin", ColumnDomain.Char, Size = 6)]
        public string Co_Lin
        {
            get { return _co_Lin; }
            set
            {
                if (_co_Lin != value)
                {
                    _co_Lin = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Lin"));
                }
            }
        }
        #endregion
    }
}
