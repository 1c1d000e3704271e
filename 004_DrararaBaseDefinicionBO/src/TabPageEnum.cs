namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Tabs of a process configuration; each name is an element of the configuration XML, whose
    /// grids are read under General/GridView and whose Adicional tab holds the rules.
    /// </summary>
    public enum TabPageEnum
    {
        General,
        Adicional
    }
}
