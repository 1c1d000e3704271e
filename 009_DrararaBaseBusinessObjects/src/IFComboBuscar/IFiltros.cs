/*
 * Empty marker interfaces, one for each lookup filter, all public in one namespace.
 */
namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    /// <summary>
    /// Contracts of the lookup filters of this folder, one per filter class. No caller reads a
    /// filter through them, so they declare no members.
    /// </summary>
    public interface IFiltroAjusteEntradaSalidaBO { }
    /// <summary>
    /// Implementing any of these adds no member to a class, so a filter can be recognised through
    /// them only by a type test such as is or as.
    /// </summary>
    public interface IFiltroAjustePrecioCostoAutomaticoBO { }
    public interface IFiltroAjustePrecioCostoManualBO { }
    public interface IFiltroArticuloAutomaticoBO { }
    public interface IFiltroArticuloBO { }
    public interface IFiltroBeneficiarioBO { }
    public interface IFiltroCampoAdicionalBO { }
    public interface IFiltroChequeDevueltoCompraBO { }
    public interface IFiltroChequeDevueltoVentaBO { }
    public interface IFiltroComisionPrecioLinBO { }
    public interface IFiltroComisionRentArtBO { }
    public interface IFiltroComisionRentCatBO { }
    public interface IFiltroCompuestoGenBO { }
    public interface IFiltroCuentaBancariaBO { }
    public interface IFiltroDescLineaBO { }
    public interface IFiltroDocumentoCompraBO { }
    public interface IFiltroDocumentoElectronicoBO { }
    public interface IFiltroDocumentoVentaBO { }
    public interface IFiltroFactLoteGenBO { }
    public interface IFiltroGiroCompraBO { }
    public interface IFiltroGiroVentaBO { }
    public interface IFiltroIncotermBO { }
    public interface IFiltroInventarioFisicoBO { }
    public interface IFiltroMovimientoCajaBO { }
    public interface IFiltroOrdenPagoBO { }
    public interface IFiltroPagoBO { }
    public interface IFiltroProveedorBO { }
    public interface IFiltroResInventarioBO { }
    /// <summary>
    /// Adding a member to one of these would force every class that implements it to define that
    /// member.
    /// </summary>
    public interface IFiltroTrasladoBO { }
}
