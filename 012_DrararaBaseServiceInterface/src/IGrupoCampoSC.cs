/*
 * WCF service contract that declares no operations of its own beyond ITablaSC.
 */
using System.ServiceModel;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IGrupoCampoSC : ITablaSC
    {
    }
}
