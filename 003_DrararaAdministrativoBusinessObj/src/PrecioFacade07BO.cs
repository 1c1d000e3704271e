/*
 * Seventh price entry, built on PrecioInnerBO with an esAgregar flag passed straight through.
 */
using System;

using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Precio de Venta de Séptima Entrada
    /// </summary>
    [Serializable()]
    public class PrecioFacade07BO : PrecioInnerBO, IPrecioFacade07BO
    {
        public PrecioFacade07BO(bool esAgregar)
            : base(esAgregar)
        {
            // Fixes the entry position at 7.
            this.Orden = 7;
        }
    }
}
