/*
 * Declares filter inputs: Avanzada plus Tipo and Co_Tipo, each paired with an Aplica_ bool.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroConstanteBO

    {
        #region Propiedades


        bool Avanzada { get; set; }


        string Tipo { get; set; }
        string Co_Tipo { get; set; }

        bool Aplica_Tipo { get; set; }
        bool Aplica_Co_Tipo { get; set; }


        #endregion
    }
}
