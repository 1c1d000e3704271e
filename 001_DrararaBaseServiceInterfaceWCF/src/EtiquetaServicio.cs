/*
 * Serves IEtiquetaSC through the inherited EtiquetaSVC members, and per-call instancing keeps no
 * instance state between requests.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class EtiquetaServicio : EtiquetaSVC, IEtiquetaSC
	{
	}
}
