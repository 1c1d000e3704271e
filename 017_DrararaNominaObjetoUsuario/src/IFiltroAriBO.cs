/*
 * Declares filter inputs: an Avanzada flag, five string criteria and five bool flags whose names
 * start with Aplica_ and follow the criteria, as Aplica_Cedula beside Cedula.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroAriBO

    {

        #region Propiedades


        bool Avanzada { get; set; }


        string Co_Emp { get; set; }
        string Cedula { get; set; }
        string Rif { get; set; }
        string Nac { get; set; }
        string Anho_Gravable { get; set; }

        bool Aplica_Co_Emp { get; set; }
        bool Aplica_Cedula { get; set; }
        bool Aplica_Rif { get; set; }
        bool Aplica_Nac { get; set; }
        bool Aplica_Anho { get; set; }


        #endregion
    }
}
