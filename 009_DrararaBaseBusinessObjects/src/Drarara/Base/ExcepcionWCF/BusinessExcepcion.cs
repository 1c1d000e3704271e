namespace Drarara.Base.ExcepcionWCF
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Kinds of business object faults sent to WCF clients; members and order as in the data
    /// contract the service publishes (see the client proxy in 016's TransferirNominaAlAdmin80).
    /// </summary>
    [DataContract]
    public enum BusinessExcepcion
    {
        [EnumMember] ExcepcionBO,
        [EnumMember] ExcepcionDeserializacion,
        [EnumMember] ExcepcionReflection,
        [EnumMember] ExcepcionUltimoRenglon,
        [EnumMember] ExcepcionSerializacion,
        [EnumMember] ExcepcionCambioPropiedad,
        [EnumMember] ExcepcionListandoAtributos,
        [EnumMember] ExcepcionCloning,
        [EnumMember] ExcepcionManejoListas,
        [EnumMember] ExcepcionCompilacion,
        [EnumMember] ExcepcionPersonalizadaBO
    }
}
