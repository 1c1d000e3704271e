/*
 * Serves the IIFComboSC contract through inherited IFComboSVC members, with WCF creating a new
 * instance for each call.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class IFComboServicio : IFComboSVC, IIFComboSC
	{
	}
}
