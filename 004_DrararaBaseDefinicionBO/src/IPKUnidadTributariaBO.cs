namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Tax unit integer key on top of the persistent record key.
    /// </summary>
    public interface IPKUnidadTributariaBO : IPKPersistenteBO
    {
        int Pk_Uni_Fec { get; set; }
    }
}
