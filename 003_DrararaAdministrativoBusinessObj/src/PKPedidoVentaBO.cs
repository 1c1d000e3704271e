/*
 * Key object for sales order rows in saPedidoVenta, typed to the order and order-line interfaces,
 * that fixes its screen context to PedidoVenta.
 */
using Drarara.Administrativo.DefinicionBO;
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [Navegacion("Columna1", System.Data.SqlDbType.Char, "Doc_Num")]
    [DatabaseTable("saPedidoVenta")]
    public class PKPedidoVentaBO : PKProcesoVentaBO<IPedidoVentaBO, IPedidoVentaRenglonBO>, IPKPedidoVentaBO
    {
        public PKPedidoVentaBO()
        {
            Contexto = IdPantalla.PedidoVenta;
        }

        public PKPedidoVentaBO(IPedidoVentaBO objPedidoVentaBO) : base(objPedidoVentaBO)
        {
            // Runs after the base constructor has processed the order object, so this is the final
            // value of Contexto.
            Contexto = IdPantalla.PedidoVenta;
        }
    }
}
