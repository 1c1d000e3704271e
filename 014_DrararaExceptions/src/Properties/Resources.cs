namespace Drarara.Exceptions.Properties
{
    /// <summary>
    /// Textos de las excepciones de Drarara.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Mensaje de log: capa {0}, clase {1}, método {2}, descripción {3}.
        /// </summary>
        internal static string MESSAGE_EXCEPTION
        {
            get { return "Error en la capa: {0}, clase: {1}, método: {2}. {3}"; }
        }
    }
}
