/*
 * Persistent user key: the user code together with a password string.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IPKUsuarioBO : IPKPersistenteBO
    {
        string Pk_Cod_Usuario { get; set; }
        string Pk_Password { get; set; }
    }
}
