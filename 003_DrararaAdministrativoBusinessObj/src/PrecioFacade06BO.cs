/*
 * A price object fixed at position 6, built on PrecioInnerBO with the add-mode flag passed
 * through.
 */
using System;

using Drarara.Base.ExcepcionWCF;

using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PrecioFacade06BO : PrecioInnerBO, IPrecioFacade06BO
    {
        public PrecioFacade06BO(Boolean esAgregar)
            : base(esAgregar)
        {
            // Runs after the base constructor, so it overrides any Orden set there.
            Orden = 6;
        }
    }
}
