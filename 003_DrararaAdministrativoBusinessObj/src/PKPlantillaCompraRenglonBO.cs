using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// clase que representa el Primary Kry de la tabla Plantilla de compra
    /// </summary>
    [Serializable]
    public sealed class PKPlantillaCompraRenglonBO : PKProcesoCompraRenglonBO, IPKPlantillaCompraRenglonBO
    {
        #region Constructores
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public PKPlantillaCompraRenglonBO()
            :base()
        {
            // The context is assigned first because the overload that copies a template line
            // chains here through this() before it copies.
            this.Contexto = IdPantalla.PlantillaCompra;
        }
        /// <summary>
        /// Construnctor de la clase enviando como parametro los datos de la 
        /// tabla faPlantillaCompraReng
        /// </summary>
        /// <param name="objPlantillaCompraRenglonBO">Objeto de la clase PlantillaCompraRenglonBO</param>
        public PKPlantillaCompraRenglonBO(IPlantillaCompraRenglonBO objPlantillaCompraRenglonBO)
            : this()
        {
            // By the time the key values are copied from the template line, Contexto already holds
            // the purchase-template-line screen.
            this.ActualizarObjetoPkDesdeObjetoBase(objPlantillaCompraRenglonBO);
        }
        #endregion
    }
}
