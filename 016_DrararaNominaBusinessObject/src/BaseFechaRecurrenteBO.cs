using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Base de los configuradores de fechas recurrentes de un calendario: cada cuánto se repite la
    /// fecha configurada.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class BaseFechaRecurrenteBO : BaseBO
    {
        private int frecuencia;

        public int Frecuencia
        {
            get { return frecuencia; }
            set { frecuencia = value; }
        }
    }
}
