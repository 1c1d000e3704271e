/*
 * Binds the base UnidadTributaria type to the saUnidadTributaria table with a class-level integer
 * column declaration "Campo". It adds no members, and its constructor does nothing beyond the base
 * one.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saUnidadTributaria")]
    [DatabaseColumn("Campo", ColumnDomain.Integer,CRUD=16)]
    public class UnidadTributariaBO : Drarara.Base.BusinessObjects.UnidadTributaria
    {
        public UnidadTributariaBO()
        {
        }

    }
}
