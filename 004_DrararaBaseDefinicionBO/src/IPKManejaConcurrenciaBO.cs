/*
 * Persistent key extended with the MarcaTiempo byte array that IManejaConcurrenciaBO binds.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IPKManejaConcurrenciaBO : IPKPersistenteBO
    {
        byte[] MarcaTiempo { get; set; }
    }
}
