/*
 * Carries the key for a saConfigFacturaCompra row on the concurrency-aware key base, with
 * co_config as the navigation column. The single string Pk_Co_Config is mapped to three key
 * columns, each with its own CRUD value. The parameterless constructor leaves the code null. The
 * other constructor hands the configuration object to the base constructor.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    [DatabaseTable("saConfigFacturaCompra")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigFacturaCompraBO : PKManejaConcurrenciaBO, IPKConfigFacturaCompraBO
    {
        #region Propiedades
        /// <summary>
        /// Because one backing field serves every mapping, Co_ConfigOri, Co_Config and CampoClave1
        /// can never hold different codes.
        /// </summary>
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = 4)]
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = 2)]
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 32)]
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
        public PKConfigFacturaCompraBO() { }

        public PKConfigFacturaCompraBO(IConfigFacturaCompraBO objConfigFacturaCompraBO)
            : base(objConfigFacturaCompraBO)
        { }
        #endregion
    }
}
