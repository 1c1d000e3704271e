/*
 * Exposes MasterProfitSVC through IMasterProfitSC, and per-call instancing gives each request its
 * own service object.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class MasterProfitServicio : MasterProfitSVC, IMasterProfitSC
	{
	}
}
