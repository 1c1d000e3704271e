/*
 * Sealed line key identified by a Guid and mapped to the key column Rowguid_Reng_CobOri. A new
 * object gets a freshly generated Guid, so each new key starts with its own value. The constructor
 * taking a line object passes it to the base constructor. It then also calls
 * ActualizarObjetoPkDesdeObjetoBase with the same object, in that order.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    public sealed class PKPagoRetenRenglonBO : PKRenlgonBO, IPKPagoRetenRenglonBO
    {
        #region Propiedades
        private Guid _pk_Rowguid_Reng_Cob;

        /// <summary>
        /// The property is a Guid but the column is VarChar of size 36, the length of a Guid's
        /// hyphenated text form.
        /// </summary>
        [DatabaseColumn("Rowguid_Reng_CobOri", ColumnDomain.VarChar, Size = 36, IsPk = true, CRUD = 8)]
        public Guid Pk_Rowguid_Reng_Cob
        {
            get { return _pk_Rowguid_Reng_Cob; }
            set
            {
                if (_pk_Rowguid_Reng_Cob != value)
                    _pk_Rowguid_Reng_Cob = value;
            }
        }
        #endregion

        #region Constructores
        public PKPagoRetenRenglonBO()
        {
            _pk_Rowguid_Reng_Cob = Guid.NewGuid();
        }

        public PKPagoRetenRenglonBO(IRenglonesBO objRenglonArbolBO)
            : base(objRenglonArbolBO)
        {
            base.ActualizarObjetoPkDesdeObjetoBase(objRenglonArbolBO);
        }
        #endregion
    }
}
