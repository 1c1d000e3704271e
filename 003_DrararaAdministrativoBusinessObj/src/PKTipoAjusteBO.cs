using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjects;
using Drarara.Base;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Proporciona las propiedades que definen la clave primaria para la tabla: (saTipoAjuste)
    /// </summary>
    [DatabaseTable("saTipoAjuste")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_tipo")]
    [System.Serializable()]
    public class PKTipoAjusteBO : PKManejaConcurrenciaBO, IPKTipoAjusteBO
    {
        /// <summary>
        /// The key object is built from this single code; it is mapped as Co_Tipo for insert and
        /// select, as Co_TipoOri for update, and as CampoClave1 for filtering, all limited to 6
        /// characters.
        /// </summary>
        protected string _pk_Co_Tipo;

        /// <summary>
        /// inicializa los valores
        /// </summary>
        public PKTipoAjusteBO() : base()
        {
        }


        /// <summary>
        /// Instancia el Objeto de informacion general basado en la Interfaz <see cref="IPKTipoAjusteBO">IPKTipoAjusteBO</see>
        ///   <param name="objTipoAjusteBO">
        ///   Objeto El cual se utiliza para mapear al objeto interno de informacion general
        /// </param>
        /// </summary>
        public PKTipoAjusteBO(ITipoAjusteBO objTipoAjusteBO)
            : base(objTipoAjusteBO)
        { }

    

        /// <summary>
        /// Proporciona acceso a la propiedad encargada de obtener o almacenar el valor de la columna Co_Tipo
        /// que representa la información general del tipo de ajuste.
        /// </summary>
        [DatabaseColumn("Co_TipoOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Co_Tipo", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        public string Pk_Co_Tipo
        {
            get { return _pk_Co_Tipo; }
            set
            {
                // Assigned only when the value changes; no change notification is raised.
                if (_pk_Co_Tipo != value)
                {
                    _pk_Co_Tipo = value;
                }
            }
        }
    }
    
}
