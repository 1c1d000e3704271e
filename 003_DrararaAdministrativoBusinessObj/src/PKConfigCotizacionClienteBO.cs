/*
 * Holds the key for a saConfigCotizacionCliente row, built on the concurrency-aware key base and
 * registered for navigation on co_config. One string, Pk_Co_Config, backs three key column
 * mappings with different CRUD values. The constructor that takes a configuration object passes it
 * to the base constructor. The setter never raises a change event.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    [DatabaseTable("saConfigCotizacionCliente")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigCotizacionClienteBO : PKManejaConcurrenciaBO, IPKConfigCotizacionClienteBO
    {
        #region Propiedades
        /// <summary>
        /// All three columns read the same field, so CampoClave1, Co_ConfigOri and Co_Config always
        /// hold one code, even though their declared sizes differ.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 32)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = 4)]
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = 2)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                }
            }
        }
        protected string _pk_co_config;
        #endregion

        #region Constructores

        public PKConfigCotizacionClienteBO() { }

        public PKConfigCotizacionClienteBO(IConfigCotizacionClienteBO objConfigCotizacionClienteBO)
            : base(objConfigCotizacionClienteBO)
        { }
        #endregion
    }
}
