/*
 * Key object for a lot-exit row that identifies it by row GUID. Pk_RowGuid_Reng maps to
 * RowGuid_RengOri as a primary key for delete only. Its setter stores the value without
 * notifications, and the second constructor passes the source row to the base.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public partial class PKLoteSalidaRenglonBO : PKRenlgonBO, IPKLoteSalidaRenglonBO
    {
        #region Constructores

        public PKLoteSalidaRenglonBO()
        {
        }

        public PKLoteSalidaRenglonBO(ILoteSalidaRenglonBO objLoteSalidaRenglonBO)
            : base(objLoteSalidaRenglonBO)
        {


        }

        #endregion Constructores

        private System.Guid _pk_RowGuid_Reng;

		[DatabaseColumnAttribute("RowGuid_RengOri", DatabaseTableATR.ColumnDomain.Guid, IsPk = true, CRUD = Eliminar)]
        public Guid Pk_RowGuid_Reng
        {
            set
            {
                if (_pk_RowGuid_Reng != value)
                {
                    _pk_RowGuid_Reng = value;
                }
            }
            get
            {
                return _pk_RowGuid_Reng;
            }
        }


    }
}
