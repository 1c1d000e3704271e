using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data.Interfaz.Interfaz
{
    /// <summary>
    /// Esta es la interface de la clase CampoAdicionalRA: las reglas de la entidad campo adicional
    /// </summary>
    public interface ICampoAdicionalRA : IBaseRA<IPKCampoAdicionalBO, ICampoAdicionalBO>
    {
    }
}
