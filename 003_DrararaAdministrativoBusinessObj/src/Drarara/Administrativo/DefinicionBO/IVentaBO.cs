/*
 * Declares the sales business object contracts as empty marker interfaces. Each entity pairs a
 * full interface with a key interface. The full interface derives from ITablaBO, from
 * ITablaConRenglonesBO over its line type, or from IProcesoVentaBO over its line type. Every key
 * interface ends at IPKManejaConcurrenciaBO, directly or through IPKProcesoVentaBO. For line keys
 * it ends at IPKRenglonBO. The process documents, from ICotizacionClienteBO to IPlantillaVentaBO,
 * share one header base and one line base, IProcesoVentaRenglonBO. That line base is the only
 * interface here that declares members of its own.
 */
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.DefinicionBO
{
    /// <summary>
    /// ICotizacionClienteBO-free table entities such as this one, IClienteBO, ISegmentoBO,
    /// ITiposClienteBO, IVendedorBO and IZonaBO take everything from ITablaBO. Their key interfaces
    /// add nothing beyond IPKManejaConcurrenciaBO.
    /// </summary>
    public interface IChequeDevueltoVentaBO : ITablaBO, IPKChequeDevueltoVentaBO { }
    public interface IPKChequeDevueltoVentaBO : IPKManejaConcurrenciaBO { }
    public interface IClienteBO : ITablaBO, IPKClienteBO { }
    public interface IPKClienteBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// The fully qualified line type names the same ICotizacionClienteRenglonBO declared two lines
    /// below. The qualification changes nothing compared with the unqualified form used by the
    /// other headers.
    /// </summary>
    public interface ICotizacionClienteBO : IProcesoVentaBO<Drarara.Administrativo.DefinicionBO.ICotizacionClienteRenglonBO>, IPKCotizacionClienteBO { }
    public interface IPKCotizacionClienteBO : IPKProcesoVentaBO { }
    public interface ICotizacionClienteRenglonBO : IProcesoVentaRenglonBO, IPKCotizacionClienteRenglonBO { }
    public interface IPKCotizacionClienteRenglonBO : IPKProcesoVentaRenglonBO { }
    public interface IDevolucionClienteBO : IProcesoVentaBO<IDevolucionClienteRenglonBO>, IPKDevolucionClienteBO { }
    public interface IPKDevolucionClienteBO : IPKProcesoVentaBO { }
    public interface IDevolucionClienteRenglonBO : IProcesoVentaRenglonBO, IPKDevolucionClienteRenglonBO { }
    public interface IPKDevolucionClienteRenglonBO : IPKProcesoVentaRenglonBO { }
    /// <summary>
    /// IDocumentoVentaBO, IGiroVentaBO and IImpuestoSobreVentaBO derive from ITablaConRenglonesBO
    /// directly rather than through IProcesoVentaBO. Their lines are therefore plain IRenglonesBO
    /// and carry none of the amount, stock, serial or lot members of process lines.
    /// </summary>
    public interface IDocumentoVentaBO : ITablaConRenglonesBO<IDocumentoVentaRenglonBO>, IPKDocumentoVentaBO { }
    public interface IPKDocumentoVentaBO : IPKManejaConcurrenciaBO { }
    public interface IDocumentoVentaRenglonBO : IRenglonesBO, IPKDocumentoVentaRenglonBO { }
    public interface IPKDocumentoVentaRenglonBO : IPKRenglonBO { }
    public interface IFacturaVentaBO : IProcesoVentaBO<IFacturaVentaRenglonBO>, IPKFacturaVentaBO { }
    public interface IPKFacturaVentaBO : IPKProcesoVentaBO { }
    public interface IFacturaVentaRenglonBO : IProcesoVentaRenglonBO, IPKFacturaVentaRenglonBO { }
    public interface IPKFacturaVentaRenglonBO : IPKProcesoVentaRenglonBO { }
    public interface IGiroVentaBO : ITablaConRenglonesBO<IGiroVentaRenglonBO>, IPKGiroVentaBO { }
    public interface IPKGiroVentaBO : IPKManejaConcurrenciaBO { }
    public interface IGiroVentaRenglonBO : IRenglonesBO, IPKGiroVentaRenglonBO { }
    public interface IPKGiroVentaRenglonBO : IPKRenglonBO { }
    public interface IImpuestoSobreVentaBO : ITablaConRenglonesBO<IImpuestoSobreVentaRenglonBO>, IPKImpuestoSobreVentaBO { }
    public interface IPKImpuestoSobreVentaBO : IPKManejaConcurrenciaBO { }
    public interface IImpuestoSobreVentaRenglonBO : IRenglonesBO, IPKImpuestoSobreVentaRenglonBO { }
    public interface IPKImpuestoSobreVentaRenglonBO : IPKRenglonBO { }
    public interface INotaDespachoBO : IProcesoVentaBO<INotaDespachoRenglonBO>, IPKNotaDespachoBO { }
    public interface IPKNotaDespachoBO : IPKProcesoVentaBO { }
    public interface INotaDespachoRenglonBO : IProcesoVentaRenglonBO, IPKNotaDespachoRenglonBO { }
    public interface IPKNotaDespachoRenglonBO : IPKProcesoVentaRenglonBO { }
    public interface INotaEntregaBO : IProcesoVentaBO<INotaEntregaRenglonBO>, IPKNotaEntregaBO { }
    public interface IPKNotaEntregaBO : IPKProcesoVentaBO { }
    public interface INotaEntregaRenglonBO : IProcesoVentaRenglonBO, IPKNotaEntregaRenglonBO { }
    public interface IPKNotaEntregaRenglonBO : IPKProcesoVentaRenglonBO { }
    public interface IPedidoVentaBO : IProcesoVentaBO<IPedidoVentaRenglonBO>, IPKPedidoVentaBO { }
    public interface IPKPedidoVentaBO : IPKProcesoVentaBO { }
    public interface IPedidoVentaRenglonBO : IProcesoVentaRenglonBO, IPKPedidoVentaRenglonBO { }
    public interface IPKPedidoVentaRenglonBO : IPKProcesoVentaRenglonBO { }
    public interface IPlantillaVentaBO : IProcesoVentaBO<IPlantillaVentaRenglonBO>, IPKPlantillaVentaBO { }
    public interface IPKPlantillaVentaBO : IPKProcesoVentaBO { }
    public interface IPlantillaVentaRenglonBO : IProcesoVentaRenglonBO, IPKPlantillaVentaRenglonBO { }
    public interface IPKPlantillaVentaRenglonBO : IPKProcesoVentaRenglonBO { }
    /// <summary>
    /// TObjRgli has no constraint, so nothing here forces it to be a process line. Each concrete
    /// header closes it with its own line interface, which types its lines.
    /// </summary>
    public interface IProcesoVentaBO<TObjRgli> : ITablaConRenglonesBO<TObjRgli>, IPKProcesoVentaBO { }
    public interface IPKProcesoVentaBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// A process line combines the line, stock handling, serial and lot contracts with the amount
    /// members below.
    /// </summary>
    public interface IProcesoVentaRenglonBO : IRenglonesBO, IProcesoManejoStockBO, IManejoSerialesBO, IManejoLoteBO, IPKProcesoVentaRenglonBO
    {
        /// <summary>
        /// Every amount is a settable decimal. Nothing in this interface relates one amount to
        /// another, so totals and discounts stay consistent only as far as the implementing classes
        /// keep them so.
        /// </summary>
        decimal Impuesto { get; set; }
        decimal Monto_Desc_Glob { get; set; }
        decimal Monto_Descuento { get; set; }
        decimal Monto_Reca_Glob { get; set; }
        decimal Otros1_Glob { get; set; }
        decimal Otros2_glob { get; set; }
        decimal Otros3_glob { get; set; }
        decimal Precio_Venta { get; set; }
        decimal Total_Art { get; set; }
        decimal Total_NetoReng { get; set; }
        decimal Stotal_Art { get; set; }
        decimal Tasa { get; set; }
        decimal Monto_imp_afec_glob { get; set; }
        /// <summary>
        /// Only a getter is declared, so code holding this interface can read the line type but
        /// cannot change it.
        /// </summary>
        AuxiliarDefinicionBO.TipoLineaFactura TipoLineaFactura { get; }
    }
    /// <summary>
    /// Process line keys add nothing to the plain line key.
    /// </summary>
    public interface IPKProcesoVentaRenglonBO : IPKRenglonBO { }
    public interface ISegmentoBO : ITablaBO, IPKSegmentoBO { }
    public interface IPKSegmentoBO : IPKManejaConcurrenciaBO { }
    public interface ITiposClienteBO : ITablaBO, IPKTiposClienteBO { }
    public interface IPKTiposClienteBO : IPKManejaConcurrenciaBO { }
    public interface IVendedorBO : ITablaBO, IPKVendedorBO { }
    public interface IPKVendedorBO : IPKManejaConcurrenciaBO { }
    public interface IZonaBO : ITablaBO, IPKZonaBO { }
    public interface IPKZonaBO : IPKManejaConcurrenciaBO { }
}
