/*
 * Holds an enum whose two members, Login and Password, name user parameters.
 */
namespace Drarara.Nomina.Data
{
    public static class GeneralD
    {
        public enum ParametrosUsuario
        {
            Login,
            Password
        }
    }
}
