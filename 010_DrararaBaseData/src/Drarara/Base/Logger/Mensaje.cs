namespace Drarara.Base.Logger
{
    using System;
    using System.Diagnostics;
    using Drarara.Base.DefinicionError;
    using Drarara.Logger;

    /// <summary>
    /// Writes an error of a layer through 015's ErrorLogger, which reads the Logger, Error,
    /// Advertencia and Informacion settings; the layer names the event source.
    /// </summary>
    public static class Mensaje
    {
        public static void Guardar(Exception ex, EventLogEntryType tipo, Capa capa)
        {
            int iTipoMensaje = tipo == EventLogEntryType.Error ? 1 : tipo == EventLogEntryType.Warning ? 2 : 3;
            ErrorLogger.ErrorEjecutado(ex, "Drarara." + capa, (int)capa, iTipoMensaje);
        }
    }
}
