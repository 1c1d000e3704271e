using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using Drarara.Base.Common;
using Drarara.Base.Modelo;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	/// <summary>
	/// Per-call instancing; the inherited SemaforoSVC members satisfy ISemaforoServicio, so this
	/// body stays empty.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class SemaforoServicio : SemaforoSVC, ISemaforoServicio
	{
	}
}
