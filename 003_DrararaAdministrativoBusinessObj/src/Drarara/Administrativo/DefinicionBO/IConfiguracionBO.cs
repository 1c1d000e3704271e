/*
 * Declares the configuration, numbering, accounting, lookup and helper contracts. Every Config…
 * interface follows the same pattern: ITablaBO plus an IPK… key on IPKManejaConcurrenciaBO, with
 * no members of its own. A few types break the pattern. The numbering types use a header with rows
 * or are rows themselves. Some records carry their key property on the entity rather than in the
 * key contract. IFuncionesBO is a plain contract of calculation methods rather than a business
 * object. System.Collections.Generic is imported for the List<T> parameters of those methods.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.DefinicionBO
{
    public interface ICentroBO : ITablaBO, IPKCentroBO { }
    public interface IPKCentroBO : IPKManejaConcurrenciaBO { }
    public interface IConfigAjusteBO : ITablaBO, IPKConfigAjusteBO { }
    public interface IPKConfigAjusteBO : IPKManejaConcurrenciaBO { }
    public interface IConfigClienteBO : ITablaBO, IPKConfigClienteBO { }
    public interface IPKConfigClienteBO : IPKManejaConcurrenciaBO { }
    public interface IConfigCobroBO : ITablaBO, IPKConfigCobroBO { }
    public interface IPKConfigCobroBO : IPKManejaConcurrenciaBO { }
    public interface IConfigCotizacionClienteBO : ITablaBO, IPKConfigCotizacionClienteBO { }
    public interface IPKConfigCotizacionClienteBO : IPKManejaConcurrenciaBO { }
    public interface IConfigCotizacionProveedorBO : ITablaBO, IPKConfigCotizacionProveedorBO { }
    public interface IPKConfigCotizacionProveedorBO : IPKManejaConcurrenciaBO { }
    public interface IConfigDevolucionClienteBO : ITablaBO, IPKConfigDevolucionClienteBO { }
    public interface IPKConfigDevolucionClienteBO : IPKManejaConcurrenciaBO { }
    public interface IConfigDevolucionProveedorBO : ITablaBO, IPKConfigDevolucionProveedorBO { }
    public interface IPKConfigDevolucionProveedorBO : IPKManejaConcurrenciaBO { }
    public interface IConfigEvnoroBO : ITablaBO, IPKConfigEvnoroBO { }
    public interface IPKConfigEvnoroBO : IPKManejaConcurrenciaBO { }
    public interface IConfigFacturaCompraBO : ITablaBO, IPKConfigFacturaCompraBO { }
    public interface IPKConfigFacturaCompraBO : IPKManejaConcurrenciaBO { }
    public interface IConfigFacturaVentaBO : ITablaBO, IPKConfigFacturaVentaBO { }
    public interface IPKConfigFacturaVentaBO : IPKManejaConcurrenciaBO { }
    public interface IConfigMovBancoBO : ITablaBO, IPKConfigMovBancoBO { }
    public interface IPKConfigMovBancoBO : IPKManejaConcurrenciaBO { }
    public interface IConfigMovCajaBO : ITablaBO, IPKConfigMovCajaBO { }
    public interface IPKConfigMovCajaBO : IPKManejaConcurrenciaBO { }
    public interface IConfigNotaDespachoVentaBO : ITablaBO, IPKConfigNotaDespachoVentaBO { }
    public interface IPKConfigNotaDespachoVentaBO : IPKManejaConcurrenciaBO { }
    public interface IConfigNotaEntregaVentaBO : ITablaBO, IPKConfigNotaEntregaVentaBO { }
    public interface IPKConfigNotaEntregaVentaBO : IPKManejaConcurrenciaBO { }
    public interface IConfigNotaRecepcionCompraBO : ITablaBO, IPKConfigNotaRecepcionCompraBO { }
    public interface IPKConfigNotaRecepcionCompraBO : IPKManejaConcurrenciaBO { }
    public interface IConfigOrdenCompraBO : ITablaBO, IPKConfigOrdenCompraBO { }
    public interface IPKConfigOrdenCompraBO : IPKManejaConcurrenciaBO { }
    public interface IConfigOrdenPagoBO : ITablaBO, IPKConfigOrdenPagoBO { }
    public interface IPKConfigOrdenPagoBO : IPKManejaConcurrenciaBO { }
    public interface IConfigPagoBO : ITablaBO, IPKConfigPagoBO { }
    public interface IPKConfigPagoBO : IPKManejaConcurrenciaBO { }
    public interface IConfigPedidoVentaBO : ITablaBO, IPKConfigPedidoVentaBO { }
    public interface IPKConfigPedidoVentaBO : IPKManejaConcurrenciaBO { }
    public interface IConfigPlantillaCompraBO : ITablaBO, IPKConfigPlantillaCompraBO { }
    public interface IPKConfigPlantillaCompraBO : IPKManejaConcurrenciaBO { }
    public interface IConfigPlantillaVentaBO : ITablaBO, IPKConfigPlantillaVentaBO { }
    public interface IPKConfigPlantillaVentaBO : IPKManejaConcurrenciaBO { }
    public interface IConfigProveedorBO : ITablaBO, IPKConfigProveedorBO { }
    public interface IPKConfigProveedorBO : IPKManejaConcurrenciaBO { }
    public interface IConfigTrasladoBO : ITablaBO, IPKConfigTrasladoBO { }
    public interface IPKConfigTrasladoBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// IConsecutivoBO is a plain record; per-branch numbering below is a header with rows, and
    /// IConsecutivoTipoBO is itself a row.
    /// </summary>
    public interface IConsecutivoBO : ITablaBO, IPKConsecutivoBO { }
    public interface IPKConsecutivoBO : IPKManejaConcurrenciaBO { }
    public interface IConsecutivoSucursalBO : ITablaConRenglonesBO<IConsecutivoSucursalRenglonBO>, IPKConsecutivoSucursalBO { }
    public interface IPKConsecutivoSucursalBO : IPKManejaConcurrenciaBO { }
    public interface IConsecutivoSucursalRenglonBO : IRenglonesBO, IPKConsecutivoSucursalRenglonBO { }
    public interface IPKConsecutivoSucursalRenglonBO : IPKRenglonBO { }
    /// <summary>
    /// A row rather than a header: it derives from IRenglonesBO, and its key adds Pk_Co_Consecutivo
    /// to IPKRenglonBO.
    /// </summary>
    public interface IConsecutivoTipoBO : IRenglonesBO, IPKConsecutivoTipoBO { }
    public interface IPKConsecutivoTipoBO : IPKRenglonBO
    {
        string Pk_Co_Consecutivo { get; set; }
    }
    /// <summary>
    /// Pk_Inte_Num is declared on the entity itself, while IPKContabilizacionBO stays empty.
    /// </summary>
    public interface IContabilizacionBO : ITablaBO, IPKContabilizacionBO
    {
        string Pk_Inte_Num { get; set; }
    }
    public interface IPKContabilizacionBO : IPKManejaConcurrenciaBO { }
    public interface ICuentaBO : ITablaBO, IPKCuentaBO { }
    public interface IPKCuentaBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Built on IBaseBO instead of ITablaBO; its own member Co_ExtDat sits on the entity, not in
    /// the key contract.
    /// </summary>
    public interface IExtraerDatosBO : IBaseBO, IPKExtraerDatosBO
    {
        string Co_ExtDat { get; set; }
    }
    public interface IPKExtraerDatosBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Calculation helpers, not a business object. The row methods take the list by ref, so an
    /// implementation may replace the caller's list as well as change its rows. T has no
    /// constraint, so an implementation can reach row members only by casting, reflection or
    /// dynamic. A list whose rows lack the expected members is not rejected at compile time.
    /// </summary>
    public interface IFuncionesBO
    {
        void CalcularMontoOtros_1xRenglon<T>(ref List<T> ObjRenglones, decimal subtotal, decimal otros_1);
        void CalcularMontoOtros_2xRenglon<T>(ref List<T> ObjRenglones, decimal subtotal, decimal otros_2);
        void CalcularMontoOtros_3xRenglon<T>(ref List<T> ObjRenglones, decimal subtotal, decimal otros_3);
        /// <summary>
        /// Takes the percentage as a string rather than a number; the bool bolDescuento picks one
        /// of two modes, and the accepted string format is set by the implementation.
        /// </summary>
        decimal CalcularMontoPorcentaje(string strCadenaPorcentaje, decimal deMontoBaseCalculoPorcentaje, bool bolDescuento);
        /// <summary>
        /// Same parameter shape as the three Otros methods: the rows by ref, their subtotal, then
        /// one header-level amount.
        /// </summary>
        void CalcularProporcionMontoDescGlobRenglon<T>(ref List<T> ObjRenglones, decimal subtotal, decimal montoDescEncabezado);
        void CalcularProporcionMontoRecaGlobRenglon<T>(ref List<T> ObjRenglones, decimal subtotal, decimal montoRecargoEncabezado);
    }
    public interface IGastoBO : ITablaBO, IPKGastoBO { }
    public interface IPKGastoBO : IPKManejaConcurrenciaBO { }
    public interface IPaisBO : ITablaBO, IPKPaisBO { }
    public interface IPKPaisBO : IPKManejaConcurrenciaBO { }
    public interface IParametroConcBO : ITablaBO, IPKParametroConcBO { }
    public interface IPKParametroConcBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Built on IManejaConcurrenciaBO directly rather than ITablaBO.
    /// </summary>
    public interface IParametrosEmpresaBO : IManejaConcurrenciaBO, IPKParametrosEmpresaBO { }
    public interface IPKParametrosEmpresaBO : IPKManejaConcurrenciaBO { }
    public interface IReglaIntegracionBO : ITablaBO, IPKReglaIntegracionBO { }
    public interface IPKReglaIntegracionBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Record behaviour with no key contract.
    /// </summary>
    public interface IReporteBO : ITablaBO { }
    public interface ISucursalBO : ITablaBO, IPKSucursalBO { }
    /// <summary>
    /// Names Pk_Co_Sucur explicitly; apart from IPKConsecutivoTipoBO, the other key contracts in
    /// this file declare no members.
    /// </summary>
    public interface IPKSucursalBO : IPKManejaConcurrenciaBO
    {
        string Pk_Co_Sucur { get; set; }
    }
    public interface ITipoDocumentoBO : ITablaBO, IPKTipoDocumentoBO { }
    public interface IPKTipoDocumentoBO : IPKManejaConcurrenciaBO { }
    public interface ITransferirAlAdminBO : ITablaBO, IPKTransferirAlAdminBO { }
    public interface IPKTransferirAlAdminBO : IPKManejaConcurrenciaBO { }
    public interface ITransporteBO : ITablaBO, IPKTransporteBO { }
    public interface IPKTransporteBO : IPKManejaConcurrenciaBO { }
}
