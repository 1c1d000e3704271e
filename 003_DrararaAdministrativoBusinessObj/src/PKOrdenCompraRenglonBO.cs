using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Key for a purchase order line. The context must be set before the key is copied from the
    /// line.
    /// </summary>
    [Serializable]
    public sealed class PKOrdenCompraRenglonBO : PKProcesoCompraRenglonBO, IPKOrdenCompraRenglonBO
    {

        /// <summary>
        /// constructor por defecto para la clase PK en saOrdenCompra
        /// </summary>
        public PKOrdenCompraRenglonBO()
        {
            this.Contexto = IdPantalla.OrdenCompra;
        }

        /// <summary>
        /// Constructor de la clase PK para el renglón de Orden de Compra
        /// </summary>
        public PKOrdenCompraRenglonBO(IOrdenCompraRenglonBO objOrdenCompraRenglonBO)
            : this()
        {
            // this() runs first, so Contexto is already Orden_Compra when the key fields are
            // copied.
            base.ActualizarObjetoPkDesdeObjetoBase(objOrdenCompraRenglonBO);
        }
    }
}
