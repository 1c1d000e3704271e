/*
 * Declares a WCF contract, extending IBaseSC, with one update operation that takes and returns
 * untyped Object[] data and declares data, service, business and business-rule faults; ITablaSC
 * builds on it.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IPersistenteSC : IBaseSC

    {
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaBusinessRuleExcepcion))]
        object[] Actualizar(Object[] objetoBOXml, Object[] tokenBOXml);
    }
}
