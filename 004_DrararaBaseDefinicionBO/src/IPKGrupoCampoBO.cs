/*
 * Persistent key extended with the Pk_Co_AdiGrupo string code.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IPKGrupoCampoBO : IPKPersistenteBO
    {
        string Pk_Co_AdiGrupo { get; set; }
    }
}
