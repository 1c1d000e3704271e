namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Header with a single detail list and a separate list of removed lines.
    /// </summary>
    public interface ITablaConRenglonesBO<TObjRgl> : ITablaBO
    {
        #region Referencias
        /// <summary>
        /// Renglones sobrecargado en la clase
        /// </summary>
        IListaRenglonesBO<TObjRgl> Renglones { get; set; }
        /// <summary>
        /// Renglones eliminados
        /// </summary>
        IListaRenglonesBO<TObjRgl> RenglonesEliminados { get; set; }
        #endregion

        /// <summary>
        /// Resets the remembered old state of the line list.
        /// </summary>
        void ReiniciarObjetoViejoLista();

        /// <summary>
        /// Overloads: position only, position plus line, or line only.
        /// </summary>
        void AgregarListaRenglones(int iPos);
        void EliminarListaRenglones(TObjRgl renglon);
        /// <summary>
        /// Clona el obj con renglones
        /// </summary>
        ITablaConRenglonesBO<TObjRgl> ClonarConRenglones();

        void AgregarListaRenglones(int iPos, TObjRgl renglon);
        void AgregarListaRenglones(TObjRgl renglon);
        /// <summary>
        /// Inicializa lista Renglones
        /// </summary>
        void InicializarListaRenglones();

        #region Eventos
        /// <summary>
        /// Raised when the header key changes so the lines can update their keys.
        /// </summary>
        event DelegadoCambioCodigo EventCambioPK;
        #endregion
    }
}
