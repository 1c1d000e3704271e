/*
 * A serializable holder implementing IConfigColumnaBO: five auto-properties that callers set and
 * read, with no logic, defaults or validation.
 */
using System;
using Drarara.Base.DefinicionBO;
namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public class ConfigColumnaBO : IConfigColumnaBO
    {
        public string Codigo { get; set; }
        public bool Permitir{ get; set; }
        public string Descripcion { get; set; }
        public string NombreGrid { get; set; }
        public string Columna { get; set; }
    }
}
