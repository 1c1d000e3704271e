/*
 * Declares the price, cost, margin, discount, agreement and commission contracts. Most are
 * record-plus-key or header-with-rows pairs. Article prices use a facade row type for their rows,
 * and article costs use history-entry rows. Prices also have twelve numbered facade interfaces
 * that share IPrecioInnerBO's Agregar flag, plus a separate IPrecioFacadeBO without that flag.
 * System is imported for the DateTime range in the price key.
 */
using System;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.DefinicionBO
{
    public interface IAjustePrecioCostoAutomaticoBO : ITablaBO, IPKAjustePrecioCostoAutomaticoBO { }
    public interface IPKAjustePrecioCostoAutomaticoBO : IPKManejaConcurrenciaBO { }
    public interface IAjustePrecioCostoManualBO : ITablaConRenglonesBO<IAjustePrecioCostoManualRenglonBO>, IPKAjustePrecioCostoManualBO { }
    public interface IPKAjustePrecioCostoManualBO : IPKManejaConcurrenciaBO { }
    public interface IAjustePrecioCostoManualRenglonBO : IRenglonesBO, IPKAjustePrecioCostoManualRenglonBO { }
    public interface IPKAjustePrecioCostoManualRenglonBO : IPKRenglonBO { }
    public interface IComisionPrecioBO : ITablaBO, IPKComisionPrecioBO { }
    public interface IPKComisionPrecioBO : IPKManejaConcurrenciaBO { }
    public interface IComisionRentabilidadBO : ITablaBO, IPKComisionRentabilidadBO { }
    public interface IPKComisionRentabilidadBO : IPKManejaConcurrenciaBO { }
    public interface IComisionTipoBO : ITablaBO, IPKComisionTipoBO { }
    public interface IPKComisionTipoBO : IPKManejaConcurrenciaBO { }
    public interface IConvenioBO : ITablaBO, IPKConvenioBO { }
    public interface IPKConvenioBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Rows are ICostoHistoricoEntradaBO, a plain row with a key based on IPKRenglonBO.
    /// </summary>
    public interface ICostoArticuloBO : ITablaConRenglonesBO<ICostoHistoricoEntradaBO>, IPKCostoArticuloBO { }
    public interface IPKCostoArticuloBO : IPKManejaConcurrenciaBO { }
    public interface ICostoHistoricoEntradaBO : IRenglonesBO, IPKCostoHistoricoEntradaBO { }
    public interface IPKCostoHistoricoEntradaBO : IPKRenglonBO { }
    public interface IDescuentoBO : ITablaBO, IPKDescuentoBO { }
    public interface IPKDescuentoBO : IPKManejaConcurrenciaBO { }
    public interface IDescuentoProntoPagoBO : ITablaBO, IPKDescuentoProntoPagoBO { }
    public interface IPKDescuentoProntoPagoBO : IPKManejaConcurrenciaBO { }
    public interface IGeneracionComisionBO : ITablaBO, IPKGeneracionComisionBO { }
    public interface IPKGeneracionComisionBO : IPKManejaConcurrenciaBO { }
    public interface IMargenBO : ITablaConRenglonesBO<IMargenRenglonBO>, IPKMargenBO { }
    public interface IPKMargenBO : IPKManejaConcurrenciaBO { }
    public interface IMargenRenglonBO : IRenglonesBO, IPKMargenRenglonBO { }
    public interface IPKMargenRenglonBO : IPKRenglonBO { }
    /// <summary>
    /// Rows are typed as the facade row, which adds nothing to IPrecioArticuloRenglonBO, so each
    /// row still exposes Pk_Co_Precio.
    /// </summary>
    public interface IPrecioArticuloBO : ITablaConRenglonesBO<IPrecioArticuloRenglonFachadaBO>, IPKPrecioArticuloBO { }
    public interface IPKPrecioArticuloBO : IPKManejaConcurrenciaBO { }
    public interface IPrecioArticuloRenglonBO : IRenglonesBO, IPKPrecioArticuloRenglonBO
    {
        string Pk_Co_Precio { get; set; }
    }
    public interface IPKPrecioArticuloRenglonBO : IPKRenglonBO { }
    public interface IPrecioArticuloRenglonFachadaBO : IPrecioArticuloRenglonBO { }
    public interface IPrecioBO : ITablaConRenglonesBO<IPrecioRenglonBO>, IPKPrecioBO { }
    /// <summary>
    /// The key combines PkCoAlma, PkCoArt and PkCoTipoPrecio with a PkDesde–PkHasta date range; the
    /// bool PrecioOm is also declared in this key contract.
    /// </summary>
    public interface IPKPrecioBO : IPKManejaConcurrenciaBO
    {
        string PkCoAlma { get; set; }
        string PkCoArt { get; set; }
        string PkCoTipoPrecio { get; set; }
        DateTime PkDesde { get; set; }
        DateTime PkHasta { get; set; }
        bool PrecioOm { get; set; }
    }
    /// <summary>
    /// IPrecioFacade01BO through IPrecioFacade12BO add nothing to IPrecioInnerBO, so all twelve
    /// expose the same Agregar flag and concurrency base.
    /// </summary>
    public interface IPrecioFacade01BO : IPrecioInnerBO { }
    public interface IPrecioFacade02BO : IPrecioInnerBO { }
    public interface IPrecioFacade03BO : IPrecioInnerBO { }
    public interface IPrecioFacade04BO : IPrecioInnerBO { }
    public interface IPrecioFacade05BO : IPrecioInnerBO { }
    public interface IPrecioFacade06BO : IPrecioInnerBO { }
    public interface IPrecioFacade07BO : IPrecioInnerBO { }
    public interface IPrecioFacade08BO : IPrecioInnerBO { }
    public interface IPrecioFacade09BO : IPrecioInnerBO { }
    public interface IPrecioFacade10BO : IPrecioInnerBO { }
    public interface IPrecioFacade11BO : IPrecioInnerBO { }
    public interface IPrecioFacade12BO : IPrecioInnerBO { }
    /// <summary>
    /// Built on IManejaConcurrenciaBO directly, so unlike the numbered facades it has no Agregar
    /// member.
    /// </summary>
    public interface IPrecioFacadeBO : IManejaConcurrenciaBO { }
    public interface IPrecioInnerBO : IManejaConcurrenciaBO
    {
        bool Agregar { get; set; }
    }
    /// <summary>
    /// The price row key adds PkCoArt to IPKRenglonBO.
    /// </summary>
    public interface IPrecioRenglonBO : IRenglonesBO, IPKPrecioRenglonBO { }
    public interface IPKPrecioRenglonBO : IPKRenglonBO
    {
        string PkCoArt { get; set; }
    }
    public interface ITipoPrecioBO : ITablaBO, IPKTipoPrecioBO { }
    public interface IPKTipoPrecioBO : IPKManejaConcurrenciaBO { }
}
