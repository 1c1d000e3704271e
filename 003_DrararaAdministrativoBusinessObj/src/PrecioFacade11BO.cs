/*
 * A PrecioInnerBO variant whose only addition is setting Orden to 11 after the base constructor
 * runs with esAgregar.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using System;
    using Drarara.Administrativo.DefinicionBO;
    using Drarara.Base.DefinicionBO;

    [Serializable]
    public class PrecioFacade11BO : PrecioInnerBO, IPrecioFacade11BO
    {
        public PrecioFacade11BO(bool esAgregar)
            : base(esAgregar)
        {
            this.Orden = 11;
        }
    }
}
