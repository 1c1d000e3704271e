/*
 * Maps IMapaSC onto the inherited MapaSVC members, with one service instance for each WCF call.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class MapaServicio : MapaSVC, IMapaSC
	{
	}
}
