using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjectsRules
{
    /// <summary>
    /// Reglas de negocio de una entidad sobre su clase de datos (XxxD de Drarara.Base.Data).
    /// I es la clase de reglas de la entidad, que da el acceso a datos en los miembros ...D;
    /// RA son los requerimientos adicionales de la entidad.
    /// </summary>
    public abstract class BaseBOR<I, PK, OBJ, RA>
        where I : BaseBOR<I, PK, OBJ, RA>, new()
        where PK : IPKBaseBO
        where OBJ : IBaseBO
    {
        protected static readonly I Instancia = new I();

        protected abstract OBJ ObtenerObjetoD(PK pk, IDrararaTokenBO tokenBO);

        public static OBJ ObtenerObjeto(PK pk, IDrararaTokenBO tokenBO)
        {
            return Instancia.ObtenerObjetoD(pk, tokenBO);
        }
    }
}
