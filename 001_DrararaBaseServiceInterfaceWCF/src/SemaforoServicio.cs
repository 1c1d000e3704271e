using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	/// <summary>
	/// Per-call instancing; the inherited SemaforoSVC members satisfy ISemaforoSC, so this
	/// body stays empty.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class SemaforoServicio : SemaforoSVC, ISemaforoSC
	{
	}
}
