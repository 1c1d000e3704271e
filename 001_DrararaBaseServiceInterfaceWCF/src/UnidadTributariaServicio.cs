/*
 * Exposes the inherited UnidadTributariaSVC members through IUnidadTributariaSC, with WCF creating
 * a separate instance for each call.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class UnidadTributariaServicio : UnidadTributariaSVC, IUnidadTributariaSC
	{
	}
}
