using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;
using System.Data.SqlClient;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Key for table saLineaArticulo. Navigation goes by co_lin as VarChar in the first navigation
    /// column.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saLineaArticulo")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_lin")]
    public class PKLineaArticuloBO : PKManejaConcurrenciaBO, IPKLineaArticuloBO
    {
        #region "Atributos"

        protected string pk_co_lin;

        #endregion "Atributos"

        #region "Constructores"

        public PKLineaArticuloBO() : base() { }
        public PKLineaArticuloBO(ILineaArticuloBO objLineaArticuloBO) : base(objLineaArticuloBO) { }

        #endregion "Constructores"

        #region "Propiedades"

        /// <summary>
        /// One key value maps to three columns by operation: CampoClave1 on navigation, Co_LinOri on
        /// update (the original key) and Co_Lin on read. All three must keep the same 6-character
        /// size.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_LinOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Co_Lin", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_Lin
        {
            get
            {
                return pk_co_lin;
            }
            set
            {
                // Unlike the full entities, key setters raise no change event.
                if (pk_co_lin != value)
                {
                    pk_co_lin = value;
                }
            }
        }

        #endregion "Propiedades"
    }
}
