/*
 * Fault payload for WCF clients, made of a ServiceExcepcion kind and a message string, both
 * serialized as data members.
 */
namespace Drarara.Base.ExcepcionWCF
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Fault detail of the service layer, carried by FaultException&lt;DrararaServiceExcepcion&gt;.
    /// </summary>
    [DataContract]
    public class DrararaServiceExcepcion
    {
        [DataMember]
        public ServiceExcepcion Tipo { get; set; }

        [DataMember]
        public string Mensaje { get; set; }

        /// <summary>
        /// Chains with string.Empty, so Mensaje is empty rather than null.
        /// </summary>
        public DrararaServiceExcepcion(ServiceExcepcion tipo) : this(tipo, string.Empty) { }

        public DrararaServiceExcepcion(ServiceExcepcion tipo, string mensaje)
        {
            Tipo = tipo;
            Mensaje = mensaje;
        }

        /// <summary>
        /// Only ex.Message is kept, so the stack trace and inner exceptions never reach the client.
        /// </summary>
        public DrararaServiceExcepcion(ServiceExcepcion tipo, Exception ex) : this(tipo, ex.Message) { }
    }
}
