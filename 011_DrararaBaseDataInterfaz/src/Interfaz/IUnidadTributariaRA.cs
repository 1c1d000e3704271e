using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz.Interfaz
{
    /// <summary>
    /// Esta es la interface de la clase UnidadTributariaRA: las reglas de la entidad unidad tributaria
    /// </summary>
    public interface IUnidadTributariaRA : IBaseRA<IPKUnidadTributariaBO, IUnidadTributariaBO>
    {
    }
}
