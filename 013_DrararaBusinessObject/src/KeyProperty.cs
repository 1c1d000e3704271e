using System;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Marca la propiedad que forma la llave del objeto.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class KeyProperty : Attribute
    {
    }
}
