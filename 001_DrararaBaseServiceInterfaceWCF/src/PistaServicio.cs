/*
 * Serves IPistaSC from inherited PistaSVC members, and each call gets a new instance, so no
 * instance state is shared.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class PistaServicio : PistaSVC, IPistaSC
    {
    }
}
