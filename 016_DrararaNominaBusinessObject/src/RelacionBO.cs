using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Tabla padre empleada para establecer relaciones entre otras tablas, a través de las llaves primarias de las tablas relacionadas.
    /// </summary>
    /// <typeparam name="OBJ">Objeto que esta siendo utlizado.</typeparam>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class RelacionBO<OBJ> : BaseBO
          where OBJ : BaseBO, new()
    {
        /// <summary>
        /// PK de la tabla base
        /// </summary>
        private string pk_elem_base;
        /// <summary>
        /// PK de la tabla dependiente
        /// </summary>
        private string pk_elem_dep;
        /// <summary>
        /// Código del usuario que inserto el registro.
        /// </summary>
        private string co_us_in;
        /// <summary>
        /// Fecha de inserción del registro.
        /// </summary>
        private DateTime fe_us_in;
        /// <summary>
        /// Código del usuario que modifico el registro.
        /// </summary>
        private string co_us_mo;
        /// <summary>
        /// Fecha de modificación del registro.
        /// </summary>
        private DateTime fe_us_mo;
        /// <summary>
        /// Both flags hold '\0' until set, because a char cannot be null even though the columns
        /// are nullable.
        /// </summary>
        private char revisado;
        private char trasnfe;
        /// <summary>
        /// Actualizado
        /// </summary>
        private Boolean actualizado;

        /// <summary>
        /// Constructor base de la clase.
        /// </summary>
        public RelacionBO()
            : base()
        {
        }

        /// <summary>
        /// Get y set para la PK de la tabla base.
        /// </summary>
        public String Pk_Elem_Base
        {   
            // Neither relation key carries a DatabaseColumn attribute, and neither key setter
            // raises PropertyChanged.
            get { return pk_elem_base; }
            set
            {
                if (pk_elem_base != value)
                {
                    pk_elem_base = value;
                }
            }
        }

        /// <summary>
        /// Get y set para la PK de la tabla dependiente.
        /// </summary>
        public String Pk_Elem_Dep
        {
            get { return pk_elem_dep; }
            set
            {
                if (pk_elem_dep != value)
                {
                    pk_elem_dep = value;
                }
            }
        }
                
        /// <summary>
        /// Get y set para el campo co_us_in.
        /// </summary>
        [DatabaseColumn("CO_US_IN", ColumnDomain.Char, Size = 6, CRUD = 3)]
        public String Co_Us_In
        {
            get { return co_us_in; }
            set
            {
                // The audit setters assign silently. Only Revisado and Trasnfe notify bound
                // listeners of changes.
                if (co_us_in != value)
                {
                    co_us_in = value;
                }
            }
        }

        /// <summary>
        /// Get y set para el campo co_us_mo.
        /// </summary>
        [DatabaseColumn("CO_US_MO", ColumnDomain.Char, Size = 6, CRUD = 6)]
        public String Co_Us_Mo
        {
            get { return co_us_mo; }
            set
            {
                if (co_us_mo != value)
                {
                    co_us_mo = value;
                }
            }
        }

        /// <summary>
        /// Get y set para el campo fecha de inserción.
        /// </summary>
        [DatabaseColumn("FE_US_IN", ColumnDomain.DateTime, CRUD = 2)]
        public DateTime Fe_Us_In
        {
            // An unset date holds DateTime.MinValue, since DateTime is a value type.
            get { return fe_us_in; }
            set
            {
                if (fe_us_in != value)
                {
                    fe_us_in = value;
                }
            }
        }

        /// <summary>
        /// Get y set para el campo fecha de modificación.
        /// </summary>
        [DatabaseColumn("FE_US_MO", ColumnDomain.DateTime, CRUD = 2)]
        public DateTime Fe_Us_Mo
        {
            get { return fe_us_mo; }
            set
            {
                if (fe_us_mo != value)
                {
                    fe_us_mo = value;
                }
            }
        }
        
        /// <summary>
        /// Notifies on change, so controls bound to this flag refresh when it is set.
        /// </summary>
        [DatabaseColumn("REVISADO", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Revisado
        {
            get { return revisado; }
            set
            {
                if (revisado != value)
                {
                    revisado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Revisado"));
                }
            }
        }

        [DatabaseColumn("TRASNFE", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Trasnfe
        {
            get { return trasnfe; }
            set
            {
                if (trasnfe != value)
                {
                    trasnfe = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Trasnfe"));
                }
            }
        }

        /// <summary>
        /// This has no DatabaseColumn attribute and raises no PropertyChanged, so it is only an
        /// in-memory flag on the object.
        /// </summary>
        public Boolean Actualizado
        {
            get { return actualizado; }
            set
            {
                if (actualizado != value)
                {
                    actualizado = value;                    
                }
            }
        }
    }
}
