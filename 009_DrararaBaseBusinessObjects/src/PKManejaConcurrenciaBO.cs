using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Key object that also carries the row timestamp, sent on delete to detect changes made by
    /// others since the row was read.
    /// </summary>
    [Serializable]
    public class PKManejaConcurrenciaBO : PKPersistenteBO, IPKManejaConcurrenciaBO
    {
        public PKManejaConcurrenciaBO() { }

        public PKManejaConcurrenciaBO(IManejaConcurrenciaBO objeto) : base(objeto) { }

        [DatabaseColumn("validador", ColumnDomain.TimeStamp, Nullable = false, CRUD = (int)CRUD.Delete)]
        public byte[] MarcaTiempo { get; set; }
    }
}
