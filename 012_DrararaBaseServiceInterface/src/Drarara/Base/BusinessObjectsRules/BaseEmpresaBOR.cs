/*
 * Business rules for the company entity; fetching a company by key goes directly to BaseEmpresaD.
 */
using Drarara.Base.Data;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjectsRules
{
    public sealed class BaseEmpresaBOR : BaseBOR<BaseEmpresaBOR, IPKEmpresaBO, IEmpresaBO, EmpresaRA>
    {
        protected override IEmpresaBO ObtenerObjetoD(IPKEmpresaBO pk, IDrararaTokenBO tokenBO)
        {
            return BaseEmpresaD.ObtenerObjeto(pk, tokenBO);
        }
    }
}
