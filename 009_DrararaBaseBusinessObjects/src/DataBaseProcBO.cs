/*
 * Pairs a generic primary-key object with a database descriptor. The constructor creates a new
 * DataBaseBO, so PropDataBaseBO starts non-null until it is reassigned.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public class DataBaseProcBO<PK> : BaseBO, IDataBaseProcBO<PK>
        where PK : IPKBaseBO
    {
        public PK PkObjeto { get; set; }
        public IDataBaseBO PropDataBaseBO { set; get; }

        public DataBaseProcBO()
        {
            PropDataBaseBO = new DataBaseBO();
        }
    }
}
