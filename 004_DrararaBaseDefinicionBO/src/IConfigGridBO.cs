/*
 * Describes how one grid column of a process screen is shown, edited, sized and placed. It also
 * carries the permission entries (IConfigColumnaBO) for that column.
 */
namespace Drarara.Base.DefinicionBO
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Set-up of one grid column of a process screen.
    /// </summary>
    public interface IConfigGridBO
    {
        string Columna { get; set; }

        string FieldName { get; set; }

        Boolean Visible { get; set; }

        Boolean Editable { get; set; }

        int Ancho { get; set; }

        string PosicionGrid { get; set; }

        string GridOriginal { get; set; }

        string NombreGrid { get; set; }

        List<IConfigColumnaBO> ListConfigColumnas { get; set; }
    }
}
