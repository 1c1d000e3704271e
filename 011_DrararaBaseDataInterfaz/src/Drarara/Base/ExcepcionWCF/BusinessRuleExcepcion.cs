namespace Drarara.Base.ExcepcionWCF
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Kinds of faults raised by the business rule components that the data interfaces load.
    /// </summary>
    [DataContract]
    public enum BusinessRuleExcepcion
    {
        [EnumMember] EROR_NO_CONTROLADO
    }
}
