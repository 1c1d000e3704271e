using System;
using System.Data.SqlClient;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// La clase PrecioFacade08BO es una clase generada como extensión de la clase PrecioInnerBO
    /// Esta clase define el comportamiento de cualquier precio de orden 8
    /// </summary>
    [Serializable()]
    public class PrecioFacade08BO : PrecioInnerBO, IPrecioFacade08BO
    {
        #region Constructor

        /// <summary>
        /// Fixes this price object at level 8; the esAgregar flag is passed unchanged to
        /// PrecioInnerBO.
        /// </summary>
        public PrecioFacade08BO(bool esAgregar)
            : base(esAgregar)
        { Orden = 8; }
        #endregion
    }
}
