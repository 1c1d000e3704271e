namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Delegado que se dispara cuando cambia el filtro.
    /// </summary>
    public delegate void CambioFiltro();

    /// <summary>
    /// Delegado que se dispara cuando cambia el código (primary key) de un objeto.
    /// </summary>
    public delegate void DelegadoCambioCodigo(object valor, string nombrePK);
}
