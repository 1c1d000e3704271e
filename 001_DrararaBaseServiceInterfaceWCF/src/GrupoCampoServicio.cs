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
	/// Per-call instancing; the inherited GrupoCampoSVC members implement the whole
	/// IGrupoCampoServicio contract.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class GrupoCampoServicio : GrupoCampoSVC, IGrupoCampoServicio
	{
	}
}
