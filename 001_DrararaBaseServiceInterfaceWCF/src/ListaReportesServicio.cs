/*
 * Exposes ListaReportesSVC through IListaReportesSC with per-call instancing, and the empty body
 * adds no operations of its own.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class ListaReportesServicio : ListaReportesSVC, IListaReportesSC
	{
	}
}
