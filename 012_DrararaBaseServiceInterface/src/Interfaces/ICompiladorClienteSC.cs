/*
 * Declares a WCF contract with one operation that takes two strings, returns a System.Type and
 * declares only a business fault.
 */
using System;
using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.ServiceInterface.Interfaces
{
    [ServiceContract]
    public interface ICompiladorClienteSC
    {
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        Type GenerarAsembly(String archivoTraductor, String codigoTraductor);
    }
}
