/*
 * Reads a user's mapa as one string and overrides TablaD members with procedure names for insert,
 * delete, update, search and navigation. ObtenerMapa and ObtenerMapaUserW each call one stored
 * procedure on the master-profit connection, passing the token's user and company and the given
 * product. They differ only in whether the password or the AdLogin goes with the user code.
 * ObtenerGenericoNavegacion instead connects with the token itself, builds its command through
 * ArmarSqlCommandFromObject and hands the reading to ExecuteReaderNavegacion. SQL errors in the
 * static methods become FaultException<DrararaDataExcepcion>, with timeouts in their own category.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Drarara.Base.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

using Drarara.Base.Data.Interfaz;
namespace Drarara.Base.Data
{
    /// <summary>
    /// The instance overrides feed TablaD, while the two static methods work without an instance.
    /// </summary>
    public sealed class MapaD : TablaD<IPKMapaBO, IMapaBO, MapaBO, MapaD, MapaRA>
    {

        public static string ObtenerMapa(IDrararaTokenBO token,string producto)
        {
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(token.ObtenerTokenMasterProfit()))
            {
                SqlCommand command = new SqlCommand
                {
                    CommandType = CommandType.StoredProcedure,
                    CommandText = "pObtenerMapaUsuario",
                    CommandTimeout = Configurador.TiempoEsperaCommand,
                    Connection = conn
                };
                try
                {
                    // The parameters are fixed-length Char with explicit sizes of 6, 15, 20 and 6.
                    // A value longer than its size is cut to that size when sent rather than
                    // raising an error.
                    command.Parameters.Add("@sUsuario", SqlDbType.Char, 6).Value = token.Usuario.Pk_Cod_Usuario;
                    command.Parameters.Add("@sPassword", SqlDbType.Char, 15).Value = token.Usuario.Pk_Password;
                    command.Parameters.Add("@sEmpresa", SqlDbType.Char, 20).Value = token.Empresa.Cod_Empresa;
                    command.Parameters.Add("@sProducto", SqlDbType.Char, 6).Value = producto;
                    try
                    {
                        // The first column of the first row is returned as text. The finally block
                        // disposes the command whether this returns or throws.
                        return command.ExecuteScalar().ToString();
                    }
                    catch (SqlException x)
                    {
                        // -2 is the client timeout and gets its own category; every other SQL
                        // error number becomes a generic data fault.
                        int line = x.Number;
                        if (line == -2)
                        {
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, x), "Excepción WFC: ObtenerMapa()");
                        }
                        throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, x), "Excepción WFC: ObtenerMapa()");
                    }
                }
                finally
                {
                    if (command != null)
                    {
                        ((IDisposable)command).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Procedure names for TablaD's insert, delete, update, search and navigation operations;
        /// each override returns a fixed name.
        /// </summary>
        protected override string NombreSpInsertar()
        {
            return "pInsertarMapaAdmi";
        }

        protected override string NombreSpEliminar()
        {
            return "pEliminarMapaAdmi";
        }

        protected override string NombreSpActualizar()
        {
            return "pActualizarMapaAdmi";
        }

        protected override string NombreSpBuscar()
        {
            return "pSeleccionarMapa";
        }

        protected override string NombreSpNavegacion()
        {
            return "pObtenerTablaStrMapa";
        }

        /// <summary>
        /// Builds the navigation command from the key on a connection from the caller's token, not
        /// from the master-profit token that the static methods use.
        /// </summary>
        protected override IPKMapaBO ObtenerGenericoNavegacion(IPKBaseBO objPk, AuxiliarDefinicionBOBase.BusquedaTabla tipoBusqueda, IDrararaTokenBO objDraraRaTokenBo)
        {
            using (SqlConnection objConn = SqldatabaseSingleton.GetConexion(objDraraRaTokenBo))
            {
                using (SqlCommand sqlCommand = ArmarSqlCommandFromObject<IPKBaseBO>(DefinicionBO.DatabaseTableATR.SqlCommandOperation.Navegacion, objPk, objConn, true))
                {
                    // @iTipo carries the tipoBusqueda value. @sProducto must already exist on the
                    // built command, because the name indexer throws IndexOutOfRangeException for
                    // a missing parameter. Its value is replaced with the product of the token's
                    // company, whatever the key held.
                    sqlCommand.Parameters.AddWithValue("@iTipo", tipoBusqueda);
                    sqlCommand.Parameters["@sProducto"].Value = objDraraRaTokenBo.Empresa.Producto;
                    // Returns from inside both using blocks, so the command and the connection are
                    // disposed only after ExecuteReaderNavegacion finishes.
                    return ExecuteReaderNavegacion(objPk, sqlCommand);
                }
            }
        }

        public static string ObtenerMapaUserW(IDrararaTokenBO token, string producto)
        {
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(token.ObtenerTokenMasterProfit()))
            {
                SqlCommand command = new SqlCommand
                {
                    CommandType = CommandType.StoredProcedure,
                    CommandText = "pObtenerMapaUsuarioUserW",
                    CommandTimeout = Configurador.TiempoEsperaCommand,
                    Connection = conn
                };
                try
                {
                    // Same call shape as ObtenerMapa, but AdLogin (up to 30 characters) takes the
                    // place of the password, so no password is sent.
                    command.Parameters.Add("@sUsuario", SqlDbType.Char, 6).Value = token.Usuario.Pk_Cod_Usuario; 
                    command.Parameters.Add("@sAdLogin", SqlDbType.Char, 30).Value = token.Usuario.AdLogin;
                    command.Parameters.Add("@sEmpresa", SqlDbType.Char, 20).Value = token.Empresa.Cod_Empresa;
                    command.Parameters.Add("@sProducto", SqlDbType.Char, 6).Value = producto;
                    try
                    {
                        // As in ObtenerMapa, the first column of the first row comes back as text
                        // and the command is disposed in the finally block.
                        return command.ExecuteScalar().ToString();
                    }
                    catch (SqlException x)
                    {
                        int line = x.Number;
                        if (line == -2)
                        {
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, x), "Excepción WFC: ObtenerMapa()");
                        }
                        throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, x), "Excepción WFC: ObtenerMapa()");
                    }
                }
                finally
                {
                    if (command != null)
                    {
                        ((IDisposable)command).Dispose();
                    }
                }
            }
        }
    }
}
