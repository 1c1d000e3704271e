using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz.Interfaz
{
    /// <summary>
    /// Esta es la interface de la clase LicenciamientoRA: las reglas de la entidad licenciamiento
    /// </summary>
    public interface ILicenciamientoRA : IBaseRA<IPKLicenciamientoBO, ILicenciamientoBO>
    {
    }
}
