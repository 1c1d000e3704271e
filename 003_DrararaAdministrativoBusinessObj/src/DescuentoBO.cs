/*
 * Holds the shared shape of a discount table: a renamable code, a description, a customer type,
 * five decimal limits Hasta1 to Hasta5 and six decimal columns Porc1 to Porc6, all mapped.
 * HastaSegunda to HastaSexta read each limit as one more than its value, so they give the start of
 * the next band. They write back through the matching Hasta setter, so the change notice still
 * fires. Each mapped setter stores only a changed value and then raises its property change. The
 * subclass DescuentoLineaBO supplies the table name and sets Contexto to its own kind.
 */
using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Maps an extra Campo1 column at class level that has no property in this class.
    /// </summary>
    [DatabaseColumn("Campo1", ColumnDomain.Char, Size = 6, CRUD = 16)]  
    [Serializable]
    public abstract class DescuentoBO : TablaBO, IDescuentoBO
    {
        #region Variables 

        private string _pkCoDes;
        private string _des_Des;
        private string _tipoCli;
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

        /// <summary>Variable para saber el contexto de ejecución del objeto</summary>
        private ContextoExec _contexto;

        #endregion Variables

        #region Constructores 
        /// <summary>
        /// Zeroes every limit and Porc value and empties the strings, so the non-nullable decimal
        /// columns never start unset.
        /// </summary>
        public DescuentoBO() 
        {
            _pkCoDes = String.Empty;
            _des_Des = String.Empty;
            _tipoCli = String.Empty;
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
            // The parameterless constructor starts with no context. Subclasses may override it, as
            // DescuentoLineaBO does with DescuentoLinea.
            Contexto = ContextoExec.Ninguno;
        }

        /// <summary>
        /// This constructor makes no this() call, so it runs TablaBO's parameterless constructor
        /// and none of the defaults above. Contexto stays at the enum's default value unless
        /// ActualizarObjetoBaseDesdeObjeto sets it.
        /// </summary>
        protected DescuentoBO(IPKDescuentoBO objIpk)
        {
            ActualizarObjetoBaseDesdeObjeto(objIpk);
        }
        #endregion Constructores

        #region Propiedades 
        /// <summary>
        /// The key maps to Co_DescOri, which holds the old value for the WHERE clause, and to
        /// Co_Desc, which is written on insert and update. This lets the code be renamed.
        /// </summary>
        [DatabaseColumn("Co_Desc", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_DescOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string PkCoDesc
        {
            get { return _pkCoDes; }
            set
            {
                // The key setter raises only a property change. Unlike the key setter in
                // TabuladorIslrBO, it makes no key-change call.
                if (_pkCoDes != value)
                {
                    _pkCoDes = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("PkCoDes"));
                }
            }
        }

        /// <summary>
        /// Des_Des and TipoCli leave Nullable unset, unlike the limit and Porc columns, which are
        /// declared Nullable = false.
        /// </summary>
        [DatabaseColumn("Des_Des", ColumnDomain.VarChar, Size = 60)]
        public string Des_Des
        {
            get { return _des_Des; }
            set
            {
                if (_des_Des != value)
                {
                    _des_Des = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Des"));
                }
            }
        }

        /// <summary>Indica el contexto en el que se encuentra el objeto</summary>        
        public ContextoExec Contexto
        {
            // Contexto has no column and no change notice, so it lives only on the object and
            // changes silently.
            get { return _contexto; }
            set { _contexto = value; }
        }

        [DatabaseColumn("tip_cli", ColumnDomain.Char, Size = 6)]
        public string TipoCli
        {
            get { return _tipoCli; }
            set
            {
                if (_tipoCli != value)
                {
                    _tipoCli = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TipoCli"));
                }
            }
        }

        /// <summary>
        /// A zero limit reads as empty. With Hasta1 = 0, HastaSegunda reports 0 rather than 1.
        /// </summary>
        [DatabaseColumn("Hasta1", ColumnDomain.Decimal, Nullable = false)] 
        public decimal Hasta1
        {
            get { return _hasta1; }
            set
            {
                if (_hasta1 != value)
                {
                    _hasta1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta1"));
                }
            }
        }

        [DatabaseColumn("Hasta2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Hasta2
        {
            get { return _hasta2; }
            set
            {
                if (_hasta2 != value)
                {
                    _hasta2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta2"));
                }
            }
        }

        [DatabaseColumn("Hasta3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Hasta3
        {
            get { return _hasta3; }
            set
            {
                if (_hasta3 != value)
                {
                    _hasta3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta3"));
                }
            }
        }

        [DatabaseColumn("Hasta4", ColumnDomain.Decimal, Nullable = false)]       
        public decimal Hasta4
        {
            get { return _hasta4; }
            set
            {
                if (_hasta4 != value)
                {
                    _hasta4 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta4"));
                }
            }
        }

        [DatabaseColumn("Hasta5", ColumnDomain.Decimal, Nullable = false)]
        public decimal Hasta5
        {
            get { return _hasta5; }
            set
            {
                if (_hasta5 != value)
                {
                    _hasta5 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta5"));
                }
            }
        }

        /// <summary>
        /// Porc1 to Porc6 give six values against five limits. These setters apply no range check,
        /// so any decimal, negative ones included, is stored.
        /// </summary>
        [DatabaseColumn("Porc1", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc1
        {
            get { return _porc1; }
            set
            {
                if (_porc1 != value)
                {
                    _porc1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc1"));
                }
            }
        }

        [DatabaseColumn("Porc2", ColumnDomain.Decimal, Nullable = false)]            
        public decimal Porc2
        {
            get { return _porc2; }
            set
            {
                if (_porc2 != value)
                {
                    _porc2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc2"));
                }
            }
        }

        [DatabaseColumn("Porc3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc3
        {
            get { return _porc3; }
            set
            {
                if (_porc3 != value)
                {
                    _porc3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc3"));
                }
            }
        }

        [DatabaseColumn("Porc4", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc4
        {
            get { return _porc4; }
            set
            {
                if (_porc4 != value)
                {
                    _porc4 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc4"));
                }
            }
        }

        [DatabaseColumn("Porc5", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc5
        {
            get { return _porc5; }
            set
            {
                if (_porc5 != value)
                {
                    _porc5 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc5"));
                }
            }
        }
        
        [DatabaseColumn("Porc6", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc6
        {
            get { return _porc6; }
            set
            {
                if (_porc6 != value)
                {
                    _porc6 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Porc6"));
                }
            }
        }
       
        /// <summary>
        /// Worked values: Hasta1 = 100 reads as 101, and Hasta1 = 0 reads as 0. Writing 250 stores
        /// Hasta1 = 249, and writing 0 stores 0.
        /// </summary>
        public decimal HastaSegunda
        {
            get
            {
                if (_hasta1 == 0) return 0;
                else return _hasta1 + 1;
            }
            // The setter undoes the +1 and goes through Hasta1, so the value reads back as assigned
            // and the change is raised.
            set { Hasta1 = value == 0 ? 0 : value - 1; }
        }

        /// <summary>
        /// Applies the same +1 rule to Hasta2, so Hasta2 = 500 reads as 501, and 0 still reads as
        /// 0.
        /// </summary>
        public decimal HastaTercera
        {
            get
            {
                if (_hasta2 == 0) return 0;
                else return _hasta2 + 1;
            }
            set { Hasta2 = value == 0 ? 0 : value - 1; }
        }

        /// <summary>
        /// Applies the same rule to Hasta3, and its setter writes through Hasta3 so the change is
        /// raised.
        /// </summary>
        public decimal HastaCuarta
        {
            get
            {
                if(_hasta3==0) return 0;
                else return _hasta3 + 1;
            }
            set { Hasta3 = value == 0 ? 0 : value - 1; }
        }

        /// <summary>
        /// Applies the same rule to Hasta4.
        /// </summary>
        public decimal HastaQuinta
        {
            get
            {
                if(_hasta4==0) return 0;
                else return _hasta4 + 1;
            }
            set { Hasta4 = value == 0 ? 0 : value - 1; }
        }

        /// <summary>
        /// Applies the same rule to Hasta5, which gives the start of the band that pairs with
        /// Porc6.
        /// </summary>
        public decimal HastaSexta
        {
            get
            {
                if (_hasta5 == 0) return 0;
                else return _hasta5 + 1;
            }
            set { Hasta5 = value == 0 ? 0 : value - 1; }
        }

        #endregion Properties
    }
}
