/*
 * Declares filter inputs: Avanzada, four string criteria and a same-named Aplica_ bool for each.
 * Historico is typed as a string here, not as a bool.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroCampoTrabajadorBO
    {

        #region Propiedades


        bool Avanzada { get; set; }


        string Tipo { get; set; }
        string Uso { get; set; }
        string Co_Tipo { get; set; }
        string Historico { get; set; }

        bool Aplica_Tipo { get; set; }
        bool Aplica_Uso { get; set; }
        bool Aplica_Co_Tipo { get; set; }
        bool Aplica_Historico { get; set; }

        #endregion
    }
}
