/*
 * Keys a saConfigMovBanco row through PKManejaConcurrenciaBO, using co_config for navigation.
 * Pk_Co_Config is the only value and is mapped three times as a key column. The setter stores
 * without notifying anyone. The constructor taking a configuration object relies on the base
 * constructor to work from that object.
 */
using System;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    [DatabaseTable("saConfigMovBanco")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigMovBancoBO : PKManejaConcurrenciaBO, IPKConfigMovBancoBO
    {
        #region Propiedades
        /// <summary>
        /// CampoClave1, Co_ConfigOri and Co_Config all read this one field, so they share the same
        /// code.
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
        public PKConfigMovBancoBO() { }

        public PKConfigMovBancoBO(IConfigMovBancoBO objConfigMovBancoBO)
            : base(objConfigMovBancoBO)
        { }
        #endregion
    }
}
