// Drarara.Base.CadenasTexto: cleaning of texts that go into SQL, written from its caller in ExtraerDatosBO.2.cs
// (the namespace is not in the project).
using System;

namespace Drarara.Base.CadenasTexto
{
    public static class LimpiarString
    {
        /// <summary>
        /// Removes the statement separator and the comment marks, with which a text could end its SQL and start other.
        /// </summary>
        public static string LimpiarStringParaCadenaSqlInjection(string cadena)
        {
            foreach (string marca in new string[] { ";", "--", "/*", "*/" })
                cadena = cadena.Replace(marca, String.Empty);
            return cadena;
        }
    }
}
