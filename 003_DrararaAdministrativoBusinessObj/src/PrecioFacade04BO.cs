/*
 * Price object that passes esAgregar to PrecioInnerBO and then, after that base constructor
 * finishes, sets Orden to 4.
 */
using System;

using Drarara.Base.DefinicionBO;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    public class PrecioFacade04BO : PrecioInnerBO, IPrecioFacade04BO
    {
        public PrecioFacade04BO(bool esAgregar)
            : base(esAgregar)
        {
            Orden = 4;
        }
    }
    
}
