namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Key contract of every stored record; the key interfaces of the tables derive from it.
    /// </summary>
    public interface IPKPersistenteBO : IPKBaseBO
    {
    }
}
