using System;
using System.IO;
using System.Diagnostics;
using System.Net;

namespace Drarara.Nomina.Logger
{
    /// <summary>
    /// Permite guardar los mensajes a un destino predeterminado
    /// </summary>
    public class Mensaje
    {
		static Mensaje()
		{
			_ubicacionArchivoLog = string.Empty;
		}

		/// <summary>
		/// Guarda el error a un destino definido en el archivo config (Disco, Log, etc).
		/// </summary>
		/// <param name="error">Error a Guardar</param>
		/// <param name="nombreEventoLog">nombre del Evento de Log (Application, Security, etc) al que pertenece la aplicación</param>
		/// <param name="eventId">Id del Evento registrado</param>
		/// <param name="tipoMensaje">Tipo de Mensaje (Informacion, Advertencia, Error). La Aplicación para ver los mensajes.</param>
		public static void Guardar(Exception error, string nombreEventoLog, int eventId, Configuracion.TipoMensaje tipoMensaje)
		{
			// Any failure while reading settings or writing the message is swallowed, so logging
			// can never throw back into the caller; a message that cannot be written is lost
			// without notice.
			try
			{
				Configuracion configuracion = ObtenerValorConfiguracion();
				if (configuracion.Logger)
				{
					GuardarMensaje(error, nombreEventoLog, eventId, configuracion, tipoMensaje);
				}
			}
			catch { }
		}

		/// <summary>
		/// Guarda el error a un destino definido en el archivo config (Disco, Log, etc).
		/// </summary>
		/// <param name="mensaje">Mensaje  a Guardar</param>
		/// <param name="nombreEventoLog">nombre del Evento de Log (Application, Security, etc) al que pertenece la aplicación</param>
		/// <param name="eventId">Id del Evento registrado</param>
		/// <param name="tipoMensaje">Tipo de Mensaje (Informacion, Advertencia, Error). La Aplicación para ver los mensajes.</param>
		public static void Guardar(string mensaje, string nombreEventoLog, int eventId, Configuracion.TipoMensaje tipoMensaje)
		{
			// The text is wrapped in a new, never-thrown Exception, so its StackTrace is null and
			// the output carries only the message followed by a period.
			Exception error = new Exception(mensaje);
			Guardar(error, nombreEventoLog, eventId, tipoMensaje);
		}

