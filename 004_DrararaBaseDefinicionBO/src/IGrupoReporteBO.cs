namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Report group of a product (MPGRUPOS_REP).
    /// </summary>
    public interface IGrupoReporteBO : IBaseBO
    {
        string Pk_Co_Grupo { get; set; }

        string Descripcion { get; set; }

        string Tipo_Reporte { get; set; }

        string Pk_Producto { get; set; }
    }
}
