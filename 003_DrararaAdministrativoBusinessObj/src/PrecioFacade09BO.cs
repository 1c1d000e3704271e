/*
 * A price object that passes esAgregar to PrecioInnerBO and fixes Orden at 9.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    public class PrecioFacade09BO : PrecioInnerBO, Drarara.Administrativo.DefinicionBO.IPrecioFacade09BO
    {

        #region Constructores

        public PrecioFacade09BO(bool esAgregar) : base(esAgregar) { Orden = 9; }
        #endregion Constructores
    }
}
