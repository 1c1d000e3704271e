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
    /// Key of a lot entry row in saLoteEntrada, navigated by RowGuid_Reng.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saLoteEntrada")]
    [Navegacion("Columna1", System.Data.SqlDbType.UniqueIdentifier, "RowGuid_Reng")]
    public class PKLoteBO : PKManejaConcurrenciaBO, IPKLoteBO
    {
        #region Constructores

        public PKLoteBO()
        {
        }

        public PKLoteBO(ILoteBO objLoteBO)
        {            
        }

        #endregion Constructores

        #region Propiedades y metodos de Acceso a Datos
        #region Propiedades

        private Guid _pk_RowGuid_Reng;

        /// <summary>
        /// The row guid is bound three ways: the plain column for select, the Ori column as key for
        /// delete, and CampoClave1 as key for search.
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
        #endregion //Propiedades
        #endregion //Propiedades y metodos de Acceso a Datos
    }
}
