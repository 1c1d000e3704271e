namespace Drarara.Base.ExcepcionWCF
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Fault detail of a business rule component, carried by FaultException&lt;DrararaBusinessRuleExcepcion&gt;.
    /// </summary>
    [DataContract]
    public class DrararaBusinessRuleExcepcion
    {
        [DataMember]
        public BusinessRuleExcepcion Tipo { get; set; }

        [DataMember]
        public string Mensaje { get; set; }

        public DrararaBusinessRuleExcepcion(BusinessRuleExcepcion tipo, Exception ex)
        {
            Tipo = tipo;
            Mensaje = ex.Message;
        }
    }
}
