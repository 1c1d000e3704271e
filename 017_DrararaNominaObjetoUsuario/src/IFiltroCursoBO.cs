/*
 * Declares filter inputs: Avanzada and three strings, Co_TipoCurso, AsistenteGrupo and Modalidad.
 * Each string is paired with an Aplica_ bool of the same name.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroCursoBO
    {
        #region Propiedades


        bool Avanzada { get; set; }


        string Co_TipoCurso { get; set; }
        string AsistenteGrupo { get; set; }
        string Modalidad { get; set; }

        bool Aplica_Co_TipoCurso { get; set; }
        bool Aplica_AsistenteGrupo { get; set; }
        bool Aplica_Modalidad { get; set; }


        #endregion
    }
}
