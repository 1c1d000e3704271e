/*
 * Declares the contracts for banks, cash, checkbooks, collections, payments, reconciliation,
 * deposits and payment orders as paired interfaces. Most entities combine a behaviour base with an
 * IPK… key contract. The behaviour base is ITablaBO for single records, ITablaConRenglonesBO<TRow>
 * for a header with one row kind, or ITablaArboldeRenglonesBO for a header with two row kinds.
 * Header keys mostly derive from IPKManejaConcurrenciaBO and row keys from IPKRenglonBO. Where a
 * header key and a row key both declare the same property, such as PkCoChra or Pk_Ord_Num, both
 * carry it. Only a few interfaces declare members of their own; the rest add nothing beyond their
 * bases.
 */
using System;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.DefinicionBO
{
    /// <summary>
    /// Bank record: record behaviour from ITablaBO plus a key contract that declares nothing beyond
    /// the concurrency-managed key base.
    /// </summary>
    public interface IBancoBO : ITablaBO, IPKBancoBO { }
    public interface IPKBancoBO : IPKManejaConcurrenciaBO { }
    public interface IBeneficiarioBO : ITablaBO, IPKBeneficiarioBO { }
    public interface IPKBeneficiarioBO : IPKManejaConcurrenciaBO { }
    public interface ICajaBO : ITablaBO, IPKCajaBO { }
    public interface IPKCajaBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Adds nothing to ICajaBO, so any ICajaFachadaBO can be passed wherever an ICajaBO is
    /// expected.
    /// </summary>
    public interface ICajaFachadaBO : ICajaBO { }
    /// <summary>
    /// The checkbook record declares PkCoChra on the entity itself, while its key contract
    /// IPKChequeraBO stays empty.
    /// </summary>
    public interface IChequeraBO : ITablaBO, IPKChequeraBO
    {
        string PkCoChra { get; set; }
    }
    public interface IPKChequeraBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Header-with-rows form of the checkbook; unlike IChequeraBO, it places PkCoChra in its key
    /// contract.
    /// </summary>
    public interface IChequeraPadreBO : ITablaConRenglonesBO<IChequeraRenglonBO>, IPKChequeraPadreBO { }
    public interface IPKChequeraPadreBO : IPKManejaConcurrenciaBO
    {
        string PkCoChra { get; set; }
    }
    public interface IChequeraRenglonBO : IRenglonesBO, IPKChequeraRenglonBO { }
    /// <summary>
    /// Derives from IPKPersistenteBO rather than IPKRenglonBO and names both key members itself:
    /// the row's PkCoCheq and the header's PkCoChra.
    /// </summary>
    public interface IPKChequeraRenglonBO : IPKPersistenteBO
    {
        string PkCoCheq { get; set; }
        string PkCoChra { get; set; }
    }
    /// <summary>
    /// Collection header with two row kinds: document rows (ICobroDocRenglonABO) and rows holding
    /// the Mont_Doc pair (ICobroTPRenglonABO).
    /// </summary>
    public interface ICobroABO : ITablaArboldeRenglonesBO<ICobroDocRenglonABO, ICobroTPRenglonABO>, IPKCobroABO { }
    public interface IPKCobroABO : IPKManejaConcurrenciaBO { }
    public interface ICobroDocRenglonABO : IRenglonesBO { }
    public interface IPKCobroRenglonArbolBO : IPKRenglonBO { }
    /// <summary>
    /// Withholding row keyed by IPKCobroRetenRenglonBO; the Iva withholding row below combines no
    /// key contract of its own.
    /// </summary>
    public interface ICobroRentenRenglonBO : IRenglonesBO, IPKCobroRetenRenglonBO { }
    public interface ICobroRetenIvaRenglonBO : IRenglonesBO { }
    public interface IPKCobroRetenRenglonBO : IPKRenglonBO { }
    /// <summary>
    /// Holds two settable amounts, Mont_Doc and Mont_Doc_OM; IPagoTPRenglonABO declares the same
    /// pair.
    /// </summary>
    public interface ICobroTPRenglonABO : IRenglonesBO
    {
        decimal Mont_Doc { get; set; }
        decimal Mont_Doc_OM { get; set; }
    }
    public interface IConcBancariaRenglonBO : IRenglonesBO, IPKConcBancariaRenglonBO { }
    public interface IPKConcBancariaRenglonBO : IPKRenglonBO { }
    public interface IConcBancoBO : ITablaConRenglonesBO<IConcBancoRenglonBO>, IPKConcBancoBO { }
    public interface IPKConcBancoBO : IPKManejaConcurrenciaBO { }
    public interface IConcBancoRenglonBO : IRenglonesBO, IPKConcBancoRenglonBO { }
    public interface IPKConcBancoRenglonBO : IPKRenglonBO { }
    /// <summary>
    /// Adds nothing to IConciliacionDetRenglonBO, so it exposes exactly that row's account,
    /// document, date, year, month, MontoD and MontoH members.
    /// </summary>
    public interface IConcMovimientoCtaBO : IConciliacionDetRenglonBO { }
    public interface IConciliacionAutoBO : ITablaConRenglonesBO<IConciliacionAutoRenglonBO>, IPKConciliacionAutoBO { }
    public interface IPKConciliacionAutoBO : IPKManejaConcurrenciaBO { }
    public interface IConciliacionAutoRenglonBO : IRenglonesBO, IPKConciliacionAutoRenglonBO { }
    public interface IPKConciliacionAutoRenglonBO : IPKRenglonBO { }
    /// <summary>
    /// Unlike its siblings, this header combines no IPK key contract; only its row type is fixed.
    /// </summary>
    public interface IConciliacionDetBO : ITablaConRenglonesBO<IConciliacionDetRenglonBO> { }
    /// <summary>
    /// AnoArchivo and MesArchivo are separate ints kept alongside the full FecMov date, so a row
    /// carries both forms.
    /// </summary>
    public interface IConciliacionDetRenglonBO : IRenglonesBO
    {
        int AnoArchivo { get; set; }
        string Cod_Cuenta { get; set; }
        string DocNum { get; set; }
        DateTime FecMov { get; set; }
        int MesArchivo { get; set; }
        decimal MontoD { get; set; }
        decimal MontoH { get; set; }
    }
    public interface ICondicionPagoBO : ITablaBO, IPKCondicionPagoBO { }
    public interface IPKCondicionPagoBO : IPKManejaConcurrenciaBO { }
    public interface ICuentaBancariaBO : ITablaBO, IPKCuentaBancariaBO { }
    public interface IPKCuentaBancariaBO : IPKManejaConcurrenciaBO { }
    public interface ICuentaBancariaFachadaBO : ICuentaBancariaBO { }
    public interface ICuentaIngresoBO : ITablaBO, IPKCuentaIngresoBO { }
    public interface IPKCuentaIngresoBO : IPKManejaConcurrenciaBO { }
    public interface IDepositoBancoBO : ITablaConRenglonesBO<IDepositoBancoRenglonBO>, IPKDepositoBancoBO { }
    public interface IPKDepositoBancoBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Carries Comision and Impuesto as well as ValorComision and ValorImpuesto as four separate
    /// decimals, next to Monto and the document fields.
    /// </summary>
    public interface IDepositoBancoRenglonBO : IRenglonesBO, IPKDepositoBancoRenglonBO
    {
        decimal Comision { get; set; }
        string Doc_Num { get; set; }
        string Forma_Pag { get; set; }
        decimal Impuesto { get; set; }
        decimal Monto { get; set; }
        string Mov_Afec { get; set; }
        decimal ValorComision { get; set; }
        decimal ValorImpuesto { get; set; }
    }
    public interface IPKDepositoBancoRenglonBO : IPKRenglonBO { }
    /// <summary>
    /// Pk_Ord_Num appears in both the header key (IPKDetalleOrdenPagoBO) and the row key
    /// (IPKDetalleOrdenPagoRenglonBO).
    /// </summary>
    public interface IDetalleOrdenPagoBO : ITablaConRenglonesBO<Drarara.Administrativo.DefinicionBO.IDetalleOrdenPagoRenglonBO>, IPKDetalleOrdenPagoBO { }
    public interface IPKDetalleOrdenPagoBO : IPKManejaConcurrenciaBO
    {
        string Pk_Ord_Num { get; set; }
    }
    public interface IDetalleOrdenPagoRenglonBO : IRenglonesBO, IPKDetalleOrdenPagoRenglonBO
    {
        decimal Monto_A { get; set; }
        decimal Monto_Co { get; set; }
        decimal Total_Reng_IVA { get; set; }
    }
    public interface IPKDetalleOrdenPagoRenglonBO : IPKRenglonBO
    {
        string Pk_Ord_Num { get; set; }
    }
    public interface IMovimientoBancoBO : ITablaBO, IPKMovimientoBancoBO { }
    public interface IPKMovimientoBancoBO : IPKManejaConcurrenciaBO { }
    public interface IMovimientoCajaBO : ITablaBO, IPKMovimientoCajaBO { }
    public interface IPKMovimientoCajaBO : IPKManejaConcurrenciaBO { }
    public interface IOperacionBO { }
    public interface IOrdenPagoBO : ITablaConRenglonesBO<IOrdenPagoRenglonBO>, IPKOrdenPagoBO { }
    public interface IPKOrdenPagoBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Payment order row holding four settable decimals: Monto_D, Monto_H, Monto_Iva and
    /// Monto_Reten.
    /// </summary>
    public interface IOrdenPagoRenglonBO : IRenglonesBO, IPKOrdenPagoRenglonBO
    {
        decimal Monto_D { get; set; }
        decimal Monto_H { get; set; }
        decimal Monto_Iva { get; set; }
        decimal Monto_Reten { get; set; }
    }
    public interface IPKOrdenPagoRenglonBO : IPKRenglonBO { }
    /// <summary>
    /// Payment counterpart of ICobroABO, with the same two-row-kind shape and the same Mont_Doc
    /// pair on its TP rows.
    /// </summary>
    public interface IPagoABO : ITablaArboldeRenglonesBO<IPagoDocRenglonABO, IPagoTPRenglonABO>, IPKPagoABO { }
    public interface IPKPagoABO : IPKManejaConcurrenciaBO { }
    public interface IPagoDocRenglonABO : IRenglonesBO { }
    public interface IPKPagoRenglonArbolBO : IPKRenglonBO { }
    public interface IPagoRentenRenglonBO : IRenglonesBO, IPKPagoRetenRenglonBO { }
    public interface IPagoRetenIvaRenglonBO : IRenglonesBO { }
    public interface IPKPagoRetenRenglonBO : IPKRenglonBO { }
    public interface IPagoTPRenglonABO : IRenglonesBO
    {
        decimal Mont_Doc { get; set; }
        decimal Mont_Doc_OM { get; set; }
    }
    /// <summary>
    /// This key derives from IPKPersistenteBO rather than the concurrency base. IProgramacionPagoBO
    /// below derives from IPersistenteBO instead of ITablaBO and combines no key contract.
    /// </summary>
    public interface IPKProgramacionDePagosBO : IPKPersistenteBO { }
    public interface IProgramacionPagoBO : IPersistenteBO { }
    public interface IProgramacionPagoOrdenPagoBO : IRenglonesBO { }
    public interface ITarjetaCreditoBO : ITablaBO, IPKTarjetaCreditoBO { }
    public interface IPKTarjetaCreditoBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// ITraductor declares no members. ITraductorBO is separate: it has record behaviour and a key
    /// contract whose member is PkCodigo.
    /// </summary>
    public interface ITraductor { }
    public interface ITraductorBO : ITablaBO, IPKTraductorBO { }
    public interface IPKTraductorBO : IPKManejaConcurrenciaBO
    {
        string PkCodigo { get; set; }
    }
}
