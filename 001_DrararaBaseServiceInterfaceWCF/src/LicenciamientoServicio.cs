/*
 * Publishes the inherited LicenciamientoSVC logic as ILicenciamientoSC, and WCF builds a new
 * object per call so instance fields do not carry over.
 */
using System.Web;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class LicenciamientoServicio : LicenciamientoSVC, ILicenciamientoSC
	{
	}
}
