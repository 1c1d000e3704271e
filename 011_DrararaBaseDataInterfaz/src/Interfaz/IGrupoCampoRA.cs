using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz.Interfaz
{
    /// <summary>
    /// Esta es la interface de la clase GrupoCampoRA: las reglas de la entidad grupo de campos
    /// </summary>
    public interface IGrupoCampoRA : IBaseRA<IPKGrupoCampoBO, IGrupoCampoBO>
    {
    }
}
