using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz.Interfaz
{
    /// <summary>
    /// Esta es la interface de la clase ListaReportesRA: las reglas de la entidad lista de reportes
    /// </summary>
    public interface IListaReportesRA : IBaseRA<IPKListaReportesBO, IListaReportesBO>
    {
    }
}
