using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Configurador de un feriado que se repite: Recurrencia es el número de años siguientes en
    /// que se repite la fecha.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class FeriadoRecurrenteBO : BaseFechaRecurrenteBO
    {
        private int recurrencia;

        public FeriadoRecurrenteBO()
        {
        }

        public int Recurrencia
        {
            get { return recurrencia; }
            set { recurrencia = value; }
        }
    }
}
