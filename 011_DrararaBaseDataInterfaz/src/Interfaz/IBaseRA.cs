using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;

namespace Drarara.Base.Data.Interfaz.Interfaz
{
    /// <summary>
    /// Esta es la interface de la clase BaseRA
    /// </summary>
    public interface IBaseRA<PK, OBJ> where PK: IPKBaseBO
    {
        /// <summary>
        /// Metodo para saber si el assembly esta encontratdo 
        /// </summary>
        /// <returns></returns>
        bool isInstanciable();

        /// <summary>
        /// Este método se encarga de obtener una entidad de negocio, también usa los datos de la Entidad de Negocio para obtener los datos.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio parte para ser buscada desde la base de datos.</param>
        /// <param name="tokenBO"> Interface con la informacion del usuario logueado. </param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        /// <returns>Retorna una entidad de negocio(OBJ extends IBaseBO)</returns>
        OBJ AntesObtenerObjeto(PK objPk, OBJ entidad, IDrararaTokenBO tokenBO, SqlConnection connection);

        /// <summary>
        /// Este método se ejecuta después de obtener una entidad de negocio.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio parte para ser buscada desde la base de datos.</param>
        /// <param name="tokenBO"> Interface con la informacion del usuario logueado. </param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        void DespuesObtenerObjeto(OBJ entidad, IDrararaTokenBO tokenBO, SqlConnection connection);
    }

    
}
