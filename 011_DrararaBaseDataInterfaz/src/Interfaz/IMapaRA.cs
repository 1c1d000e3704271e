using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz.Interfaz
{
    /// <summary>
    /// Esta es la interface de la clase MapaRA: las reglas de la entidad mapa
    /// </summary>
    public interface IMapaRA : IBaseRA<IPKMapaBO, IMapaBO>
    {
    }
}
