using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	/// <summary>
	/// Each export request gets its own instance, so ExportarRegistroSVC fields are never shared
	/// between calls.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class ExportarRegistroServicio : ExportarRegistroSVC, IExportarRegistroSC
	{
	}
}
