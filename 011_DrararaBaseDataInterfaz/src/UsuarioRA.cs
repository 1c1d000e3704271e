using System;
using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;
using Drarara.Base.Data.Interfaz.Interfaz;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Descripción breve de UsuarioRA
    /// </summary>
    public class UsuarioRA : BaseRA<IPKUsuarioBO, IUsuarioBO>, IUsuarioRA
    {
        /// <summary>
        /// Nombre de la DLL remota que contiene la entidad adicional
        /// Ejemplo: private const string nombreDll = "ReglaAplicacionDataRA.dll" Donde ReglaAplicacionDataRA.dll es el nombre de la Dll
        /// </summary>
        protected override string ObtenerDllLocalEntidad()
        {
            // This names the assembly for user rules. A blank value falls back to the shared
            // DllAdicionalData setting in BaseRA.
            return ConfiguradorDataInterfazRA.UsuarioDllLocalEntidadData;
        }

        /// <summary>
        ///  La otra Data llamada adicional
        ///  NombreProyecto.carpeta.NombreClase 
        ///  Ejemplo: private const string nombreEntidadAdicional = "Drarara.Seguridad.Data.ReglaAplicacionRA";
        ///  Donde Drarara.Seguridad.Data.ReglaAplicacionDataRA es el espacio de nombre que contiene la entidad de la Data
        /// </summary>
        protected override string ObtenerEntidadAdicional()
        {
            // The class named here must implement IUsuarioRA, not just IBaseRA. Otherwise every
            // authentication and profile hook below is skipped, even though the base get-object
            // hooks still run.
            return ConfiguradorDataInterfazRA.UsuarioEntidadAdicionalData;
        }

        /// <summary>
        /// Este método se encarga de Autenticar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Autenticar en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void AntesAutenticar(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // Unlike the base hooks, these user hooks have no try/catch. A rule exception reaches
            // the caller as it was thrown, not as a FaultException. The ref parameter lets the
            // rule replace the caller's entity object, not only modify it.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).AntesAutenticar(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Cambiar la contrsehna de un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Cambiar La contrsehna en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void AntesCambiarContrasehna(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // Password change rule: this is a no-op when no IUsuarioRA instance was loaded.
            // Because entidad is passed by ref, the caller must use the returned reference
            // afterwards.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).AntesCambiarContrasehna(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Actualizar la fecha del ultimo Logueo.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar La fecha del ultimo Logueo en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void AntesActualizarFechaUltimoLogueo(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // Last-login date rule: the entity may be swapped by the rule through ref. With no
            // rule instance, it is left untouched.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).AntesActualizarFechaUltimoLogueo(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Actualizar los intentos por si el usuario introduce la contrsehna mal varios intentos se le cierra el usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar Los intentos por si el usuario introduce la contrsehna mal varios intentos se le cierra el usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void AntesUsuarioActualizarNumeroIntentos(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // Failed-attempt counter rule: it runs before the data layer updates the count. The
            // rule may change or replace the entity that is about to be stored.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).AntesUsuarioActualizarNumeroIntentos(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Actualizar el estado del usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar El estado del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void AntesUsuarioActualizarEstadoUsuario(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // User state rule: it is skipped when the loaded type does not implement IUsuarioRA.
            // Any exception propagates unwrapped.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).AntesUsuarioActualizarEstadoUsuario(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Insertar la pista de el usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Insertar La pista de el usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void AntesInsertarPistaAutenticacion(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // Authentication trail rule: the rule can alter the entity before the trail is
            // written. Without an instance, nothing happens.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).AntesInsertarPistaAutenticacion(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Salvar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Salvar La pefil del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void AntesSalvarUsuarioPerfil(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // Profile save rule: a replaced entity, passed back through ref, is what the caller
            // continues with.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).AntesSalvarUsuarioPerfil(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Borrar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Borrar el perfil del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void AntesBorrarUsuarioPerfil(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // Profile delete rule: an exception thrown here reaches the caller unwrapped, unlike
            // in BaseRA.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).AntesBorrarUsuarioPerfil(ref entidad, token, connection);
            }
        }

        
        /// <summary>
        /// Este método se encarga de Autenticar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Autenticar en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void DespuesAutenticar(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // The "after" authentication hook is still given the entity by ref, so a rule can
            // replace the result the caller returns.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).DespuesAutenticar(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Cambiar la contrsehna de un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Cambiar La contrsehna en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void DespuesCambiarContrasehna(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // This runs after the password change. It follows the same null and type check as the
            // "before" hooks.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).DespuesCambiarContrasehna(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Actualizar la fecha del ultimo Logueo.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar La fecha del ultimo Logueo en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void DespuesActualizarFechaUltimoLogueo(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // This runs after the last-login update. With no IUsuarioRA instance, it is a no-op.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).DespuesActualizarFechaUltimoLogueo(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Actualizar los intentos por si el usuario introduce la contrsehna mal varios intentos se le cierra el usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar Los intentos por si el usuario introduce la contrsehna mal varios intentos se le cierra el usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void DespuesUsuarioActualizarNumeroIntentos(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // This runs after the attempt counter is updated. The rule may replace the entity
            // through ref.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).DespuesUsuarioActualizarNumeroIntentos(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Actualizar el estado del usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar El estado del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void DespuesUsuarioActualizarEstadoUsuario(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // This runs after the user state update. Exceptions are not wrapped in a
            // FaultException here.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).DespuesUsuarioActualizarEstadoUsuario(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Insertar la pista de el usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Insertar La pista de el usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void DespuesInsertarPistaAutenticacion(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // This runs after the authentication trail is inserted. It is skipped when no matching
            // rule instance was loaded.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).DespuesInsertarPistaAutenticacion(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Salvar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Salvar La pefil del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void DespuesSalvarUsuarioPerfil(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // This runs after the profile is saved. The caller must read entidad again, since the
            // rule may have replaced it.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).DespuesSalvarUsuarioPerfil(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Este método se encarga de Borrar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Borrar el perfil del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void DespuesBorrarUsuarioPerfil(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection)
        {
            // This runs after the profile is deleted. It follows the same no-op and exception
            // rules as the other user hooks.
            if (!object.Equals(_instancia, null) && _instancia is IUsuarioRA)
            {
                ((IUsuarioRA)_instancia).DespuesBorrarUsuarioPerfil(ref entidad, token, connection);
            }
        }

        /// <summary>
        /// Constructor de la DataInterfaz
        /// </summary>
        public UsuarioRA()
            : base()
        { 
        }
    }
}
