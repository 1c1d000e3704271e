using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz.Interfaz
{
    /// <summary>
    /// Esta es la interface de la clase EmpresaRA: las reglas de la entidad empresa
    /// </summary>
    public interface IEmpresaRA : IBaseRA<IPKEmpresaBO, IEmpresaBO>
    {
    }
}
