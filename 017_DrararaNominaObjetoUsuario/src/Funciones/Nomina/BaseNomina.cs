/*
 * Declares an empty subclass of FuncionesBase that adds no members of its own.
 */
namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
    public class BaseNomina : FuncionesBase
    {
    }
}
