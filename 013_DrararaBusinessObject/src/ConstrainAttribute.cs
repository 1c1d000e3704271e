using System;
using System.Data.SqlClient;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Restricción sobre la propiedad al guardar: su columna se compara con el parámetro mediante
    /// el operador (p. ej. la marca de tiempo idéntica a @MT para el control de concurrencia).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
    public class ConstrainAttribute : Attribute
    {
        public readonly string Nombre;
        public readonly OperadorRelacional Operador;
        public readonly string Parametro;

        public ConstrainAttribute(string nombre, OperadorRelacional operador, string parametro)
        {
            this.Nombre = nombre;
            this.Operador = operador;
            this.Parametro = parametro;
        }
    }
}
