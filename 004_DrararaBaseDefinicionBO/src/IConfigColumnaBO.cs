namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// One permission entry of a configured grid column.
    /// </summary>
    public interface IConfigColumnaBO
    {
        string Codigo { get; set; }

        bool Permitir { get; set; }

        string Descripcion { get; set; }

        string NombreGrid { get; set; }

        string Columna { get; set; }
    }
}
