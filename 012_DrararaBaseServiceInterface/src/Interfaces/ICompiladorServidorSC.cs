/*
 * Declares a WCF contract with one void operation that takes only a token array, whose failures
 * reach clients as a declared business fault.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.ServiceInterface.Interfaces
{
    [ServiceContract]
    public interface ICompiladorServidorSC
    {
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        void GenerarAsemblies(Object[] tokenS);
    }
}
