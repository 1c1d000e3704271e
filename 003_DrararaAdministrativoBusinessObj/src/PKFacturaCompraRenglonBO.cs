using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que representa el Primary Key de la factura de compra
    /// </summary>
    [Serializable]
    public sealed class PKFacturaCompraRenglonBO : PKProcesoCompraRenglonBO, IPKFacturaCompraRenglonBO
    {
        #region Constructores
        /// <summary>
        /// Constructor vacio de la clase
        /// </summary>
        public PKFacturaCompraRenglonBO()
            : base()
        {
            // The key context is set here so that the constructor taking a line, which chains to
            // this one, already has it set before it copies the fields.
            this.Contexto = IdPantalla.FacturaCompra;
        }
        /// <summary>
        /// Constructor de la clase enviando como parametro los datos de la Factura de compra
        /// </summary>
        /// <param name="objFacturaCompraRenglonBO">Objeto de la clase FacturaCompraRenglonBO</param>
        public PKFacturaCompraRenglonBO(IFacturaCompraRenglonBO objFacturaCompraRenglonBO)
            : this()
        {
            // This runs after this() has set Contexto to the purchase-invoice-line screen, so the
            // key is filled while that context is in place.
            this.ActualizarObjetoPkDesdeObjetoBase(objFacturaCompraRenglonBO);
        }
        #endregion
    }
}
