/*
 * Records an exception's message in the Windows event log or in a text file, switched on and
 * routed by appSettings values. ErrorEjecutado reads the Logger, Error, Advertencia and
 * Informacion keys through RevisarConfiguracion and picks the setting that matches the message
 * type. GuardarMensaje then sends setting 1 to an event log source and setting 2 to a file. The
 * file path is UbicacionArchivoLog when it is set, otherwise an ArchivoLog.txt under the
 * application base directory; missing folders and the file are created first. The path and the
 * writer are static, so every caller in the process shares them.
 */
using System;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Configuration; 

namespace Drarara.Logger
{
    public class ErrorLogger
    {
        /// <summary>
        /// An empty value selects the default file under the base directory; any other value is
        /// used as the log file path.
        /// </summary>
        protected static string sLogUbicacion= string.Empty; 
        private static StreamWriter sw = null;

        public ErrorLogger()
        { }

        public static string UbicacionArchivoLog
        {
            set { sLogUbicacion = value; }
            get { return sLogUbicacion; }
        }

        /// <summary>
        /// Returns false when Logger is off or any step throws, such as a missing or non-numeric
        /// setting or an event source that cannot be created. Otherwise it returns true, including
        /// for an iTipoMensaje outside 1 to 3, which writes nothing. A failed file write is
        /// reported only through GuardarMensajeEnArchivo's return value, which GuardarMensaje
        /// discards.
        /// </summary>
        public static bool ErrorEjecutado(Exception objError, string NombreEventoLog, int iEventId,int iTipoMensaje)
        {
            try
            {
                Configuracion objConfiguracion = RevisarConfiguracion();
                if (!objConfiguracion.Logger)
                    return false;

                // For example, iTipoMensaje 2 with Advertencia=1 writes a Warning entry to the
                // event log, and with Advertencia=2 appends to the file.
                switch (iTipoMensaje)
                { 
                    case 1 :
                        GuardarMensaje(objError, NombreEventoLog, iEventId, objConfiguracion.Error, iTipoMensaje);
                    break;
                    case 2 :
                        GuardarMensaje(objError, NombreEventoLog, iEventId, objConfiguracion.Advertencia, iTipoMensaje);
                    break;
                    case 3:
                        GuardarMensaje(objError, NombreEventoLog, iEventId, objConfiguracion.Informacion, iTipoMensaje);
                    break;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private static void GuardarMensaje(Exception objError, string NombreEventoLog, int iEventId, int iConfigGuardado,int iTipoMensaje)
        { 
            // 1 means event log and 2 means file; any other configured value writes nothing.
            switch (iConfigGuardado)
            {
                case 1:        
                    // On first use the source is registered under the Application log; creating a
                    // source normally needs administrative rights, and a failure here surfaces as
                    // false from ErrorEjecutado.
                    if (!EventLog.SourceExists(NombreEventoLog))
                        EventLog.CreateEventSource(NombreEventoLog, "Application");

                    var objEventLog = new EventLog();
                    objEventLog.Source = NombreEventoLog;
                    // Only the exception message is recorded; the stack trace and inner exceptions
                    // are not.
                    switch (iTipoMensaje)
                    { 
                        case 1 :
                            objEventLog.WriteEntry(objError.Message, EventLogEntryType.Error, iEventId);
                            break;
                        case 2 :
                            objEventLog.WriteEntry(objError.Message, EventLogEntryType.Warning, iEventId);
                            break;
                        case 3 :
                            objEventLog.WriteEntry(objError.Message, EventLogEntryType.Information, iEventId);
                            break;
                    }
                break;
                case 2: GuardarMensajeEnArchivo(objError); break;
            }
        }


        private static Configuracion RevisarConfiguracion()
        { 
            return ObtenerValorXML();
        }

        private static string ObtenerUbicacionArchivoConfig()
        { 
            string strUbicacionBase = AppDomain.CurrentDomain.BaseDirectory + "ConfiguracionLogger.Config";

            if (File.Exists(strUbicacionBase))
                return strUbicacionBase;

            string strUbicacionAplicacion  = ObtenerUbicacionAplicacion() + "ConfiguracionLogger.Config" ;

            if (File.Exists(strUbicacionAplicacion))
                return strUbicacionAplicacion;

            return string.Empty;
        }

        /// <summary>
        /// Logger is on only when its value is exactly "1". A missing key makes the indexer return
        /// null, so ToString throws, and a non-numeric value makes Convert.ToInt32 throw; both
        /// exceptions propagate to ErrorEjecutado.
        /// </summary>
        private static Configuracion ObtenerValorXML()
        {
            var objConfiguracion = new Configuracion();
            try
            {
                objConfiguracion.Logger = ConfigurationManager.AppSettings["Logger"].ToString().Equals("1") ;

                objConfiguracion.Error = Convert.ToInt32(ConfigurationManager.AppSettings["Error"].ToString());
                objConfiguracion.Advertencia = Convert.ToInt32(ConfigurationManager.AppSettings["Advertencia"].ToString());
                objConfiguracion.Informacion = Convert.ToInt32(ConfigurationManager.AppSettings["Informacion"].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objConfiguracion;
        }

        private static Boolean GuardarMensajeEnArchivo(Exception objException)
        {
            string strUbicacion = string.Empty;

            // With a custom path, the folder and an empty file are created when the file does not
            // exist yet; if the folder cannot be created, nothing is written.
            if (sLogUbicacion.Equals(string.Empty))
                strUbicacion = ObtenerUbicacionArchivo();
            else
            {
                if (!File.Exists(sLogUbicacion))
                {
                    if (!RevisarDirectorio(sLogUbicacion))
                        return false;
                    var NewFile= new FileStream(sLogUbicacion, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    NewFile.Close();
                }

                strUbicacion = sLogUbicacion;
            }

            Boolean blnRetorno = true;

            if (!EscribirMensajeEnArchivo(strUbicacion, objException))
                blnRetorno = false;

            return blnRetorno;
        }

        private static Boolean EscribirMensajeEnArchivo(string strUbicacion, Exception objError)
        {
            Boolean blnRetorno = false;
            string sCadenaRuta = string.Empty;

            try
            {
                // Opens in append mode, so each call adds a five-line block: date, time, host
                // name, trimmed message and a separator line.
                sw = new StreamWriter(strUbicacion, true);
                        sw.WriteLine("Date\t\t: " + DateTime.Now.ToShortDateString());
                        sw.WriteLine("Time\t\t: " + DateTime.Now.ToLongTimeString());
                        sw.WriteLine("Computer\t: " + Dns.GetHostName().ToString());
                        sw.WriteLine("Error\t\t: " + objError.Message.ToString().Trim());
                        sw.WriteLine("**-----------------------------------------------------------------------**");
                        sw.Flush();
                        sw.Close();

                        blnRetorno = true;
            }
            catch (Exception ex)
            {
                blnRetorno = false;
            }
            return blnRetorno;
        }

        private static string ObtenerUbicacionArchivo()
        {

            try
            {
                // RelativeSearchPath is null in a default application domain, and concatenating
                // null adds nothing. For example, base "C:\App\" gives "C:\App\//ArchivoLog.txt".
                string sAplicacion = AppDomain.CurrentDomain.BaseDirectory + AppDomain.CurrentDomain.RelativeSearchPath;

                string sBase = sAplicacion + @"//ArchivoLog.txt";

                if (File.Exists(sBase))
                    return sBase;

                // An empty return value makes the following write fail, and that failure is caught
                // in EscribirMensajeEnArchivo.
                if (!RevisarDirectorio(sBase))
                    return string.Empty;

                 // Opening and closing at once leaves an empty file, so the next call finds it
                 // through File.Exists.
                 var NewFile= new FileStream(sBase, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                 NewFile.Close();
                
                return sBase;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns true when the folder already exists or was created, and false on any exception.
        /// </summary>
        private static Boolean RevisarDirectorio(string strUbicacionLog)
        {
            try
            {
                // The folder by this system's separators; a bare file name has none, so
                // CreateDirectory throws and the method returns false.
                string sCarpeta = Path.GetDirectoryName(strUbicacionLog.Trim());

                if (!Directory.Exists(sCarpeta))
                    Directory.CreateDirectory(sCarpeta);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Goes up two folder levels from the base directory and then deletes "bin". For example,
        /// "C:\Proj\bin\Debug\" becomes "C:\Proj\bin\Debug", then "C:\Proj\bin", then "C:\Proj\".
        /// Replace removes every occurrence of "bin", including inside other folder names. When no
        /// backslash is found past index 0, the result is empty.
        /// </summary>
        private static string ObtenerUbicacionAplicacion()
        {
            try {
                    var sRutaBase = AppDomain.CurrentDomain.BaseDirectory.ToString();
                    int iIndex = sRutaBase.LastIndexOf(@"\");
                    string sCarpetaBase = string.Empty;


                if (0 < iIndex)
                    sCarpetaBase = sRutaBase.Substring(0, iIndex);

                    iIndex = sCarpetaBase.LastIndexOf(@"\");

                var sCarpetaBaseSearch = string.Empty;
                if (0 < iIndex)
                    sCarpetaBaseSearch = sCarpetaBase.Substring(0, iIndex);

                var sCarpetaAplica = sCarpetaBaseSearch.Replace("bin", "");

                 return sCarpetaAplica;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Holds the parsed settings: Logger turns logging on or off, and each int chooses the
    /// destination for its message type, where 1 is the event log and 2 is a file.
    /// </summary>
    public class Configuracion
    {
        private Boolean logger;
        private int error;
        private int advertencia;
        private int informacion;

        public Boolean Logger
        {
            set { logger = value; }
            get { return logger; }
        }

        public int Error
        {
            set { error = value; }
            get { return error; }
        }

        public int Advertencia
        {
            set { advertencia = value; }
            get { return advertencia; }
        }

        public int Informacion
        {
            set { informacion = value; }
            get { return informacion; }
        }
    }
}
