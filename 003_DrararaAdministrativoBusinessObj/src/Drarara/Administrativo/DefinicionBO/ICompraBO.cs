/*
 * Declares the purchasing contracts. Purchase documents share one shape: a header
 * IProcesoCompraBO<TRow> keyed by IPKProcesoCompraBO, and a row IProcesoCompraRenglonBO that
 * carries the _Glob amounts, Reng_Neto, Monto_Imp and Tasa. Each document declares its header as
 * IProcesoCompraBO of its own row interface, and its row and key contracts as empty descendants of
 * the shared ones. Code typed against the shared contracts therefore accepts any of these
 * documents. Supplier-article links, returned cheques, generic purchase documents and Giro
 * documents use ITablaBO or ITablaConRenglonesBO directly, so their rows lack the shared amounts.
 */
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.DefinicionBO
{
    /// <summary>
    /// Header key and row key both declare PkCoArt and PkCoProv, so each carries the same pair.
    /// </summary>
    public interface IArtProveedorBO : ITablaConRenglonesBO<IArtProveedorRenglonBO>, IPKArtProveedorBO { }
    public interface IPKArtProveedorBO : IPKManejaConcurrenciaBO
    {
        string PkCoArt { get; set; }
        string PkCoProv { get; set; }
    }
    public interface IArtProveedorRenglonBO : IRenglonesBO, IPKArtProveedorRenglonBO { }
    public interface IPKArtProveedorRenglonBO : IPKRenglonBO
    {
        string PkCoArt { get; set; }
        string PkCoProv { get; set; }
    }
    public interface IChequeDevueltoCompraBO : ITablaBO, IPKChequeDevueltoCompraBO { }
    public interface IPKChequeDevueltoCompraBO : IPKManejaConcurrenciaBO { }
    public interface ICotizacionProveedorBO : IProcesoCompraBO<ICotizacionProveedorRenglonBO>, IPKCotizacionProveedorBO { }
    public interface IPKCotizacionProveedorBO : IPKProcesoCompraBO { }
    public interface ICotizacionProveedorRenglonBO : IProcesoCompraRenglonBO, IPKCotizacionProveedorRenglonBO { }
    public interface IPKCotizacionProveedorRenglonBO : IPKProcesoCompraRenglonBO { }
    public interface IDevolucionProveedorBO : IProcesoCompraBO<IDevolucionProveedorRenglonBO>, IPKDevolucionProveedorBO { }
    public interface IPKDevolucionProveedorBO : IPKProcesoCompraBO { }
    public interface IDevolucionProveedorRenglonBO : IProcesoCompraRenglonBO, IPKDevolucionProveedorRenglonBO { }
    public interface IPKDevolucionProveedorRenglonBO : IPKProcesoCompraRenglonBO { }
    /// <summary>
    /// Built on ITablaConRenglonesBO directly rather than IProcesoCompraBO, so its rows are plain
    /// IRenglonesBO without the _Glob amounts.
    /// </summary>
    public interface IDocumentoCompraBO : ITablaConRenglonesBO<IDocumentoCompraRenglonBO>, IPKDocumentoCompraBO { }
    public interface IPKDocumentoCompraBO : IPKManejaConcurrenciaBO { }
    public interface IDocumentoCompraRenglonBO : IRenglonesBO, IPKDocumentoCompraRenglonBO { }
    public interface IPKDocumentoCompraRenglonBO : IPKRenglonBO { }
    public interface IFacturaCompraBO : IProcesoCompraBO<IFacturaCompraRenglonBO>, IPKFacturaCompraBO { }
    public interface IPKFacturaCompraBO : IPKProcesoCompraBO { }
    public interface IFacturaCompraRenglonBO : IProcesoCompraRenglonBO, IPKFacturaCompraRenglonBO { }
    public interface IPKFacturaCompraRenglonBO : IPKProcesoCompraRenglonBO { }
    /// <summary>
    /// Same shape as IDocumentoCompraBO: a plain header with rows, outside the IProcesoCompraBO
    /// family.
    /// </summary>
    public interface IGiroCompraBO : ITablaConRenglonesBO<IGiroCompraRenglonBO>, IPKGiroCompraBO { }
    public interface IPKGiroCompraBO : IPKManejaConcurrenciaBO { }
    public interface IGiroCompraRenglonBO : IRenglonesBO, IPKGiroCompraRenglonBO { }
    public interface IPKGiroCompraRenglonBO : IPKRenglonBO { }
    public interface INotaRecepcionBO : IProcesoCompraBO<INotaRecepcionRenglonBO>, IPKNotaRecepcionBO { }
    public interface IPKNotaRecepcionBO : IPKProcesoCompraBO { }
    public interface INotaRecepcionRenglonBO : IProcesoCompraRenglonBO, IPKNotaRecepcionRenglonBO { }
    public interface IPKNotaRecepcionRenglonBO : IPKProcesoCompraRenglonBO { }
    public interface IOrdenCompraBO : IProcesoCompraBO<IOrdenCompraRenglonBO>, IPKOrdenCompraBO { }
    public interface IPKOrdenCompraBO : IPKProcesoCompraBO { }
    public interface IOrdenCompraRenglonBO : IProcesoCompraRenglonBO, IPKOrdenCompraRenglonBO { }
    public interface IPKOrdenCompraRenglonBO : IPKProcesoCompraRenglonBO { }
    public interface IPlantillaCompraBO : IProcesoCompraBO<IPlantillaCompraRenglonBO>, IPKPlantillaCompraBO { }
    public interface IPKPlantillaCompraBO : IPKProcesoCompraBO { }
    public interface IPlantillaCompraRenglonBO : IProcesoCompraRenglonBO, IPKPlantillaCompraRenglonBO { }
    public interface IPKPlantillaCompraRenglonBO : IPKProcesoCompraRenglonBO { }
    /// <summary>
    /// TObjRgli has no constraint, so the compiler does not require an IProcesoCompraRenglonBO row;
    /// each document in this file still passes a row interface derived from it.
    /// </summary>
    public interface IProcesoCompraBO<TObjRgli> : ITablaConRenglonesBO<TObjRgli>, IPKProcesoCompraBO { }
    public interface IPKProcesoCompraBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Mixes settable amounts with one read-only member. The _Glob decimals sit on each row
    /// alongside Reng_Neto, Monto_Imp, Monto_imp_afec_glob and Tasa.
    /// </summary>
    public interface IProcesoCompraRenglonBO : IRenglonesBO, IPKProcesoCompraRenglonBO
    {
        decimal Monto_Desc_Glob { get; set; }
        decimal Monto_Reca_Glob { get; set; }
        decimal Otros1_Glob { get; set; }
        decimal Otros2_glob { get; set; }
        decimal Otros3_glob { get; set; }
        decimal Reng_Neto { get; set; }
        decimal Monto_Imp { get; set; }
        decimal Monto_imp_afec_glob { get; set; }
        decimal Tasa { get; set; }
        /// <summary>
        /// Get-only, so callers can read a row's kind but only the implementing class decides it;
        /// AuxiliarDefinicionBO.TipoLineaFactura describes how Lineas rows are treated.
        /// </summary>
        AuxiliarDefinicionBO.TipoLineaFactura TipoLineaFactura { get; }
    }
    public interface IPKProcesoCompraRenglonBO : IPKRenglonBO { }
    /// <summary>
    /// Declares no members and inherits nothing.
    /// </summary>
    public interface IProgramacionPagoDocCompraBO { }
    /// <summary>
    /// Supplier and supplier-type records follow the plain record-plus-key pattern.
    /// </summary>
    public interface IProveedorBO : ITablaBO, IPKProveedorBO { }
    public interface IPKProveedorBO : IPKManejaConcurrenciaBO { }
    public interface ITipoProveedorBO : ITablaBO, IPKTipoProveedorBO { }
    public interface IPKTipoProveedorBO : IPKManejaConcurrenciaBO { }
}
