namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Tax unit date key on top of the persistent record key.
    /// </summary>
    public interface IPKUnidadTributariaBO : IPKPersistenteBO
    {
        System.DateTime Pk_Co_Fec { get; set; }
    }
}
