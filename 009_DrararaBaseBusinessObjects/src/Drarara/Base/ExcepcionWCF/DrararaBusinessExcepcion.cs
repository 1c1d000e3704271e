/*
 * Fault detail for business object errors: a kind and a message, both serialized as data members.
 * Every constructor chains to the two-argument one: without a message it is empty, and the
 * Exception overload takes ex.Message.
 */
namespace Drarara.Base.ExcepcionWCF
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Fault detail of the business object layer, carried by FaultException&lt;DrararaBusinessExcepcion&gt;.
    /// </summary>
    [DataContract]
    public class DrararaBusinessExcepcion
    {
        [DataMember]
        public BusinessExcepcion Tipo { get; set; }

        [DataMember]
        public string Mensaje { get; set; }

        public DrararaBusinessExcepcion(BusinessExcepcion tipo) : this(tipo, string.Empty) { }

        public DrararaBusinessExcepcion(BusinessExcepcion tipo, string mensaje)
        {
            Tipo = tipo;
            Mensaje = mensaje;
        }

        /// <summary>
        /// A null ex throws here, before the object is built.
        /// </summary>
        public DrararaBusinessExcepcion(BusinessExcepcion tipo, Exception ex) : this(tipo, ex.Message) { }
    }
}
