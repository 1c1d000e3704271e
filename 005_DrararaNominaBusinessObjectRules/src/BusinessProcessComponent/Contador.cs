/*
 * Times a named process and appends its duration to tiempo.txt in the application's base
 * directory. Iniciar must run before Detener, because the elapsed seconds are the difference
 * between the two clock readings.
 */
using System;
using System.Windows.Forms;
using Drarara.Nomina.Logger;
using System.IO;

namespace Drarara.Nomina.BusinessObjectRules.BusinessProcessComponent
{
    public class Contador
    {
        private TimeSpan _iniciar;
        private readonly string _nombreProceso;

        public string InformacionAdiciona { get; set; }

        public Contador(string nombreProceso)
        {
            _nombreProceso = nombreProceso;
        }

        public void Iniciar()
        {
            _iniciar = new TimeSpan(DateTime.Now.Ticks);
        }

        public void Detener()
        {
            TimeSpan finalizar = new TimeSpan(DateTime.Now.Ticks);
            // The file is opened in append mode so earlier timings are kept, and errors while
            // writing the lines are swallowed. For example, Iniciar at 10:00:00.0 and Detener at
            // 10:00:02.5 log 2.5 seconds.
            using (TextWriter sw = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "tiempo.txt", true))
            {
                try
                {
                    sw.WriteLine(" ");
                    sw.WriteLine( String.Format("Duracion del Proceso {0}: {1} segundos. {2}", _nombreProceso, finalizar.Subtract(_iniciar).TotalSeconds, InformacionAdiciona), "Cronometro", 1000, Configuracion.TipoMensaje.Informacion);
                }
                catch
                {

                }
            } 
        }
    }
}
