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
    /// Clave del objeto de negocio de configuración de notas de entrega de venta. 
    /// </summary>
    [Serializable]
    [DatabaseTable("saConfigNotaEntregaVenta")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    
    public class PKConfigNotaEntregaVentaBO: PKManejaConcurrenciaBO, IPKConfigNotaEntregaVentaBO
    {
        #region Constructores
        public PKConfigNotaEntregaVentaBO()
            : base()
        {
        }

        /// <summary>
        /// Only the base constructor sees the source object; Pk_Co_Config stays null until
        /// assigned.
        /// </summary>
        public PKConfigNotaEntregaVentaBO(IConfigNotaEntregaVentaBO objConfigNotaEntregaVentaBO)
            : base(objConfigNotaEntregaVentaBO)
        {
        }
        #endregion


        #region Variables
        /// <summary>
        /// Protected so derived key classes can read or set the code without the property.
        /// </summary>
        protected string _pk_co_config;
        #endregion

        #region IPKConfigNotaEntregaVentaBO Members

        #region Campos PK
        /// <summary>
        /// Read and update allow 8 characters, but the navigation column CampoClave1 is declared
        /// with 6, so a code of 7 or 8 characters is wider than the navigation size.
        /// </summary>
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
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
