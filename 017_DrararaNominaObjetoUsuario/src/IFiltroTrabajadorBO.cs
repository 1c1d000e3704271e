/*
 * Declares filter inputs: Avanzada and six string criteria, such as Codigo_Cargo, Co_Cont and
 * Cedula, each with a same-named Aplica_ bool. This filter has no date criteria.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroTrabajadorBO
    {

        #region Propiedades


        bool Avanzada { get; set; }


        string Codigo_Cargo { get; set; }
        string Co_Cont { get; set; }
        string Co_Depart { get; set; }
        string Co_Ubicacion { get; set; }
        string Supervisor { get; set; }
        string Cedula { get; set; }

        bool Aplica_Codigo_Cargo { get; set; }
        bool Aplica_Co_Cont { get; set; }
        bool Aplica_Co_Depart { get; set; }
        bool Aplica_Co_Ubicacion { get; set; }
        bool Aplica_Supervisor { get; set; }
        bool Aplica_Cedula { get; set; }


        #endregion
    }
}
