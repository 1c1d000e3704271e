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
	/// Per-call instancing; every IEmpresaServicio operation is served by the inherited EmpresaSVC
	/// implementation.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class EmpresaServicio : EmpresaSVC, IEmpresaServicio
	{
	}
}