		/// <summary>
		/// Evalua los datos de la configuración para determinar en que medio se guarda el mensaje
		/// </summary>
		private static void GuardarMensaje(Exception error, string nombreEventoLog, int eventId, Configuracion configuracion,
		    Configuracion.TipoMensaje tipoMensaje)
		{
			// A type or destination value not named in these cases, such as a settings integer
			// outside 0 to 2 cast to GuardarEn, matches no case and the message is dropped.
			switch (tipoMensaje)
			{
				case Configuracion.TipoMensaje.Error:
					switch (configuracion.Error)
					{
						case Configuracion.GuardarEn.LogWindows:
							GuardarMensajeLog(nombreEventoLog, error, eventId, EventLogEntryType.Error);
							break;
						case Configuracion.GuardarEn.Disco:
							GuardarMensajeEnArchivo(error);
							break;
						case Configuracion.GuardarEn.NingunLado:
							// dont save expection.
							break;
					}
					break;
				case Configuracion.TipoMensaje.Advertencia:
					switch (configuracion.Advertencia)
					{
						case Configuracion.GuardarEn.LogWindows:
							GuardarMensajeLog(nombreEventoLog, error, eventId, EventLogEntryType.Warning);
							break;
						case Configuracion.GuardarEn.Disco:
							GuardarMensajeEnArchivo(error);
							break;
						case Configuracion.GuardarEn.NingunLado:
							// dont save expection.
							break;
					}
					break;
				case Configuracion.TipoMensaje.Informacion:
					switch (configuracion.Informacion)
					{
						case Configuracion.GuardarEn.LogWindows:
							GuardarMensajeLog(nombreEventoLog, error, eventId, EventLogEntryType.Information);
							break;
						case Configuracion.GuardarEn.Disco:
							GuardarMensajeEnArchivo(error);
							break;
						case Configuracion.GuardarEn.NingunLado:
							// dont save expection.
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Guarda el mensaje en el logWindows
		/// </summary>
		/// <param name="nombreEventoLog">Nombre del Evento Log</param>
		/// <param name="error">Mensaje a Escribir</param>
		/// <param name="eventId">Id del Evento</param>
		/// <param name="tipo">Tipo de Mensaje (Informacion, Advertencia o Error)</param>
		private static void GuardarMensajeLog(string nombreEventoLog, Exception error, int eventId, EventLogEntryType tipo)
		{
			// The log name is fixed here; only the source varies with the caller. Registering a
			// source not yet known to the system needs rights the process may lack, and that
			// failure ends in the outer catch.
			EventLog log = new EventLog("Belsara.Nomina 2.0");
			log.Source = nombreEventoLog;
			// Category is always 1. The stack trace is appended only when present, so a built
			// message reads "text." with nothing after.
			log.WriteEntry(error.Message + "." + (!string.IsNullOrEmpty(error.StackTrace) ? " Pila de Llamada: " + error.StackTrace : string.Empty),
			              tipo, eventId, 1);
		}

		/// <summary>
		/// Obtiene los valores de configuración del Logger
		/// </summary>
		private static Configuracion ObtenerValorConfiguracion()
		{
			// Settings are read again on every call and not kept; each integer is cast straight to
			// GuardarEn without a range check.
			Configuracion configuracion = new Configuracion
				                              {
				                              	Logger = ConfigurationLogger.Default.Logger,
				                              	Error = (Configuracion.GuardarEn) ConfigurationLogger.Default.Error,
				                              	Advertencia = (Configuracion.GuardarEn) ConfigurationLogger.Default.Advertencia,
				                              	Informacion = (Configuracion.GuardarEn) ConfigurationLogger.Default.Informacion
				                              };

			return configuracion;
		}

		#region Guardar por Disco

		private static string _ubicacionArchivoLog { get; set; }

		/// <summary>
		/// Guarda el mensaje en el Disco
		/// </summary>
		/// <param name="error">mensaje a guardar</param>
		private static void GuardarMensajeEnArchivo(Exception error)
		{
			// The path is worked out on first use and then kept for the life of the process.
			if (_ubicacionArchivoLog.Equals(string.Empty))
			{
				_ubicacionArchivoLog = ObtenerUbicacionArchivo();
			}

			EscribirMensajeEnArchivo(_ubicacionArchivoLog, error);
		}

		/// <summary>
		/// Escribe el mensaje en el Archivo
		/// </summary>
		/// <param name="ubicacion">Ubicacion del archivo donde se guarda el mensaje</param>
		/// <param name="error">Mensaje a escribir</param>
		private static void EscribirMensajeEnArchivo(string ubicacion, Exception error)
		{
			// Opens in append mode, creating the file if it does not exist; several threads
			// writing at once are not serialized here.
			using (StreamWriter wr = new StreamWriter(ubicacion, true))
			{
				wr.WriteLine("Date\t\t: " + DateTime.Now.ToShortDateString());
				wr.WriteLine("Time\t\t: " + DateTime.Now.ToLongTimeString());
				wr.WriteLine("Computer\t: " + Dns.GetHostName());
				wr.WriteLine("Error\t\t: " + ((error.Message) + "." +
				                              (!string.IsNullOrEmpty(error.StackTrace)
				                               	? " Pila de Llamada: " + error.StackTrace
				                               	: string.Empty)));
				wr.WriteLine("**-----------------------------------------------------------------------**");
				wr.Flush();
				wr.Close();
			}
		}

		/// <summary>
		/// Obtiene el Path del archivo de log en la ubicación de la aplicación
		/// </summary>
		private static string ObtenerUbicacionArchivo()
		{
			// se obtiene el path de la ubicación de la aplicación
			string codeBase = AppDomain.CurrentDomain.BaseDirectory + AppDomain.CurrentDomain.RelativeSearchPath;

			// Assumes the combined directory ends in a path separator. RelativeSearchPath may be
			// null, which concatenates as an empty string, leaving the base directory alone.
			return codeBase + "ArchivoLog.txt";
		}

		#endregion
    }
}
