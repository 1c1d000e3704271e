/*
 * Declares filter inputs: Avanzada and six string criteria, each with an Aplica_ bool. The flag
 * names drop inner underscores, so Estado_Civil pairs with Aplica_EstadoCivil and Nivel_Acad with
 * Aplica_NivelAcad.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroCandidatoBO

    {
        #region Propiedades


        bool Avanzada { get; set; }


        string Cedula { get; set; }
        string Genero { get; set; }
        string Estado_Civil { get; set; }
        string Nivel_Acad { get; set; }
        string Profesion { get; set; }
        string Estado { get; set; }

        bool Aplica_Cedula { get; set; }
        bool Aplica_Genero { get; set; }
        bool Aplica_EstadoCivil { get; set; }
        bool Aplica_NivelAcad { get; set; }
        bool Aplica_Profesion { get; set; }
        bool Aplica_Estado { get; set; }


        #endregion
    }
}
