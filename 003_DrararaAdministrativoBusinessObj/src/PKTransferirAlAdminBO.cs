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
    /// Key of a transfer to the administration system in the INTEGR table, navigated by inte_num.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("INTEGR")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "inte_num")]
    public class PKTransferirAlAdminBO : PKManejaConcurrenciaBO, IPKTransferirAlAdminBO
    {
        public PKTransferirAlAdminBO()
        {
        }

        public PKTransferirAlAdminBO(ITransferirAlAdminBO objTransferirAlAdminBO)
        {
        }

        private int _pk_Inte_Num;
        /// <summary>
        /// The same value is bound as Inte_Num for select, Inte_NumOri for update and CampoClave1
        /// for select.
        /// </summary>
        [DatabaseColumnAttribute("Inte_Num", ColumnDomain.Int, IsPk = true, Size =8, CRUD = CRUDActions.Select)]
        [DatabaseColumnAttribute("Inte_NumOri", ColumnDomain.Int, IsPk = true, Size = 8, CRUD = CRUDActions.Update)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Int, IsPk = true, Size = 8, CRUD = CRUDActions.Select)]
        public int Pk_Inte_Num
        {
            get { return _pk_Inte_Num; }
            set
            {
                // Raises no change notification, unlike the data objects.
                if (_pk_Inte_Num != value)
                {
                    _pk_Inte_Num = value;
                }
            }
        }
    }
}
