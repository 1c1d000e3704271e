namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Control types of a process configuration; each name is an element of the configuration XML
    /// under its tab (General/GridView holds the grid columns).
    /// </summary>
    public enum TipoControlEnum
    {
        GridView
    }
}
