using System;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Marca la propiedad que se copia al clonar el objeto, con el nombre de su columna.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class CloneAttribute : Attribute
    {
        public readonly string Columna;

        public CloneAttribute(string columna)
        {
            this.Columna = columna;
        }
    }
}
