using System;
using System.Data;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Enlaza una propiedad con su columna: nombre, tipo SQL, tamaño, si es requerida, si es de
    /// identidad y el valor por defecto; MasterEntry nombra la columna de la entrada maestra.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class BindAttribute : Attribute
    {
        public readonly string Columna;
        public readonly SqlDbType Tipo;
        public readonly int Tamanho;
        public readonly bool Requerido;
        public readonly bool Identidad;
        public readonly object ValorPorDefecto;
        public string MasterEntry;

        public BindAttribute(string columna, SqlDbType tipo, int tamanho, bool requerido, bool identidad)
            : this(columna, tipo, tamanho, requerido, identidad, null)
        {
        }

        public BindAttribute(string columna, SqlDbType tipo, int tamanho, bool requerido, bool identidad, object valorPorDefecto)
        {
            this.Columna = columna;
            this.Tipo = tipo;
            this.Tamanho = tamanho;
            this.Requerido = requerido;
            this.Identidad = identidad;
            this.ValorPorDefecto = valorPorDefecto;
        }
    }
}
