namespace Drarara.Base.ExcepcionWCF
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Kinds of service layer faults sent to WCF clients (the members the service classes raise).
    /// </summary>
    [DataContract]
    public enum ServiceExcepcion
    {
        [EnumMember] ErrorGeneral,
        [EnumMember] ErrorNegocio,
        [EnumMember] ArgumentException,
        [EnumMember] ArgumentNullException,
        [EnumMember] NullReferenceException,
        [EnumMember] SynchronizationLockException,
        [EnumMember] TimeOut,
        [EnumMember] ExceptionClaveMapa,
        [EnumMember] UsuarioNoAutorizado,
        [EnumMember] NumeroDeLicenciasExcedidas,
        [EnumMember] ProcesoCriticoException
    }
}
