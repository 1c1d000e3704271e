using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Stored record with the row timestamp, sent back on update to detect changes made by others.
    /// </summary>
    [Serializable]
    public abstract class ManejaConcurreciaBO : PersistenteBO, IManejaConcurrenciaBO
    {
        [DatabaseColumn("validador", ColumnDomain.TimeStamp, Nullable = false, CRUD = (int)(CRUD.Select | CRUD.Update))]
        public byte[] MarcaTiempo { get; set; }
    }
}
