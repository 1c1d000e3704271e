using System;
using System.Runtime.Serialization;

namespace Drarara.Exceptions.UI
{
    /// <summary>
    /// Excepción de la capa de presentación ("UI"): un dato que el usuario debe corregir.
    /// </summary>
    [Serializable]
    public class DrararaUIException : DrararaException
    {
        public DrararaUIException(string sclase, string smetodo, string sdescripcion, int iEventId)
            : base("UI", sclase, smetodo, sdescripcion, iEventId)
        {
        }

        protected DrararaUIException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
