/*
 * Declares the WCF service contract IBaseSC. Its operations check a user, check a user's access to
 * a screen, report or remove processes identified by object arrays, and fetch an object from a
 * packed key and token. Each operation lists the typed faults it may send back to the client.
 */
using System.ServiceModel.Activation;
using System.Xml.Serialization;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Seguridad;
using Drarara.Base.ExcepcionWCF;
using System.ServiceModel;
using Drarara.Base.Data;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IBaseSC
    {
        /// <summary>
        /// Takes the token object itself rather than a packed array. UsuarioSVC and EtiquetaSVC
        /// call it after deserializing the token and before reaching the data layer.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        void ValidarUsuarioWebMethod(IDrararaTokenBO tokenBO);

        /// <summary>
        /// Takes a screen property id together with the token, so the check is per screen as well
        /// as per user.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        void ValidarAutorizacionUsuario(IdPropiedadesPantalla pPropiedad, IDrararaTokenBO tokenBO);

        /// <summary>
        /// Declares only business and service faults. A data-layer fault is not part of this
        /// operation's contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        object[] EstadoProcesos(object[] identificacionProceso);

        /// <summary>
        /// Uses the same object-array identification as EstadoProcesos, with the same two fault
        /// contracts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        void EliminarProcesos(object[] identificacionProceso);

        /// <summary>
        /// Key, token and result all travel as object arrays, the packed form the services below
        /// build and read with AuxiliarBase.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        object[] ObtenerObjeto(object[] sPk_ObjetoBOXml, object[] tokenBOXml);
    }
}
