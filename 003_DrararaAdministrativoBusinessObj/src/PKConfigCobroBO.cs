/*
 * Holds the key of the charge configuration in saConfigCobro as one code string, Pk_Co_Config,
 * bound to Co_Config for select, Co_ConfigOri for update and CampoClave1 for navigation, each
 * declared with 6 characters.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.Data;
using System.Linq;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clave del objeto de negocio de configuración de cobros. 
    /// </summary>
    [Serializable]
    [DatabaseTable("saConfigCobro")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    
    public class PKConfigCobroBO: PKManejaConcurrenciaBO, IPKConfigCobroBO
    {
        #region Constructores
        public PKConfigCobroBO()
            : base()
        { 
        }

        public PKConfigCobroBO(IConfigCobroBO objConfigCobroBO)
            : base(objConfigCobroBO)
        { 
        }
        #endregion


        #region Variables
        /// <summary>
        /// Protected, so derived classes can write it without the setter; it starts null.
        /// </summary>
        protected string _pk_co_config;
        #endregion

        #region IPKConfigCobroBO Members

        #region Campos PK
        /// <summary>
        /// Navigation uses fixed-length Char while select and update use VarChar, so a code such as
        /// "AB" becomes "AB" padded with four spaces in the navigation column.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_Config",ColumnDomain.VarChar ,Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Actualizar)] 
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
        #endregion

        #endregion
    }
}
