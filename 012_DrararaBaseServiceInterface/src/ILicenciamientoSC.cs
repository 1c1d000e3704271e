/*
 * Declares a WCF contract, extending IBaseSC, for license checks; both operations add
 * DrararaBusinessRuleExcepcion to the data and business faults, so rule failures reach clients as
 * their own fault type.
 */
using System;
using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface ILicenciamientoSC : IBaseSC
    {
        /// <summary>
        /// All three inputs, including the version, are Object[] arrays.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaBusinessRuleExcepcion))]
        Object[] ValidarLicenciamiento(Object[] sPkProductoXml, Object[] sVersionXml, Object[] sTokenBOXml);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaBusinessRuleExcepcion))]
        Boolean Licenciar(Object[] sLicenciamientoBOXml, Object[] sTokenBOXml);
    }
}
