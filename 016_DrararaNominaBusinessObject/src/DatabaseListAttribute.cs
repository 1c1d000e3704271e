using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Marca una propiedad lista que se llena con el procedimiento almacenado del método cuyo
    /// DatabaseMethod tiene la misma operación.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class DatabaseListAttribute : Attribute
    {
        public readonly string NombreLista;
        public readonly SqlCommandOperation Operacion;

        public DatabaseListAttribute(string nombreLista, SqlCommandOperation operacion)
        {
            this.NombreLista = nombreLista;
            this.Operacion = operacion;
        }
    }
}
