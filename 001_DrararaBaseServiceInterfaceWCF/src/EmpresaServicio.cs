using System.Web;
using Drarara.Base.Data;
using Drarara.Base.DefinicionBO;
using System.ServiceModel;
using Drarara.Base.ServiceInterface;
using System.Web.Services;
using System.ServiceModel.Channels;
namespace Drarara.Base.ServiceInterfaceWCF
{
	/// <summary>
	/// Per-call instancing; the IEmpresaSC operations are served by the inherited EmpresaSVC
	/// implementation, but for the check before login, which needs this product's revision.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
	public class EmpresaServicio : EmpresaSVC, IEmpresaSC
	{
		public override void ValidarBDParametros(object[] objTokenBO)
		{
			BaseEmpresaD.ValidarBDParametrosD(AuxiliarBase.Deserializar<IDrararaTokenBO>(objTokenBO), ConfigurarServidor.ProductoRevision);
		}
	}
}
