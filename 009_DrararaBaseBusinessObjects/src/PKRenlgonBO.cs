using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Key object of a document line: the keys of the document plus the line number, which on
    /// delete goes as the number the line was read with.
    /// </summary>
    [Serializable]
    public class PKRenlgonBO : PKPersistenteBO, IPKRenglonBO
    {
        public PKRenlgonBO() { }

        public PKRenlgonBO(IRenglonesBO objeto) : base(objeto) { }

        [DatabaseColumn("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num { get; set; }
    }
}
