using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	/// <summary>
	/// Per-call instancing; every IEmpresaSC operation is served by the inherited EmpresaSVC
	/// implementation.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class EmpresaServicio : EmpresaSVC, IEmpresaSC
	{
	}
}
