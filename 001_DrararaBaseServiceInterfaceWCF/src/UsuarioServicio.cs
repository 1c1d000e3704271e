/*
 * Serves IUsuarioSC using inherited UsuarioSVC members, and per-call instancing keeps requests
 * from sharing instance fields.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class UsuarioServicio : UsuarioSVC, IUsuarioSC
	{
	}
}
