using System;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Argumentos de los eventos de los objetos de negocio.
    /// </summary>
    public static class EventoBO
    {
        /// <summary>
        /// Nuevo monto de un renglón; se envía antes de asignarlo, así el receptor aún lee el anterior.
        /// </summary>
        public class CambioMontoEventArgs : EventArgs
        {
            private readonly decimal montoNew;

            public CambioMontoEventArgs(decimal montoNew)
            {
                this.montoNew = montoNew;
            }

            public decimal MontoNew
            {
                get { return montoNew; }
            }
        }
    }
}
