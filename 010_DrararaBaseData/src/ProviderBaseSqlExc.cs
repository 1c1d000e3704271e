namespace Drarara.Base.Data
{
    /// <summary>
    /// SQL Server error numbers (SqlException.Number) that the data classes tell apart; the same
    /// numbers PersistenteD and TablaProcD test as literals.
    /// </summary>
    public enum ProviderBaseSqlExc
    {
        Timeout = -2,
        DuplicateKeyInIndex = 2601,
        DuplicateKeyInIndexWithIgnoreDup = 2627,
        ReferenceConstraintMatch = 547,
        UpdateDeleteExists = 44446,
        ConversionErrorWhenTryingMoveSmallDatetimeToDateField = 296
    }
}
