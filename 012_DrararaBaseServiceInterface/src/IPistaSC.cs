/*
 * Declares a standalone WCF contract with one operation that returns an object[] for a Guid key
 * and a token array, declaring business, data and service faults.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IPistaSC 
    {
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        object[] ObtenerPistas(Guid codigoPK,Object[] tokenBO);
    }
}
