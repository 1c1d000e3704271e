/*
 * Declares tax, currency, fiscal and withholding-table contracts as record-plus-key pairs, plus
 * three header-and-row structures; two of them carry a key member shared between header and row.
 */
using System;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.DefinicionBO
{
    public interface IConceptoIslrBO : ITablaBO, IPKConceptoIslrBO { }
    public interface IPKConceptoIslrBO : IPKManejaConcurrenciaBO { }
    public interface IImpuestoBO : ITablaBO, IPKImpuestoBO { }
    public interface IPKImpuestoBO : IPKManejaConcurrenciaBO { }
    public interface IImpuestoMunicipalBO : ITablaBO, IPKImpuestoMunicipalBO { }
    public interface IPKImpuestoMunicipalBO : IPKManejaConcurrenciaBO { }
    public interface IMonedaBO : ITablaBO, IPKMonedaBO { }
    public interface IPKMonedaBO : IPKManejaConcurrenciaBO { }
    public interface IPlanillaFiscalBO : ITablaBO, IPKPlanillaFiscalBO { }
    public interface IPKPlanillaFiscalBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Pk_Co_Tab sits on the header entity and again on the row key, so both carry it.
    /// </summary>
    public interface ITabuladorIslrBO : ITablaConRenglonesBO<ITabuladorIslrRenglonBO>, IPKTabuladorIslrBO
    {
        string Pk_Co_Tab { get; set; }
    }
    public interface IPKTabuladorIslrBO : IPKManejaConcurrenciaBO { }
    public interface ITabuladorIslrRenglonBO : IRenglonesBO, IPKTabuladorIslrRenglonBO { }
    public interface IPKTabuladorIslrRenglonBO : IPKRenglonBO
    {
        string Pk_Co_Tab { get; set; }
    }
    public interface ITasaBO : ITablaConRenglonesBO<ITasaRenglonBO>, IPKTasaBO { }
    public interface IPKTasaBO : IPKManejaConcurrenciaBO { }
    public interface ITasaRenglonBO : IRenglonesBO, IPKTasaRenglonBO { }
    public interface IPKTasaRenglonBO : IPKRenglonBO { }
    public interface ITipoImpuestoMunBO : ITablaBO, IPKTipoImpuestoMunBO { }
    public interface IPKTipoImpuestoMunBO : IPKManejaConcurrenciaBO { }
    /// <summary>
    /// Rows are keyed by Pk_Cod_Impuesto plus the DateTime Pk_Fecha_Regis, so one tax code can have
    /// several rows that differ by date. System is imported for that DateTime.
    /// </summary>
    public interface IValorImpuestoBO : ITablaConRenglonesBO<IValorImpuestoRenglonBO>, IPKValorImpuestoBO
    {
        string Pk_Cod_Impuesto { get; set; }
    }
    public interface IPKValorImpuestoBO : IPKManejaConcurrenciaBO { }
    public interface IValorImpuestoRenglonBO : IRenglonesBO, IPKValorImpuestoRenglonBO { }
    public interface IPKValorImpuestoRenglonBO : IPKRenglonBO
    {
        string Pk_Cod_Impuesto { get; set; }
        DateTime Pk_Fecha_Regis { get; set; }
    }
}
