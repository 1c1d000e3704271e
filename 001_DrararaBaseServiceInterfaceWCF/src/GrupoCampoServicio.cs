using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	/// <summary>
	/// Per-call instancing; the inherited GrupoCampoSVC members implement the whole
	/// IGrupoCampoSC contract.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class GrupoCampoServicio : GrupoCampoSVC, IGrupoCampoSC
	{
	}
}
