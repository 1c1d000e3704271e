using System;
using System.Linq;

using System.Data;

using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjects.ConflictHelper;
using Drarara.Base.ExcepcionWCF;

using Drarara.Base.DefinicionBO;
using Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Key of a lot exit in saLoteSalida. Navigation uses RowGuid_Doc, while the key columns below
    /// use RowGuid_Reng.
    /// </summary>
    [Serializable]
    [DatabaseTable("saLoteSalida")]
    [Navegacion("Columna1", System.Data.SqlDbType.UniqueIdentifier, "RowGuid_Doc")]
    public class PKLoteSalidaBO : PKManejaConcurrenciaBO, IPKLoteSalidaBO
    {
        #region Constructores

        public PKLoteSalidaBO()
        {
        }

        public PKLoteSalidaBO(ILoteSalidaBO objLoteSalidaBO)
        {            
        }

        #endregion Constructores

        #region Propiedades y metodos de Acceso a Datos

        #region Propiedades

        private Guid _pk_RowGuid_Reng;
        /// <summary>
        /// Mapped the same way as in PKLoteBO: select by RowGuid_Reng, delete by RowGuid_RengOri,
        /// search by CampoClave1.
        /// </summary>
        [DatabaseColumn("RowGuid_Reng", ColumnDomain.UniqueIdentifier, CRUD = CRUDActions.Select)]
        [DatabaseColumn("RowGuid_RengOri", ColumnDomain.UniqueIdentifier, IsPk = true, CRUD = CRUDActions.Delete)]
        [DatabaseColumn("CampoClave1", ColumnDomain.UniqueIdentifier, IsPk = true, CRUD = CRUDActions.Search)]
        public Guid Pk_RowGuid_Reng
        {
            get { return _pk_RowGuid_Reng; }
            set
            {
                // Raises no change notification.
                if (_pk_RowGuid_Reng != value) _pk_RowGuid_Reng = value;
            }
        }

        #endregion Propiedades
        
        #endregion Propiedades y metodos de Acceso a Datos
    
    }
}
