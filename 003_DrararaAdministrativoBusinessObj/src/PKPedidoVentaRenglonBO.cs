/*
 * Sales-order row key. Both constructors run the base constructor first and then set Contexto to
 * IdPantalla.PedidoVenta, so every instance starts with that screen tag.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    public class PKPedidoVentaRenglonBO : PKProcesoVentaRenglonBO, IPKPedidoVentaRenglonBO
    {
        public PKPedidoVentaRenglonBO() : base()
        {
            Contexto = IdPantalla.PedidoVenta;
        }

        public PKPedidoVentaRenglonBO(IPedidoVentaRenglonBO objPedidoVentaRenglonBO)
            : base(objPedidoVentaRenglonBO)
        {
            Contexto = IdPantalla.PedidoVenta;
        }
    }
}
