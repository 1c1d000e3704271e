/*
 * Declares the inventory contracts: warehouses, articles, adjustments, composites, lots, serials,
 * transfers, units and related lookups. Most follow the record-plus-key or header-with-rows
 * pattern, with keys on IPKManejaConcurrenciaBO and IPKRenglonBO. Where an article owns a set of
 * rows (relations, identifiers, units) or images, the article code appears in the key contracts.
 * Adjustment and inventory-summary rows carry Cost_Unit, Tasa and Total_Art. A nested
 * RelacionesJoin namespace holds a query view of the article.
 */
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.DefinicionBO
{
    public interface IAjusteEntradaSalidaBO : ITablaConRenglonesBO<IAjusteEntradaSalidaRenglonBO>, IPKAjusteEntradaSalidaBO { }
    public interface IPKAjusteEntradaSalidaBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Tipo_Trans is a single char. Costo_Total is stored as its own settable member next to
    /// Cost_Unit and Total_Art; the contract does not compute it.
    /// </summary>
    public interface IAjusteEntradaSalidaRenglonBO : IRenglonesBO, IPKAjusteEntradaSalidaRenglonBO
    {
        decimal Cost_Unit { get; set; }
        decimal Costo_Total { get; set; }
        decimal Tasa { get; set; }
        char Tipo_Trans { get; set; }
        decimal Total_Art { get; set; }
    }
    public interface IPKAjusteEntradaSalidaRenglonBO : IPKRenglonBO { }
    public interface IAlmacenBO : ITablaBO, IPKAlmacenBO { }
    public interface IPKAlmacenBO : IPKManejaConcurrenciaBO { }
    public interface IArticuloBO : ITablaBO, IPKArticuloBO { }
    public interface IPKArticuloBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Header key and row key both carry PkCoArt; IIdentificadorBO below repeats this shape.
    /// </summary>
    public interface IArticuloRelBO : ITablaConRenglonesBO<IArticuloRelRenglonBO>, IPKArticuloRelBO { }
    public interface IPKArticuloRelBO : IPKManejaConcurrenciaBO
    {
        string PkCoArt { get; set; }
    }
    public interface IArticuloRelRenglonBO : IRenglonesBO, IPKArticuloRelRenglonBO { }
    public interface IPKArticuloRelRenglonBO : IPKRenglonBO
    {
        string PkCoArt { get; set; }
    }
    public interface ICategoriaArticuloBO : ITablaBO, IPKCategoriaArticuloBO { }
    public interface IPKCategoriaArticuloBO : IPKManejaConcurrenciaBO { }
    public interface IColorBO : ITablaBO, IPKColorBO { }
    public interface IPKColorBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// The rows of a composite are ICompuestoRenglonBO, whose key is not based on IPKRenglonBO.
    /// </summary>
    public interface ICompuestoBO : ITablaConRenglonesBO<ICompuestoRenglonBO>, IPKCompuestoBO { }
    public interface IPKCompuestoBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Pk_Gene_Num is in the header key, but the row key IPKCompuestoGenRenglonBO adds nothing to
    /// IPKRenglonBO.
    /// </summary>
    public interface ICompuestoGenBO : ITablaConRenglonesBO<ICompuestoGenRenglonBO>, IPKCompuestoGenBO { }
    public interface IPKCompuestoGenBO : IPKManejaConcurrenciaBO
    {
        string Pk_Gene_Num { get; set; }
    }
    public interface ICompuestoGenRenglonBO : IRenglonesBO, IPKCompuestoGenRenglonBO { }
    public interface IPKCompuestoGenRenglonBO : IPKRenglonBO { }
    public interface ICompuestoRenglonBO : IRenglonesBO, IPKCompuestoRenglonBO
    {
        decimal Precio { get; set; }
        decimal Total_Art { get; set; }
    }
    /// <summary>
    /// Derives from IPKPersistenteBO and names its own key: the Pk_Co_ArtC code plus an int
    /// Pk_Reng_Num.
    /// </summary>
    public interface IPKCompuestoRenglonBO : IPKPersistenteBO
    {
        string Pk_Co_ArtC { get; set; }
        int Pk_Reng_Num { get; set; }
    }
    /// <summary>
    /// Record behaviour with no key contract; IGenerarCompuestoRenglonBO below is a row that also
    /// has no key contract.
    /// </summary>
    public interface IExistenciaBO : ITablaBO { }
    public interface IGenerarCompuestoRenglonBO : IRenglonesBO { }
    public interface IIdentificadorBO : ITablaConRenglonesBO<IIdentificadorRenglonBO>, IPKIdentificadorBO { }
    public interface IPKIdentificadorBO : IPKManejaConcurrenciaBO
    {
        string PkCoArt { get; set; }
    }
    public interface IIdentificadorRenglonBO : IRenglonesBO, IPKIdentificadorRenglonBO { }
    public interface IPKIdentificadorRenglonBO : IPKRenglonBO
    {
        string PkCoArt { get; set; }
    }
    public interface IImagenArticuloBO : ITablaBO, IPKImagenArticuloBO { }
    /// <summary>
    /// Keyed by Pk_Co_Art and Pk_Tip together, so one article can hold one entry per Pk_Tip value.
    /// </summary>
    public interface IPKImagenArticuloBO : IPKManejaConcurrenciaBO
    {
        string Pk_Co_Art { get; set; }
        string Pk_Tip { get; set; }
    }
    public interface IInventarioFisicoBO : ITablaBO, IPKInventarioFisicoBO { }
    public interface IPKInventarioFisicoBO : IPKManejaConcurrenciaBO { }
    public interface ILineaArticuloBO : ITablaBO, IPKLineaArticuloBO { }
    public interface IPKLineaArticuloBO : IPKManejaConcurrenciaBO { }
    public interface ILoteBO : ITablaConRenglonesBO<ILoteRenglonBO>, IPKLoteBO { }
    public interface IPKLoteBO : IPKManejaConcurrenciaBO { }
    public interface ILoteRenglonBO : IRenglonesBO, IPKLoteRenglonBO { }
    public interface IPKLoteRenglonBO : IPKRenglonBO { }
    public interface ILoteSalidaBO : ITablaConRenglonesBO<ILoteSalidaRenglonBO>, IPKLoteSalidaBO { }
    public interface IPKLoteSalidaBO : IPKManejaConcurrenciaBO { }
    public interface ILoteSalidaRenglonBO : IRenglonesBO, IPKLoteSalidaRenglonBO { }
    public interface IPKLoteSalidaRenglonBO : IPKRenglonBO { }
    /// <summary>
    /// These four declare no members and inherit nothing.
    /// </summary>
    public interface IManejoLoteBO { }
    public interface IManejoSerialesBO { }
    public interface IProcedenciaBO : ITablaBO, IPKProcedenciaBO { }
    public interface IPKProcedenciaBO : IPKManejaConcurrenciaBO { }
    public interface IProcesoManejoSaldoBO { }
    public interface IProcesoManejoStockBO { }
    public interface IResInventarioBO : ITablaConRenglonesBO<IResInventarioRenglonBO>, IPKResInventarioBO { }
    public interface IPKResInventarioBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Same cost members as the adjustment row, without Costo_Total and Tipo_Trans.
    /// </summary>
    public interface IResInventarioRenglonBO : IRenglonesBO, IPKResInventarioRenglonBO
    {
        decimal Cost_Unit { get; set; }
        decimal Tasa { get; set; }
        decimal Total_Art { get; set; }
    }
    public interface IPKResInventarioRenglonBO : IPKRenglonBO { }
    public interface ISerialesBO : ITablaConRenglonesBO<ISerialesRenglonBO>, IPKSerialesBO { }
    public interface IPKSerialesBO : IPKManejaConcurrenciaBO { }
    public interface ISerialesRenglonBO : IRenglonesBO, IPKSerialesRenglonBO { }
    public interface IPKSerialesRenglonBO : IPKRenglonBO { }
    public interface ISubLineaBO : ITablaBO, IPKSubLineaBO { }
    public interface IPKSubLineaBO : IPKManejaConcurrenciaBO { }
    public interface ITipoAjusteBO : ITablaBO, IPKTipoAjusteBO { }
    public interface IPKTipoAjusteBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Pk_Co_Tipo_Serie, Prefijo and Sufijo sit on the entity, while its key contract stays empty.
    /// </summary>
    public interface ITipoSerieBO : ITablaConRenglonesBO<ITipoSerieRenglonBO>, IPKTipoSerieBO
    {
        string Pk_Co_Tipo_Serie { get; set; }
        string Prefijo { get; set; }
        string Sufijo { get; set; }
    }
    public interface IPKTipoSerieBO : IPKManejaConcurrenciaBO { }
    public interface ITipoSerieRenglonBO : IRenglonesBO, IPKTipoSerieRenglonBO { }
    public interface IPKTipoSerieRenglonBO : IPKRenglonBO { }
    public interface ITrasladoBO : ITablaConRenglonesBO<ITrasladoRenglonBO>, IPKTrasladoBO { }
    public interface IPKTrasladoBO : IPKManejaConcurrenciaBO { }
    public interface ITrasladoRenglonBO : IRenglonesBO, IPKTrasladoRenglonBO
    {
        decimal Tasa { get; set; }
    }
    public interface IPKTrasladoRenglonBO : IPKRenglonBO { }
    public interface IUbicacionBO : ITablaBO, IPKUbicacionBO { }
    public interface IPKUbicacionBO : IPKManejaConcurrenciaBO
    {
        string PkCoUbi { get; set; }
    }
    /// <summary>
    /// Rows are typed as IUnidadArticuloFachadaRenglonBO, which adds nothing to
    /// IUnidadArticuloRenglonBO; Pk_Co_Art is on the entity and again in the row key.
    /// </summary>
    public interface IUnidadArticuloBO : ITablaConRenglonesBO<IUnidadArticuloFachadaRenglonBO>, IPKUnidadArticuloBO
    {
        string Pk_Co_Art { get; set; }
    }
    public interface IPKUnidadArticuloBO : IPKManejaConcurrenciaBO { }
    public interface IUnidadArticuloFachadaRenglonBO : IUnidadArticuloRenglonBO { }
    public interface IUnidadArticuloRenglonBO : IRenglonesBO, IPKUnidadArticuloRenglonBO { }
    /// <summary>
    /// Row key pairs Co_Uni with Pk_Co_Art on top of IPKRenglonBO.
    /// </summary>
    public interface IPKUnidadArticuloRenglonBO : IPKRenglonBO
    {
        string Co_Uni { get; set; }
        string Pk_Co_Art { get; set; }
    }
    public interface IUnidadBO : ITablaBO, IPKUnidadBO { }
    public interface IPKUnidadBO : IPKManejaConcurrenciaBO { }

    namespace RelacionesJoin
    {
        /// <summary>
        /// Full name is Drarara.Administrativo.DefinicionBO.RelacionesJoin.IConsultaArticuloBO; it
        /// adds nothing, so any implementation is also an IArticuloBO.
        /// </summary>
        public interface IConsultaArticuloBO : IArticuloBO { }
    }
}
