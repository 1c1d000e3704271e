/*
 * A price entry whose order is fixed at 5; the add flag goes to PrecioInnerBO.
 */
using System;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PrecioFacade05BO: PrecioInnerBO, IPrecioFacade05BO
    {
        public PrecioFacade05BO(bool esAgregar) : base(esAgregar)
        {
            Orden = 5;
        }
    }
}
