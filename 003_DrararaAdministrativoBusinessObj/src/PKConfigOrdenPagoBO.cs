/*
 * Key object for saConfigOrdenPago, on the concurrency-aware key base, with navigation on
 * co_config. A single code, Pk_Co_Config, fills three key columns, all declared with size 6. The
 * constructor that receives a configuration object forwards it to the base. The property raises no
 * change notification.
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
    [DatabaseTable("saConfigOrdenPago")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigOrdenPagoBO : PKManejaConcurrenciaBO, IPKConfigOrdenPagoBO
    {
        #region Propiedades

        /// <summary>
        /// The three column mappings share one backing field, so any assignment changes all of them
        /// together.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 32)]
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 2)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 4)]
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
        public PKConfigOrdenPagoBO() { }

        public PKConfigOrdenPagoBO(IConfigOrdenPagoBO objConfigOrdenPagoBO)
            : base(objConfigOrdenPagoBO)
        { }
        #endregion
    }
}
