using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa el "DAO" de la entidad Precio.
    /// </summary>
    [Serializable]
    public class PrecioFacade10BO : PrecioInnerBO, IPrecioFacade10BO
    {
        /// <summary>
        /// Each facade fixes its own Orden; this one is 10, which sets its place among the price
        /// facades.
        /// </summary>
        public PrecioFacade10BO(bool esAgregar) : base(esAgregar)
        {
            Orden = 10;
        }
    }
}
