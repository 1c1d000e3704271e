/*
 * Row class joining RenglonesBO with IGenerarCompuestoRenglonBO; its RenglonValido override has an
 * empty body, so calling it runs no row check.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;


namespace Drarara.Administrativo.BusinessObjects
{
    public class GenerarCompuestoRenglonBO : RenglonesBO, IGenerarCompuestoRenglonBO
    {
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }
    }
}
