using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz.Interfaz
{
    /// <summary>
    /// Esta es la interface de la clase EtiquetaRA: las reglas de la entidad etiqueta
    /// </summary>
    public interface IEtiquetaRA : IBaseRA<IPKEtiquetaBO, IEtiquetaBO>
    {
    }
}
