/*
 * Carries a snapshot of a process's progress: an identifier, how many steps are done out of a
 * total, a message, and the local time the snapshot was created. It has no behaviour beyond plain
 * get/set properties, and nothing checks that the processed count stays within the total.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.Remoting.Metadata;

namespace Drarara.BusinessObject
{
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
   public class EstadoProcesoBO
    {
        #region Atributos
       private string identificacion;

       private int numeroprocesado;

       private int numerototalprocesos;

       private string mensaje;

       private DateTime fechacreado;
        #endregion //Atributos

       public EstadoProcesoBO(string  _identificacion, int _numeroprocesado, int _numerototalprocesos, string _mensaje)
       {
           identificacion = _identificacion;
           numeroprocesado = _numeroprocesado;
           numerototalprocesos = _numerototalprocesos;
           mensaje = _mensaje;
           // Stamped only here; FechaCreado has no setter, so the time reflects construction and
           // not later changes to the counts or the message.
           fechacreado = DateTime.Now;
       }

       public EstadoProcesoBO()
       {
           identificacion = String.Empty;
           numeroprocesado = 0;
           // The total starts at 1, so a progress ratio computed from the defaults is 0/1 = 0
           // rather than a division by zero.
           numerototalprocesos = 1;
           mensaje = String.Empty;
           fechacreado = DateTime.Now;
       }

        #region Propiedades

        public string Identificacion
        {
            get
            {
                return (identificacion);
            }

            set
            {
                identificacion = value;
            }
        }

        public int NumeroProcesado
        {
            get
            {
                return (numeroprocesado);
            }

            set
            {
                numeroprocesado = value;
            }
        }

        public int NumeroTotalProcesos
        {
            get
            {
                return (numerototalprocesos);
            }
            set
            {
                numerototalprocesos = value;
            }
        }

        public string Mensaje
        {
            get
            {
                return (mensaje);
            }

            set
            {
                mensaje = value;
            }
        }

        public DateTime FechaCreado
        {
            get
            {
                return (fechacreado);
            }
        }
        #endregion //Propiedades

    }
}
