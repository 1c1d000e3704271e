namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Key of a sub-line, a line hanging from a detail line; the line number comes through IPKRenglonBO.
    /// </summary>
    public interface IPKSubRenglonBO : IPKRenglonBO
    {
    }
}
