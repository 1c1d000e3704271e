using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjectsRules
{
    /// <summary>
    /// Reglas de una entidad persistente: salva el objeto, o lo borra con la clave con la que fue
    /// guardado (Original) cuando viene marcado como eliminado.
    /// </summary>
    public abstract class PersistenteBOR<I, PK, OBJ, RA> : BaseBOR<I, PK, OBJ, RA>
        where I : PersistenteBOR<I, PK, OBJ, RA>, new()
        where PK : IPKPersistenteBO
        where OBJ : IPersistenteBO
    {
        protected abstract void SalvarD(OBJ obj, IDrararaTokenBO tokenBO, ref IDataBaseBO objDataBaseBO);

        protected abstract void BorrarD(IPKPersistenteBO pk, IDrararaTokenBO tokenBO);

        public static IDataBaseBO Actualizar(OBJ obj, IDrararaTokenBO tokenBO)
        {
            IDataBaseBO objDataBaseBO = new DataBaseBO();

            if (obj.Estado == AuxiliarDefinicionBOBase.Estado.Eliminado)
            {
                Instancia.BorrarD(obj.Original, tokenBO);
            }
            else
            {
                Instancia.SalvarD(obj, tokenBO, ref objDataBaseBO);
            }

            return objDataBaseBO;
        }
    }
}
