/*
 * Builds a PrecioInnerBO, passing esAgregar straight to its constructor, and then sets the
 * inherited Orden to 2.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PrecioFacade02BO : PrecioInnerBO, IPrecioFacade02BO
    {
        public PrecioFacade02BO(bool esAgregar)
            :base(esAgregar)
        {
            Orden = 2;
        }
    }
}
