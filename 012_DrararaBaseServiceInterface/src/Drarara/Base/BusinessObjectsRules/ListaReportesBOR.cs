using Drarara.Base.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjectsRules
{
    /// <summary>
    /// La lista de reportes de un producto: el objeto lleva en DataSource los reportes que da ListaReportesD.
    /// </summary>
    public sealed class ListaReportesBOR : BaseBOR<ListaReportesBOR, IPKListaReportesBO, IListaReportesBO, ListaReportesRA>
    {
        protected override IListaReportesBO ObtenerObjetoD(IPKListaReportesBO pk, IDrararaTokenBO tokenBO)
        {
            return new ListaReportesBO { Pk_Producto = pk.Pk_Producto, DataSource = ListaReportesD.ObtenerListaReportes(pk.Pk_Producto, tokenBO) };
        }
    }
}
