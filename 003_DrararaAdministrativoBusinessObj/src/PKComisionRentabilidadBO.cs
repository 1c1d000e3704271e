using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Key record for a commission rule. Unlike its siblings it carries no DatabaseTable attribute,
    /// and the key sits beside an execution context.
    /// </summary>
    [Serializable]
    [Navegacion("Columna1", System.Data.SqlDbType.Char, "Co_Comir")]
    public class PKComisionRentabilidadBO : PKManejaConcurrenciaBO, IPKComisionRentabilidadBO
    {
        private string _pk_co_comir;
        private ContextoExec _contexto;

        public PKComisionRentabilidadBO()
        {
            Pk_Co_Comir = string.Empty;
        }

        /// <summary>
        /// The key is copied from the given object after the base constructor has run.
        /// </summary>
        public PKComisionRentabilidadBO(IComisionRentabilidadBO objComisionRentabilidadBO)
            : base(objComisionRentabilidadBO)
        {
            ActualizarObjetoPkDesdeObjetoBase(objComisionRentabilidadBO);
        }
        /// <summary>
        /// The same 6-character key feeds three columns: Co_ComirOri on update, CampoClave1 on
        /// navigation and Co_Comir on read.
        /// </summary>
        [DatabaseColumnAttribute("Co_ComirOri", ColumnDomain.String, CRUD = Actualizar, IsPk = true, Size = 6)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.String, CRUD = Navegar, IsPk = true, Size = 6)]
        [DatabaseColumnAttribute("Co_Comir", ColumnDomain.String, CRUD = Buscar, IsPk = true, Size = 6)]
        public string Pk_Co_Comir
        {
            get { return _pk_co_comir; }
            set
            {
                if (_pk_co_comir != value)
                {
                    _pk_co_comir = value;
                }
            }
        }
        /// <summary>
        /// Marked as key but with CRUD = Ninguna, so it is never sent to or read from a column; it travels
        /// with the key object only.
        /// </summary>
        [DatabaseColumnAttribute("Contexto", ColumnDomain.Integer, CRUD = Ninguna, IsPk = true)]
        public ContextoExec Contexto
        {
            get { return _contexto; }
            set { _contexto = value; }
        }
    }
}
