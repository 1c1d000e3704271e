namespace Drarara.Base.DefinicionBO
{
    using System;

    /// <summary>
    /// Set-up of one screen control of a process: enabled state and default value, by tab and
    /// control type.
    /// </summary>
    public interface IConfigProcesoBO
    {
        String Name { get; set; }

        String NombreControl { get; set; }

        Boolean Habilitado { get; set; }

        String ValorDefecto { get; set; }

        TipoControlEnum TipoControl { get; set; }

        TabPageEnum Tab_Page { get; set; }
    }
}
