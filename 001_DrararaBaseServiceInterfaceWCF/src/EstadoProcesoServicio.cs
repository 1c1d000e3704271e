/*
 * Implements IEstadoProcesoServicio without a ServiceBehavior attribute, so WCF's default
 * instancing applies rather than per-call.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	public class EstadoProcesoServicio	:	IEstadoProcesoServicio
	{
		public void DoWork()
		{
		}
	}
}
