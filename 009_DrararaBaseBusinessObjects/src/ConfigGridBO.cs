/*
 * A serializable holder implementing IConfigGridBO whose auto-properties callers set and read; it
 * has no logic or validation.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public class ConfigGridBO : IConfigGridBO
    {
        public string Columna { get; set; }
        public string FieldName { get; set; }
        public Boolean Visible { get; set;}
        public Boolean Editable { get; set; }
        public int Ancho { get; set; }
        public string PosicionGrid { get; set; }
        public string GridOriginal { get; set; }
        public string NombreGrid { get; set; }
        /// <summary>
        /// No constructor or initializer sets this, so it starts null and must be assigned before
        /// adding entries.
        /// </summary>
        public List<IConfigColumnaBO> ListConfigColumnas { get; set; }
    }
}
