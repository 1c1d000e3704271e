/*
 * Table contract with two typed line lists, OBJRGL1 and OBJRGL2, each paired with its own list of
 * removed lines. The methods without a line argument name the list they act on. Those that take a
 * line are overloaded on its type, so both lists share one set of method names. EventCambioPK
 * raises key changes through DelegadoCambioCodigo.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface ITablaArboldeRenglonesBO<OBJRGL1, OBJRGL2> : ITablaBO
    {
        #region Referecias
        /// <summary>
        /// Renglones 1
        /// </summary>
        IListaRenglonesBO<OBJRGL1> Renglones1 { get; set; }
        IListaRenglonesBO<OBJRGL1> RenglonesEliminados1 { get; set; }
        /// <summary>
        /// Renglones 2
        /// </summary>
        IListaRenglonesBO<OBJRGL2> Renglones2 { get; set; }
        IListaRenglonesBO<OBJRGL2> RenglonesEliminados2 { get; set; }
        #endregion

        void ReiniciarObjetoViejoLista();

        void AgregarListaRenglones1(int iPos);
        void AgregarListaRenglones2(int iPos);

        /// <summary>
        /// When OBJRGL1 and OBJRGL2 are different types, overload resolution picks between these
        /// two by the static type of the argument.
        /// </summary>
        void EliminarListaRenglones(OBJRGL1 renglon);
        void EliminarListaRenglones(OBJRGL2 renglon);

        /// <summary>
        /// Clona el obj con renglones
        /// </summary>
        ITablaArboldeRenglonesBO<OBJRGL1, OBJRGL2> ClonarConRenglones();

        void AgregarListaRenglones(int iPos, OBJRGL1 renglon);

        void AgregarListaRenglones(int iPos, OBJRGL2 renglon);

        void AgregarListaRenglones(OBJRGL1 renglon);

        void AgregarListaRenglones(OBJRGL2 renglon);

        /// <summary>
        /// Inicializa lista Renglones1
        /// </summary>
        void InicializarListaRenglones1();

        /// <summary>
        /// Inicializa lista Renglones2
        /// </summary>
        void InicializarListaRenglones2();

        #region Eventos
        event DelegadoCambioCodigo EventCambioPK;

        #endregion
    }
}
