/*
 * Declares filter inputs: Avanzada and three string criteria, each beside an Aplica_ bool of the
 * same name, as Aplica_Riesgo beside Riesgo.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroCargoBO
    {

        #region Propiedades


        bool Avanzada { get; set; }


        string Co_Ocupacion { get; set; }
        string Co_Depart { get; set; }
        string Riesgo { get; set; }

        bool Aplica_Co_Ocupacion { get; set; }
        bool Aplica_Co_Depart { get; set; }
        bool Aplica_Riesgo { get; set; }


        #endregion
    }
}
