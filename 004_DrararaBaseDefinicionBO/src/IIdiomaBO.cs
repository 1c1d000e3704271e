namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Language of the texts (MPIDIOMA).
    /// </summary>
    public interface IIdiomaBO : IBaseBO
    {
        string Pk_Co_Idioma { get; set; }

        string Co_Idioma { get; }

        string Des_Idioma { get; set; }
    }
}
