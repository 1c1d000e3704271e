/*
 * Static user rules built on TablaDataBOR. Each method hands the user object and the caller's
 * token straight to a UsuarioD static method, with no logic of its own. Only authentication and
 * the password change also pass a custom SqlCommandOperation value. The rest call UsuarioD without
 * one.
 */
using Drarara.Base.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjectsRules
{
    public sealed class UsuarioBOR : TablaDataBOR<UsuarioBOR, IPKUsuarioBO, IUsuarioBO, UsuarioRA, UsuarioBO, UsuarioD>
    {
        /// <summary>
        /// Returns UsuarioD's result unchanged and passes Personalizado1 as the operation.
        /// </summary>
        public static bool UsuarioAutenticar(IUsuarioBO usuario, IDrararaTokenBO tokenBO)
        {
            return UsuarioD.UsuarioAutenticar(usuario, tokenBO, SqlCommandOperation.Personalizado1);
        }

        /// <summary>
        /// Passes Personalizado2, which is distinct from the Personalizado1 that authentication
        /// uses.
        /// </summary>
        public static void UsuarioCambiarContrasehna(IUsuarioBO usuario, IDrararaTokenBO tokenBO)
        {
            UsuarioD.UsuarioCambiarContrasenha(usuario, tokenBO, SqlCommandOperation.Personalizado2);
        }

        public static void UsuarioActualizarFechaUltimoLogueo(IUsuarioBO usuario, IDrararaTokenBO tokenBO)
        {
            UsuarioD.UsuarioActualizarFechaUltimoLogueo(usuario, tokenBO);
        }

        /// <summary>
        /// The reiniciar flag is forwarded untouched, and what it selects is decided inside
        /// UsuarioD.
        /// </summary>
        public static void UsuarioActualizarNumeroIntentos(IUsuarioBO usuario, IDrararaTokenBO tokenBO, bool reiniciar)
        {
            UsuarioD.UsuarioActualizarNumeroIntentos(usuario, tokenBO, reiniciar);
        }

        /// <summary>
        /// estado is not checked here, so any char reaches UsuarioD as given.
        /// </summary>
        public static void UsuarioActualizarEstadoUsuario(IUsuarioBO usuario, char estado, IDrararaTokenBO tokenBO)
        {
            UsuarioD.UsuarioActualizarEstadoUsuario(usuario, estado, tokenBO);
        }

        public static void UsuarioInsertarPistaAutenticacion(IUsuarioBO usuario, IDrararaTokenBO tokenBO)
        {
            UsuarioD.InsertarPistaAutenticacion(usuario, tokenBO);
        }

        /// <summary>
        /// Profile save and delete both hand the whole user object to UsuarioD, which decides which
        /// profile rows are written or removed.
        /// </summary>
        public static void UsuarioSalvarUsuarioPerfil(IUsuarioBO usuario, IDrararaTokenBO tokenBO)
        {
            UsuarioD.SalvarUsuarioPerfil(usuario, tokenBO);
        }

        public static void UsuarioBorrarUsuarioPerfil(IUsuarioBO usuario, IDrararaTokenBO tokenBO)
        {
            UsuarioD.BorrarUsuarioPerfil(usuario, tokenBO);
        }
    }
}
