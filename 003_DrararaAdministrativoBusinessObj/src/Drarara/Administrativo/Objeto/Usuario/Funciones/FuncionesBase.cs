// Stand-in for FuncionesBase of Drarara.Administrativo.Objeto.Usuario, the user-object assembly that the
// integration rules are compiled against at run time (see CompiladorCliente/CompiladorServidor) and that
// this repository does not hold. In this part it is only carried by ParametrosConstructorBO and handed
// to the rules (ObtenerParametrosReglaInt), so it declares no members of its own.
namespace Drarara.Administrativo.Objeto.Usuario.Funciones
{
    public class FuncionesBase
    {
    }
}
