/*
 * Persistent key extended with the Pk_Co_AdiCampo string code.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IPKCampoAdicionalBO : IPKPersistenteBO
    {
        string Pk_Co_AdiCampo { get; set; }
    }
}
