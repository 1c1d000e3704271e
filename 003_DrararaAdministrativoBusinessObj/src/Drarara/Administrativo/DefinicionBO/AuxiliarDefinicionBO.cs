using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.DefinicionBO
{
    /// <summary>
    /// Enumeraciones del sistema administrativo; hereda las de AuxiliarDefinicionBOBase.
    /// </summary>
    public class AuxiliarDefinicionBO : AuxiliarDefinicionBOBase
    {
        /// <summary>
        /// Pantalla (contexto) en la que trabaja un documento. NotaDespacho, PlantillaCompra y
        /// PlantillaVenta llevan los números con que los nombran los documentos (134, 145, 146).
        /// </summary>
        public enum IdPantalla
        {
            None,
            Base,
            CotizacionCliente,
            CotizacionProveedor,
            CuentasPorCobrarPagarV2,
            DevolucionCliente,
            DevolucionProveedor,
            FacturaCompra,
            FacturaVenta,
            NotaEntrega,
            NotaRecepcionCompra,
            OrdenCompra,
            PedidoVenta,
            NotaDespacho = 134,
            PlantillaCompra = 145,
            PlantillaVenta = 146
        }

        public enum TipoManejoStock
        {
        }

        public enum TipoManejoSaldo
        {
            SaldosPorDocumentos,
            MultiMoneda
        }

        /// <summary>
        /// Valores que se guardan en la columna Agrupam: Consolidado 1, X_Documento 2, X_Renglones 5.
        /// </summary>
        public enum CriterioAgrupamiento
        {
            Consolidado = 1,
            X_Documento = 2,
            X_Renglones = 5
        }

        /// <summary>
        /// Tipo de renglón de un documento: los renglones Lineas no entran en el reparto de montos
        /// globales del encabezado. Un renglón nuevo vale 0, que no es Lineas.
        /// </summary>
        public enum TipoLineaFactura
        {
            Lineas = 1
        }

        public enum CriterioCosteo
        {
            Costo_promedio_por_artículos
        }
    }

    public enum TipoMovimientoSaldo
    {
    }

    public delegate void DelegadoCantidad(decimal valor);
    public delegate void DelegadoMontoDebe(decimal debe);
    public delegate void DelegadoMontoHaber(decimal haber);
    public delegate void DelegadoMontoTotalIva(decimal haber);
}
