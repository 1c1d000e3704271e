namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Key of MPIDIOMA.
    /// </summary>
    public interface IPKIdiomaBO : IPKPersistenteBO
    {
        string Pk_Co_Idioma { get; set; }
    }
}
