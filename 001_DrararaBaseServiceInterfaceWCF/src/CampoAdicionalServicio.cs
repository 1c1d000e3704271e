/*
 * Binds the inherited CampoAdicionalSVC implementation to the ICampoAdicionalSC WCF contract, with
 * a fresh service object for each call.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class CampoAdicionalServicio : CampoAdicionalSVC, ICampoAdicionalSC
	{
	}
}
