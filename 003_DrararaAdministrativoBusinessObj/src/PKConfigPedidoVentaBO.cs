/*
 * Identifies a saConfigPedidoVenta row on top of PKManejaConcurrenciaBO, registered for navigation
 * by co_config. Pk_Co_Config backs three key columns with distinct CRUD values. Without an
 * argument the code starts null. With a configuration object, construction is left to the base
 * constructor.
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
    [DatabaseTable("saConfigPedidoVenta")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigPedidoVentaBO : PKManejaConcurrenciaBO, IPKConfigPedidoVentaBO
    {
        #region Propiedades
        /// <summary>
        /// One field serves CampoClave1, Co_ConfigOri and Co_Config, so they cannot diverge.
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

        public PKConfigPedidoVentaBO() { }

        public PKConfigPedidoVentaBO(IConfigPedidoVentaBO objConfigPedidoVentaBO)
            : base(objConfigPedidoVentaBO)
        { }
        #endregion
    }
}
