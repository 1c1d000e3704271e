/*
 * Price variant built on PrecioInnerBO. It passes the add flag to its base and then sets Orden to
 * 3.
 */
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using System;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// clase para los precios
    /// </summary>
    [Serializable]
    public class PrecioFacade03BO : PrecioInnerBO, IPrecioFacade03BO
    {
        public PrecioFacade03BO(bool esAgregar):base(esAgregar) 
        {
            Orden = 3;
        }
    }
}
