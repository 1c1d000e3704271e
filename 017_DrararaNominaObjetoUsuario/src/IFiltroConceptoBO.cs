/*
 * Declares filter inputs: Avanzada and four string criteria, each with an Aplica_ bool. Ejecutar
 * and Inhabilitado are typed as strings here, not as bools.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroConceptoBO

  {

        #region Propiedades


        bool Avanzada { get; set; }


        string Tipo { get; set; }
        string Ejecutar { get; set; }
        string Co_Tipo { get; set; }
        string Inhabilitado { get; set; }

        bool Aplica_Tipo { get; set; }
        bool Aplica_Ejecutar { get; set; }
        bool Aplica_Co_Tipo { get; set; }
        bool Aplica_Inhabilitado { get; set; }


        #endregion
    }
}
