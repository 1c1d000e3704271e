/*
 * Holds the key column Cob_NumOri for a line object. When built from an IRenglonesBO, it passes
 * that object to the PKRenlgonBO base and then calls the inherited
 * ActualizarObjetoPkDesdeObjetoBase with the same object.
 */
using System;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public sealed class PKCobroRenglonArbolBO : Drarara.Base.BusinessObjects.PKRenlgonBO,
        IPKCobroRenglonArbolBO
    {
        private string _pk_Cob_Num;

        public PKCobroRenglonArbolBO()
        {
            // Parameterless construction starts the key empty rather than null.
            _pk_Cob_Num = string.Empty;
        }

        public PKCobroRenglonArbolBO(Drarara.Base.DefinicionBO.IRenglonesBO objRenglonArbolBO)
            : base(objRenglonArbolBO)
        {
            ActualizarObjetoPkDesdeObjetoBase(objRenglonArbolBO);
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Cob_NumOri",
            (Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar), Size = 20,
            IsPk = true, CRUD = 8)]
        public string Pk_Cob_Num
        {
            get { return _pk_Cob_Num; }
            set
            {
                // The value is assigned only when it differs, and no change event is raised.
                if (_pk_Cob_Num != value)
                    _pk_Cob_Num = value;
            }
        }
    }
}
