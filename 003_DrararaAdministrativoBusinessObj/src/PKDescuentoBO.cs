using System;
using System.Data.SqlTypes;
 using System.Data;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;


using Drarara.Base.BusinessObjects;


namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Maneja la propiedad Clave de tipo string
	/// Servirá de base relación 1 a 1
	/// </summary>
    [Serializable]
    [Navegacion("Columna1", SqlDbType.Char, "co_desc")]
    public abstract class PKDescuentoBO : PKManejaConcurrenciaBO, IPKDescuentoBO
	{
	    #region Variables
		/// <summary>
		/// Key value for the discount code, held as a char(6) column. It starts empty rather than
		/// null.
		/// </summary>
		private string _pkCoDesc;				///char							//Clave Primaria
		#endregion
		#region Constructores
		/// <summary>
		///Constructor Tradicional
		/// </summary>
        protected PKDescuentoBO()
		{
			// Starts the key empty, so string comparisons in the setter and persistence never meet
			// null on a new key.
			_pkCoDesc = string.Empty;
			
		}
		/// <summary>
		///Constructor que actualiza los valores de la Clave
		/// a partir de una instancia de la clase de NEGOCIO correspondiente
		/// </summary>
        protected PKDescuentoBO(IDescuentoBO objDescuentoBO)
           
		   :base((IManejaConcurrenciaBO)objDescuentoBO)
		{
			//llamada al método de la base que se encarga de obtener los datos de la clave unica
			ActualizarObjetoPkDesdeObjetoBase(objDescuentoBO);
		}
		#endregion
        #region Propiedades
		#region propiedades de clave primaria 
		/// <summary>
        /// Propiedad de Clase PK de tipo char(6)
		/// </summary>
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("co_desc", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumnAttribute("co_descOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]        
		public string PkCoDesc
		{
			// The same value is mapped three ways by the attributes above: the CampoClave1 alias
			// (ignored in CRUD), the co_desc column, and co_descOri, which is used to match on
			// insert.
			get { return _pkCoDesc; }
			set 
            {
                // Assigns only on a real change. Unlike the business objects, this key raises no
                // change notification.
                if (_pkCoDesc != value)
                {
                    _pkCoDesc = value;
                }
            }
		}

        /// <summary>
        /// Marked as a key, but CRUD is Ninguno, so the execution context travels with the key
        /// without being written to a column.
        /// </summary>
        [DatabaseColumnAttribute("Contexto", ColumnDomain.Integer, IsPk = true, CRUD = Ninguna)]
        public AuxiliarDefinicionBOBase.ContextoExec Contexto
        {
            get { return _contexto; }
            set
            {
                if (_contexto == value) return;
                _contexto = value;
            }
        }
		#endregion prop Clave primaria

        /// <summary>
        /// Backing field for Contexto. It keeps the enum's default until it is assigned.
        /// </summary>
        private AuxiliarDefinicionBOBase.ContextoExec _contexto;

        #endregion
	}

    /// <summary>
    /// Concrete key bound to the saDescLinea table. It inherits the co_desc key and concurrency
    /// handling from PKDescuentoBO.
    /// </summary>
    [Serializable]
    [DatabaseTable("saDescLinea")]
    public class PKDescuentoLineaBO : PKDescuentoBO
    {
        /// <summary>
        /// Sets the key empty again through the property, so a new key compares as blank rather
        /// than null.
        /// </summary>
        public PKDescuentoLineaBO()
        {
            PkCoDesc = string.Empty;
        }

        /// <summary>
        /// The base constructor already copies the key from the business object. This call runs the
        /// copy again on the finished derived instance.
        /// </summary>
        public PKDescuentoLineaBO(IDescuentoBO obj)
            : base(obj)
        { ActualizarObjetoPkDesdeObjetoBase(obj); }
    }
}
