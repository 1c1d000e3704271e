namespace Drarara.Base.DefinicionError
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Layer where an error was raised; members and values as in the data contract the service
    /// publishes (see the client proxy in 016's TransferirNominaAlAdmin80).
    /// </summary>
    [DataContract]
    public enum Capa
    {
        [EnumMember] BusinessObjects = 0,
        [EnumMember] Data = 1,
        [EnumMember] BusinessObjectsRules = 2,
        [EnumMember] Service = 3,
        [EnumMember] UIPC = 4
    }
}
