namespace Drarara.Base.ExcepcionWCF
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Kinds of data layer faults sent to WCF clients; members and order as in the data contract
    /// the service publishes (see the client proxy in 016's TransferirNominaAlAdmin80).
    /// </summary>
    [DataContract]
    public enum DataExcepcion
    {
        [EnumMember] ExcepcionData,
        [EnumMember] ExcepcionDataConcurrencia,
        [EnumMember] ExcepcionDataConexion,
        [EnumMember] ExcepcionDataConstraint,
        [EnumMember] ExcepcionDataFaltaPrimaryKey,
        [EnumMember] ExcepcionDataNoEncontrado,
        [EnumMember] ExcepcionDataPrimaryKey,
        [EnumMember] ExcepcionDataOperacionInvalida,
        [EnumMember] ExcepcionDataReflection,
        [EnumMember] ExcepcionDataCadenaTruncada,
        [EnumMember] ExcepcionDataRegistroDuplicado,
        [EnumMember] ExcepcionDataTimeOutOperacion,
        [EnumMember] ExcepcionDataParametroInvalido,
        [EnumMember] ExcepcionDataPersonalizada,
        [EnumMember] ExcepcionDataProximoCodigo
    }
}
