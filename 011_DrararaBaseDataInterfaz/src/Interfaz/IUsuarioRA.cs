using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;

namespace Drarara.Base.Data.Interfaz.Interfaz
{
    /// <summary>
    /// Esta es la interface de la clase UsuarioRA
    /// </summary>
    public interface IUsuarioRA : IBaseRA<IPKUsuarioBO, IUsuarioBO>
    {
        /// <summary>
        /// Este método se encarga de Autenticar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Autenticar en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void AntesAutenticar(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Cambiar la contrsehna de un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Cambiar La contrsehna en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void AntesCambiarContrasehna(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Actualizar la fecha del ultimo Logueo.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar La fecha del ultimo Logueo en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void AntesActualizarFechaUltimoLogueo(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Actualizar los intentos por si el usuario introduce la contrsehna mal varios intentos se le cierra el usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar Los intentos por si el usuario introduce la contrsehna mal varios intentos se le cierra el usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void AntesUsuarioActualizarNumeroIntentos(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Actualizar el estado del usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar El estado del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void AntesUsuarioActualizarEstadoUsuario(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Insertar la pista de el usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Insertar La pista de el usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void AntesInsertarPistaAutenticacion(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Salvar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Salvar La pefil del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void AntesSalvarUsuarioPerfil(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Borrar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Borrar el perfil del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void AntesBorrarUsuarioPerfil(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        
        /// <summary>
        /// Este método se encarga de Autenticar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Autenticar en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void DespuesAutenticar(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Cambiar la contrsehna de un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Cambiar La contrsehna en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void DespuesCambiarContrasehna(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Actualizar la fecha del ultimo Logueo.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar La fecha del ultimo Logueo en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void DespuesActualizarFechaUltimoLogueo(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Actualizar los intentos por si el usuario introduce la contrsehna mal varios intentos se le cierra el usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar Los intentos por si el usuario introduce la contrsehna mal varios intentos se le cierra el usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void DespuesUsuarioActualizarNumeroIntentos(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Actualizar el estado del usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Actualizar El estado del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void DespuesUsuarioActualizarEstadoUsuario(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Insertar la pista de el usuario.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Insertar La pista de el usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void DespuesInsertarPistaAutenticacion(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Salvar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Salvar La pefil del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void DespuesSalvarUsuarioPerfil(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

        /// <summary>
        /// Este método se encarga de Borrar un UsuarioBO.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio que se va a utilizar para Borrar el perfil del usuario en la base de datos.</param>
        /// <param name="token">Datos del usuario en curso</param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void DespuesBorrarUsuarioPerfil(ref IUsuarioBO entidad, IDrararaTokenBO token, SqlConnection connection);

    }
}
