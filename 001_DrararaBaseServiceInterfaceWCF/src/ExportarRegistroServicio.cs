using System.Web;
using System.Collections.Generic;
using Drarara.Base.Data;
using Drarara.Base.DefinicionBO;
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
		protected override List<object> ObtenerListaExportar(IDrararaTokenBO token, string cadena, string objBo)
		{
			return BaseExportarRegistroD.ObtenerListaExportar(token, cadena, objBo, BaseExportarRegistroD.ObtenerValorBO);
		}

		/// <summary>
		/// The objName names the exported objects as ObtenerValorBO does; any other name exports nothing.
		/// </summary>
		protected override void ExportarRegistros(object obj, string empresa, string objName, bool p, IDrararaTokenBO token)
		{
			if (objName == "GrupoCampoBO") BaseExportarRegistroD.ExportarRegistroGrupoCampos(obj, empresa, p, token);
			else if (objName == "CampoAdicionalBO") BaseExportarRegistroD.ExportarRegistroCampoAdicional(obj, empresa, p, token);
		}

		/// <summary>
		/// Hands over the report of the records exported since the last call and starts a new one.
		/// </summary>
		protected override string InfoProcesos()
		{
			string info = BaseExportarRegistroD.InformacionProcesos;
			BaseExportarRegistroD.InformacionProcesos = string.Empty;
			return info;
		}
	}
}
