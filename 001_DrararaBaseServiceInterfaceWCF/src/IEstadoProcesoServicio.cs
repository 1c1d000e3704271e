/*
 * WCF service contract exposing a single operation, DoWork, that takes nothing and returns
 * nothing.
 */
using System.ServiceModel;

namespace Drarara.Base.ServiceInterfaceWCF
{
    [ServiceContract]
    public interface IEstadoProcesoServicio
    {
        [OperationContract]
        void DoWork();
    }
}
