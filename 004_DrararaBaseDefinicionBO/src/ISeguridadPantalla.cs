namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Per-screen permission set returned by IMapaBO.getSeguridadPantalla.
    /// </summary>
    public interface ISeguridadPantalla
    {
        /// <summary>
        /// Each flag enables one action on the screen; the trailing comments give the matching
        /// action names.
        /// </summary>
        bool ValorEntrada { get; set; }
        bool Navegacion { get; set; }
        bool Buscar { get; set; }
        bool Nuevo { get; set; }//Insertar
        bool Borrar { get; set; }//Eliminar
        bool Actualizar { get; set; }//Editar
        bool Imprimir { get; set; }//Visualizar
        bool ExportarRegistro { get; set; }//Exportar registro
        /// <summary>
        /// Ocultar Controles con informacion Administrativa
        /// </summary>
        bool InformacionAdministrativa { get; set; }
        /// <summary>
        /// Ocultar Controles con informacion Contable
        /// </summary>
        bool InformacionContable { get; set; }
        /// <summary>
        /// Ocultar Controles con informacion Contable Renglon
        /// </summary>
        bool InformacionContableRenglon { get; set; }
    }
}
