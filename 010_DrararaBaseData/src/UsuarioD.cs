/*
 * Reads and writes user account data for a WCF service layer, against the master database named by
 * the caller's token. It covers authentication, last-login stamping, status and failed-attempt
 * updates, password change, and per-company profile insert and delete. It also writes an audit
 * record of each login and returns product-filtered lists of companies and maps. Each static
 * method builds its own connection and command inside using blocks, so calls share no connection
 * or command state. Statement methods turn SqlException numbers into DrararaDataExcepcion codes
 * inside FaultException, and row-count checks raise faults of their own that pass out unchanged.
 * The protected overrides only hand fixed stored procedure names to the generic TablaD base.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionError;
using Drarara.Base.ExcepcionWCF;


namespace Drarara.Base.Data
{
    /// <summary>
    /// This class holds the data access for user accounts: authentication, login date, status,
    /// failed attempts, password change, company profiles, and the company and map lookups per
    /// product. Every method opens its connection from the token's master connection data and turns
    /// SQL errors into FaultException&lt;DrararaDataExcepcion&gt; for WCF callers.
    /// </summary>
    public sealed class UsuarioD : TablaD<IPKUsuarioBO, IUsuarioBO, UsuarioBO, UsuarioD, Interfaz.UsuarioRA>
    {
        /// <summary>
        /// Método de Autenticación del Usuario.
        /// </summary>
        /// <param name="objPk">Objeto que contiene los datos del usuario</param>
        /// <returns>bool</returns>
        public static bool UsuarioAutenticar(IPKUsuarioBO objPk, IDrararaTokenBO objDraraRaTokenBO, SqlCommandOperation tipoOperacion)
        {
            // No Open call appears in this method, and ExecuteScalar needs an open connection, so
            // this relies on GetConexion returning one that is already open. If the connection is
            // closed, the resulting InvalidOperationException is caught by the general handler
            // below and wrapped as ExcepcionData.
            using (var objConexion    = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO.ObtenerTokenMasterProfit()))
            using (var objSqlCommand  = new SqlCommand("pAutenticarUsuario", objConexion)
                                        {
                                            CommandType = CommandType.StoredProcedure,
                                            CommandTimeout = Configurador.TiempoEsperaCommand
                                        })
                try
                {
                   

                        // pAutenticarUsuario is also the name returned by NombreSpPersonalizado1.
                        // Renaming the procedure, or these parameter names, means changing both
                        // places.
                        objSqlCommand.Parameters.Add("@sUsuario", SqlDbType.Char).Value = objPk.Pk_Cod_Usuario;
                        objSqlCommand.Parameters.Add("@sPassword", SqlDbType.Char).Value = objPk.Pk_Password;
                        
                        // Only the first column of the first row is read. The login is accepted
                        // only when that value is exactly 1, so 0, 2 or any other integer returns
                        // false rather than a fault.
                        int retorno;
                        try
                        {
                            // The unboxing cast needs a boxed int. No row gives null and a NULL
                            // column gives DBNull, and either one makes the cast throw, as would a
                            // bigint or bit result. The general catch below wraps these as
                            // ExcepcionData.
                            retorno = (int)objSqlCommand.ExecuteScalar();
                            return (retorno == 1);
                        }
                        catch (SqlException oSqlEx)
                        {
                            // Error -2 is the client-side command timeout and gets its own code,
                            // so callers can tell a slow server from a failed statement. Every
                            // other number becomes ExcepcionData, because this method has no key,
                            // constraint or truncation cases.
                            switch (oSqlEx.Number)
                            {
                                case -2: // Command TimeOut
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, oSqlEx),
                                                "Excepción WFC en UsuarioAutenticar()");
                                  
                                default:
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oSqlEx),
                                                "Excepción WFC en UsuarioAutenticar()");
                            }
                        }
                        catch (Exception oEx)
                        {
                             // Handles non-SQL failures such as the cast above. The
                             // FaultExceptions thrown inside the SqlException handler are not
                             // caught here, because sibling catch clauses never see exceptions
                             // raised by each other.
                             throw new FaultException<DrararaDataExcepcion>(
                                                                   new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oEx),
                                                                   "Excepción WCF en UsuarioAutenticar()");
                        }
                    
                }
                finally
                {
                }
        }

        /// <summary>
        /// Metodo para actualizar la fecha del ultimo logueo.
        /// </summary>
        /// <param name="objPk"></param>
        /// <returns></returns>
        public static bool UsuarioActualizarFechaUltimoLogueo(IPKUsuarioBO objPk, IDrararaTokenBO objDraraRaTokenBO)
        {
            // Stamps the last-login date for one user code through pActualizarFechaUltimoLogueo.
            // The result depends only on the affected-row count, and every other outcome leaves as
            // an exception.
            using (var objConexion    = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO.ObtenerTokenMasterProfit()))
            using (var objSqlCommand  = new SqlCommand("pActualizarFechaUltimoLogueo", objConexion)
                                        {
                                            CommandText = "pActualizarFechaUltimoLogueo",
                                            CommandType = CommandType.StoredProcedure,
                                            CommandTimeout = Configurador.TiempoEsperaCommand
                                        })
            
                try
                {
                   

                        objSqlCommand.Parameters.Add("@sPkUsuario", SqlDbType.VarChar).Value = objPk.Pk_Cod_Usuario;
                       


                        int retorno;

                        // Only SqlException is caught in this method. Any other exception, such as
                        // an InvalidOperationException from a closed connection, leaves unwrapped.
                        try
                        {
                            // ExecuteNonQuery returns the affected-row count the procedure
                            // reports. Zero raises ExcepcionDataOperacionInvalida and exactly 1
                            // returns true. A count above 1, or -1 when the procedure runs with
                            // SET NOCOUNT ON, returns false without a fault.
                            retorno = objSqlCommand.ExecuteNonQuery();
                            if (retorno == 0)
                            {
                                // This FaultException is not a SqlException, so it passes the
                                // catch below untouched and reaches the caller as thrown.
                                throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida), 
                                        "Excepción WCF en UsuarioActualizarFechaUltimoLogueo()");
                            }

                            return retorno == 1;
                        }
                        catch (SqlException oSqlEx)
                        {
                            // Each SQL error number maps to a DrararaDataExcepcion code, and
                            // numbers not listed fall to ExcepcionData. The same table is repeated
                            // in the status, attempts, password and profile-save methods, so a new
                            // mapping must be added in each of them.
                            switch (oSqlEx.Number)
                            {
                                case -2: // Command TimeOut
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, oSqlEx),
                                                "Excepción WCF en UsuarioActualizarFechaUltimoLogueo()");
                                 
                                case 2627: // Primary Key Violation
                                case 2601: // Primary Key Violation
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataPrimaryKey, oSqlEx),
                                                "Excepción WCF en UsuarioActualizarFechaUltimoLogueo()");
                                case 547: // Foreign Key Violation
                                case 44446: // Foreign Key Violation
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, oSqlEx),
                                                "Excepción WCF en UsuarioActualizarFechaUltimoLogueo()");
                                case 8152: // Cadena Muy Larga
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataCadenaTruncada, oSqlEx),
                                                "Excepción WCF en UsuarioActualizarFechaUltimoLogueo()");
                                default:
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oSqlEx),
                                                "Excepción WCF en UsuarioActualizarFechaUltimoLogueo()");
                            }
                        }
                    
                }
                finally
                {
                }
        }

        /// <summary>
        /// Metodo para actualizar el estado de el usuario.
        /// </summary>
        /// <param name="objPk"></param>
        /// <param name="estado"></param>
        /// <returns></returns>
        public static bool UsuarioActualizarEstadoUsuario(IPKUsuarioBO objPk, char estado, IDrararaTokenBO objDraraRaTokenBO)
        {
            // Writes the single character given in estado as the user's new status through
            // pActualizarEstadoUsuario. What each character means is settled by the procedure, not
            // here.
            using (var objConexion = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO.ObtenerTokenMasterProfit()))
            using (var objSqlCommand = new SqlCommand("pActualizarEstadoUsuario", objConexion)
                                        {
                                            CommandText = "pActualizarEstadoUsuario",
                                            CommandType = CommandType.StoredProcedure,
                                            CommandTimeout = Configurador.TiempoEsperaCommand
                                        })
                try
                {
                    // The user code goes as Char here, while the last-login and attempts updates
                    // send it as VarChar.
                    objSqlCommand.Parameters.Add("@sPkUsuario", SqlDbType.Char).Value   = objPk.Pk_Cod_Usuario;
                    objSqlCommand.Parameters.Add("@sEstado", SqlDbType.Char).Value      = estado;

                    int retorno;
                    try
                    {
                        // The row-count rule matches the last-login update: 0 raises a fault, 1
                        // returns true, and any other count returns false.
                        retorno = objSqlCommand.ExecuteNonQuery();
                        if (retorno == 0)
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida),
                                        "Excepción WCF en UsuarioActualizarEstadoUsuario()");
                        }
                        return retorno == 1;
                    }
                    catch (SqlException oSqlEx)
                    {
                        // This is the same mapping as UsuarioActualizarFechaUltimoLogueo; only the
                        // fault message names this method.
                        switch (oSqlEx.Number)
                        {
                            case -2: // Command TimeOut
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, oSqlEx),
                                            "Excepción WFC en UsuarioActualizarEstadoUsuario()");
                                
                            case 2627: // Primary Key Violation
                            case 2601: // Primary Key Violation
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataPrimaryKey, oSqlEx),
                                            "Excepción WCF en UsuarioActualizarEstadoUsuario()");
                            case 547: // Foreign Key Violation
                            case 44446: // Foreign Key Violation
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, oSqlEx),
                                            "Excepción WCF en UsuarioActualizarEstadoUsuario()");
                            case 8152: // Cadena Muy Larga
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataCadenaTruncada, oSqlEx),
                                            "Excepción WCF en UsuarioActualizarEstadoUsuario()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oSqlEx),
                                            "Excepción WCF en UsuarioActualizarEstadoUsuario()");
                        }
                    }
                    
                }
                finally
                {
                }
        }

        /// <summary>
        /// Metodo para actualizar el numero de intentos de el usuario.
        /// </summary>
        /// <param name="objPk"></param>
        /// <param name="reiniciar"></param>
        /// <returns></returns>
        public static bool UsuarioActualizarNumeroIntentos(IPKUsuarioBO objPk, IDrararaTokenBO objDraraRaTokenBO, bool reiniciar)
        {
            // Updates the failed-attempt count for one user through pActualizarNumeroIntentos.
            // Only SqlException is translated here; other exceptions pass out as they are.
            using (var objConexion    = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO.ObtenerTokenMasterProfit()))
            using (var objSqlCommand  = new SqlCommand("pActualizarNumeroIntentos", objConexion)
                {
                    CommandText = "pActualizarNumeroIntentos",
                    CommandType = CommandType.StoredProcedure,
                    CommandTimeout = Configurador.TiempoEsperaCommand
                })
            
                try
                {
                    objSqlCommand.Parameters.Add("@sPkUsuario", SqlDbType.VarChar).Value = objPk.Pk_Cod_Usuario;
                    // The reiniciar flag goes as a Bit, with true sent as 1 and false as 0. What
                    // each value does to the stored count is decided inside
                    // pActualizarNumeroIntentos.
                    objSqlCommand.Parameters.Add("@sReiniciar", SqlDbType.Bit).Value = reiniciar;

                    int retorno;

                    try
                    {
                        // An update reporting 0 rows faults before the comparison, so a false
                        // return from this method always means a count other than 0 and 1.
                        retorno = objSqlCommand.ExecuteNonQuery();
                        if (retorno == 0)
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida),
                                        "Excepción WCF en UsuarioActualizarNumeroIntentos()");
                        }
                        return retorno == 1;
                    }
                    catch (SqlException oSqlEx)
                    {
                        switch (oSqlEx.Number)
                        {
                            case -2: // Command TimeOut
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, oSqlEx),
                                            "Excepción WFC en UsuarioActualizarNumeroIntentos()");

                            case 2627: // Primary Key Violation
                            case 2601: // Primary Key Violation
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataPrimaryKey, oSqlEx),
                                            "Excepción WCF en  UsuarioActualizarNumeroIntentos()");
                            case 547: // Foreign Key Violation
                            case 44446: // Foreign Key Violation
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, oSqlEx),
                                            "Excepción WCF en UsuarioActualizarNumeroIntentos()");
                            case 8152: // Cadena Muy Larga
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataCadenaTruncada, oSqlEx),
                                            "Excepción WCF en UsuarioActualizarNumeroIntentos()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oSqlEx),
                                            "Excepción WCF en UsuarioActualizarNumeroIntentos()");
                        }
                    }
                   
                }
                finally
                {
                }
        }

        /// <summary>
        /// Changes a password in two steps on one connection. First it reads the expiry settings
        /// from MpSecurityConfig, then it calls pCambiarContrasenhaUsuario with a day count or
        /// NULL, the new password and the user code. Nothing is returned: exactly one affected row
        /// is success, and every other outcome is reported by throwing.
        /// </summary>
        public static void UsuarioCambiarContrasenha(IPKUsuarioBO objPk, IDrararaTokenBO objDraraRaTokenBO, SqlCommandOperation tipoOperacion)
        {
            using (var objConexion = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO.ObtenerTokenMasterProfit()))
            {
                {
                    try
                    {
                        // Both values are assigned from the settings row before the procedure
                        // call. The method cannot reach the second command without them, since an
                        // empty table throws first.
                        bool vencimiento;
                        int dias;
                        
                        using (SqlCommand objSqlCommand = new SqlCommand())
                        {
                            // Only the first row of MpSecurityConfig is read and any further rows
                            // are ignored, so the table acts as a single settings row.
                            objSqlCommand.CommandText       = "SELECT Dias_venci,Vencimiento FROM MpSecurityConfig;";
                            objSqlCommand.CommandType       = CommandType.Text;
                            objSqlCommand.Connection        = objConexion;
                            objSqlCommand.CommandTimeout    = Configurador.TiempoEsperaCommand;                              

                            // The reader is disposed before the second command runs on the same
                            // connection. A SqlConnection without MARS allows only one open reader
                            // at a time, so the procedure call would otherwise fail.
                            using (var objRdrTabla = objSqlCommand.ExecuteReader())
                            {
                                // An empty MpSecurityConfig raises ExcepcionDataParametroInvalido.
                                // Being a FaultException, it is caught by neither the SqlException
                                // nor the InvalidOperationException handler below.
                                if (Equals(objRdrTabla, null) || !objRdrTabla.Read())
                                {
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(
                                                        DataExcepcion.ExcepcionDataParametroInvalido,
                                                        "Excepción en UsuarioCambiarContrasenha."),
                                                        "Excepción WCF");
                                }
                                // A NULL in either column arrives as DBNull, and Convert then
                                // throws InvalidCastException, which no catch block in this method
                                // handles.
                                vencimiento = Convert.ToBoolean(objRdrTabla["Vencimiento"]);
                                dias        = Convert.ToInt32(objRdrTabla["Dias_venci"]);
                            }
                        }
                       

                        // This second command reuses the open connection; it gets no new one.
                        using (SqlCommand objSqlCommand = new SqlCommand())
                        {
                            objSqlCommand.CommandText = "pCambiarContrasenhaUsuario";
                            objSqlCommand.CommandType = CommandType.StoredProcedure;
                            objSqlCommand.Connection = objConexion;
                            objSqlCommand.CommandTimeout = Configurador.TiempoEsperaCommand;

                            // Expiry days are sent only when expiry is on and the count is
                            // positive. For example, Vencimiento 1 with Dias_venci 30 sends 30.
                            // Vencimiento 0 with 30, or Vencimiento 1 with 0 or -5, sends NULL.
                            if ((dias > 0) && (vencimiento!=false))
                            {
                                objSqlCommand.Parameters.Add("@sDias", SqlDbType.Int).Value = dias;

                            }
                            else
                            {
                                objSqlCommand.Parameters.Add("@sDias", SqlDbType.Int).Value = DBNull.Value;
                            }

                            // pCambiarContrasenhaUsuario is also returned by
                            // NombreSpPersonalizado2, so a rename of the procedure or its
                            // parameters touches both.
                            objSqlCommand.Parameters.Add("@sPassword", SqlDbType.VarChar).Value = objPk.Pk_Password;
                            objSqlCommand.Parameters.Add("@sCod_Usuario", SqlDbType.VarChar).Value = objPk.Pk_Cod_Usuario;

                            // Zero affected rows raises OperacionInvalida and 1 is success. Any
                            // other value, including -1 under SET NOCOUNT ON or a count above 1,
                            // raises ParametroInvalido with its own message.
                            int retorno = objSqlCommand.ExecuteNonQuery();
                            if (retorno == 0)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida),
                                            "Excepción WCF en UsuarioCambiarContrasenha()");
                            }
                            if (retorno == 1)
                            {
                                // Exito
                            }
                            else
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(
                                                    DataExcepcion.ExcepcionDataParametroInvalido,
                                                    "Excepción general producida al Cambiar Contraseña."),
                                            "Excepción WCF en UsuarioCambiarContrasenha()");
                            }
                        }
                    }
                    catch (SqlException oSqlEx)
                    {
                        // Both the settings query and the procedure call run inside this try, so a
                        // timeout or key error from either one lands in this mapping.
                        switch (oSqlEx.Number)
                        {
                            case -2: // Command TimeOut
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, oSqlEx),
                                            "Excepción WFC en UsuarioCambiarContrasenha()");
                                
                            case 2627: // Primary Key Violation
                            case 2601: // Primary Key Violation
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataPrimaryKey, oSqlEx),
                                            "Excepción WCF en UsuarioCambiarContrasenha()");
                            case 547: // Foreign Key Violation
                            case 44446: // Foreign Key Violation
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, oSqlEx),
                                            "Excepción WCF en UsuarioCambiarContrasenha()");
                            case 8152: // Cadena Muy Larga
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataCadenaTruncada, oSqlEx),
                                            "Excepción WCF en UsuarioCambiarContrasenha()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oSqlEx),
                                            "Excepción WCF en UsuarioCambiarContrasenha()");
                        }
                    }
                    catch (InvalidOperationException oEx)
                    {
                        // InvalidOperationException covers client-side misuse, such as a closed
                        // connection or a second open reader, and is wrapped as ExcepcionData.
                        // Other types, such as the InvalidCastException from Convert, are not
                        // caught here.
                        throw new FaultException<DrararaDataExcepcion>(
                                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oEx),
                                                    "Excepción WCF en UsuarioCambiarContrasenha()");
                    }
                }
            }
        }

      
        /// <summary>
        /// Funcion que almacena el perfil seleccionado del usuario
        /// </summary>
        /// <param name="objUsuario"></param>
        public static void SalvarUsuarioPerfil(IUsuarioBO objUsuario, IDrararaTokenBO objDraraRaTokenBO)
        {
            // Inserts one profile row through pInsertarUsuario_Perfil. The row links the user to
            // the company, map and state held on objUsuario, plus a branch code taken from the
            // token.
            using (var objConexion    = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO.ObtenerTokenMasterProfit()))
            using (var objSqlCommand  = new SqlCommand("pInsertarUsuario_Perfil", objConexion)
                                        {
                                            CommandText = "pInsertarUsuario_Perfil",
                                            CommandType = CommandType.StoredProcedure,
                                            CommandTimeout = Configurador.TiempoEsperaCommand
                                        })
                
                try
                {
                   
                        //Agrega los parametros del procedimiento almacenado.
                        objSqlCommand.Parameters.AddWithValue("@sCod_Usuario", objUsuario.Pk_Cod_Usuario);
                        // AddWithValue infers each SQL type from the runtime value. A null
                        // property would leave its parameter with a null Value, which SqlClient
                        // treats as not supplied rather than as SQL NULL.
                        objSqlCommand.Parameters.AddWithValue("@sCod_Empresa", objUsuario.CoEmpresaperfil);
                        objSqlCommand.Parameters.AddWithValue("@sCo_mapa", objUsuario.CoMapaperfil);
                        objSqlCommand.Parameters.AddWithValue("@sEstado", objUsuario.Estadoperfil);
                        // The branch code is read from the token, not from objUsuario, so the same
                        // user object saved from two sessions can send different branch values.
                        objSqlCommand.Parameters.AddWithValue("@sCo_Sucu_In", objDraraRaTokenBO.Cod_Sucursal);

                        int retorno;
                        try
                        {
                            // Zero rows raises OperacionInvalida and any count other than 1 raises
                            // ExcepcionData. A normal return therefore always means exactly one
                            // row was affected.
                            retorno= objSqlCommand.ExecuteNonQuery();
                        
                            if (retorno == 0)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida),
                                            "Excepción WCF en SalvarUsuarioPerfil()");
                            }
                            if (retorno != 1)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData),
                                            "Excepción WCF en SalvarUsuarioPerfil()");
                            }
                        }
                        catch (SqlException oSqlEx)
                        {
                            // An insert that collides with an existing key surfaces as
                            // ExcepcionDataPrimaryKey through the 2627 or 2601 branch.
                            switch (oSqlEx.Number)
                            {
                                case -2: // Command TimeOut
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, oSqlEx),
                                                "Excepción WFC en SalvarUsuarioPerfil()");
                                    
                                case 2627: // Primary Key Violation
                                case 2601: // Primary Key Violation
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataPrimaryKey, oSqlEx),
                                                "Excepción WCF en SalvarUsuarioPerfil()");
                                case 547: // Foreign Key Violation
                                case 44446: // Foreign Key Violation
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, oSqlEx),
                                                "Excepción WCF en SalvarUsuarioPerfil()");
                                case 8152: // Cadena Muy Larga
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataCadenaTruncada, oSqlEx),
                                                "Excepción WCF en SalvarUsuarioPerfil()");
                                default:
                                    throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oSqlEx),
                                                "Excepción WCF en SalvarUsuarioPerfil()");
                            }
                        }
                       
                }
                finally
                {
                }
        }

        /// <summary>
        /// Deletes one user's profile for one company through pEliminarUsuario_Perfil. The profile
        /// is keyed only by user code and company code; the map and state on objUsuario are not
        /// sent.
        /// </summary>
        public static void BorrarUsuarioPerfil(IUsuarioBO objUsuario,
                                               IDrararaTokenBO objDraraRaTokenBO)
        {
            using (var objConexion= SqldatabaseSingleton.GetConexion(objDraraRaTokenBO.ObtenerTokenMasterProfit()))
            using(var objSqlCommand= new SqlCommand("pEliminarUsuario_Perfil", objConexion)
                                        {
                                            CommandText = "pEliminarUsuario_Perfil",
                                            CommandType = CommandType.StoredProcedure,
                                            CommandTimeout = Configurador.TiempoEsperaCommand
                                        })
                try
                {
                    
                    // Both keys go as Char, while SalvarUsuarioPerfil sends the same values
                    // through AddWithValue with inferred types.
                    objSqlCommand.Parameters.Add("@sCod_Usuario", SqlDbType.Char).Value =objUsuario.Pk_Cod_Usuario;
                    objSqlCommand.Parameters.Add("@sCod_Empresa", SqlDbType.Char).Value =objUsuario.CoEmpresaperfil;
                    

                    int retorno;

                    try
                    {
                        // Exactly one affected row is success. A delete that matches nothing (0),
                        // returns -1, or removes more than one row raises
                        // ExcepcionDataParametroInvalido.
                        retorno = objSqlCommand.ExecuteNonQuery();
                        if (retorno != 1)
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataParametroInvalido, ": Excepción general producida al Borrar un Perfil de Usuario"),
                                        "Excepción WCF BorrarUsuarioPerfil()");
                        }
                    }
                    catch (SqlException oSqlEx)
                    {
                        // Only the timeout gets its own code here. A key or constraint error from
                        // the delete becomes the generic ExcepcionData, unlike in
                        // SalvarUsuarioPerfil.
                        switch (oSqlEx.Number)
                        {
                            case -2: // Command TimeOut
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, oSqlEx),
                                            "Excepción WFC en BorrarUsuarioPerfil()");
                                
                            default:
                                throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oSqlEx),
                                            "Excepción WFC en BorrarUsuarioPerfil()");
                        }
                    }
                    
                }
                finally
                {
                }
        }

      

        /// <summary>
        /// Records a login in the audit trail through PistaD.InsertarPista, building the record
        /// from the token and its Usuario. No try block surrounds the work, so any exception,
        /// including one from a null Usuario, reaches the caller unwrapped.
        /// </summary>
        public static void InsertarPistaAutenticacion(IUsuarioBO objUsuario, IDrararaTokenBO objDrararaTokenBO)
        {
            // Pk_Tabla is the fixed text "Login", and both Usuario_id and Pk_Codigo hold the user
            // code, so every login record for a user carries the same table and key. Tipo_op takes
            // the user's status value.
            var oPistaBO = new PistaBO
                               {
                                   Maquina     = objDrararaTokenBO.NombreMaquina,
                                   Usuario_id  = objDrararaTokenBO.Usuario.Pk_Cod_Usuario,
                                   Pk_Tabla    = "Login",
                                   Pk_Codigo   = objDrararaTokenBO.Usuario.Pk_Cod_Usuario,
                                   Tipo_op     = objDrararaTokenBO.Usuario.EstadoUsuario
                               };

            // Campos holds a small XML document. For example, Ticks 12345 and DescUsuario "Sales &
            // Admin" give <Data><Id>12345</Id><Info>Sales &amp; Admin</Info></Data>. XmlDocument
            // escapes the text, so markup characters stay well formed.
            var xmldoc  = new System.Xml.XmlDocument();
            var root    = (System.Xml.XmlElement)xmldoc.AppendChild(xmldoc.CreateElement("Data"));
            root.AppendChild(xmldoc.CreateElement("Id")).InnerText       = objDrararaTokenBO.Ticks.ToString().Trim();
            root.AppendChild(xmldoc.CreateElement("Info")).InnerText     = objDrararaTokenBO.Usuario.DescUsuario;
            oPistaBO.Campos = xmldoc.OuterXml.Trim();

            // PistaD receives the same master connection data that the other methods here open
            // their connections with.
            PistaD.InsertarPista(oPistaBO, objDrararaTokenBO.ObtenerTokenMasterProfit());
        }

        /// <summary>
        /// This and the following overrides of TablaD each return a fixed stored procedure name for
        /// the base-class member of the same name. Nothing else in them varies.
        /// </summary>
        protected override string NombreSpBuscar()
        {
            return "pSeleccionarUsuario";
        }

        protected override string NombreSpInsertar()
        {
            // The insert, delete and update names end in Admi. The profile and status methods
            // above call their own procedures directly instead of these.
            return "pInsertarUsuarioAdmi";
        }

        protected override string NombreSpEliminar()
        {
            return "pEliminarUsuarioAdmi";
        }

        protected override string NombreSpActualizar()
        {
            return "pActualizarUsuarioAdmi";
        }

        /// <summary>
        /// The same procedure that UsuarioAutenticar calls by name.
        /// </summary>
        protected override string NombreSpPersonalizado1()
        {
            return "pAutenticarUsuario";
        }

        /// <summary>
        /// The same procedure that UsuarioCambiarContrasenha calls by name.
        /// </summary>
        protected override string NombreSpPersonalizado2()
        {
            return "pCambiarContrasenhaUsuario";
        }

        protected override string NombreSpProximoCodigo()
        {
            return "pObtenerProximoNumero";
        }

        protected override string NombreSpNavegacion()
        {
            return "pObtenerTablaStr";
        }

        /// <summary>
        /// Lists the companies of the given product for which the user has no profile under that
        /// product, as a DataTable with Cod_Empresa and Desc_Empresa. For example, if product P has
        /// companies A, B and C and the user has P profiles for A only, rows B and C come back.
        /// </summary>
        public static DataTable EmpresaNoAsociadas(IUsuarioBO objUsuario, IDrararaTokenBO objDraraRaTokenBO, string producto)
        {
            using (SqlConnection objConexion = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO.ObtenerTokenMasterProfit()))
            {
                System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
                sbQuery.Append("SELECT E.Cod_Empresa, E.Desc_Empresa ");
                sbQuery.Append("FROM MpEmpresa E where E.Cod_Empresa ");
                sbQuery.Append("not in (Select Cod_Empresa from MpUsuario_Perfil ");
                sbQuery.Append(" where cod_usuario = @Cod_Usuario");
                // @Producto appears twice but is one parameter, so the profile filter and the
                // company filter always use the same product. The subquery filters on
                // MpUsuario_Perfil.Producto, while ListaEmpresas filters on MpEmpresa.Producto.
                sbQuery.Append(" and Producto = @Producto) and  E.Producto = @Producto");

                using (var objSqlCommand = new SqlCommand(sbQuery.ToString()))
                {
                    objSqlCommand.CommandText = sbQuery.ToString();
                    objSqlCommand.CommandType = System.Data.CommandType.Text;
                    objSqlCommand.Connection = objConexion;
                    objSqlCommand.CommandTimeout = Configurador.TiempoEsperaCommand;
                    

                    // User code and product travel as parameters and are never spliced into the
                    // query text.
                    objSqlCommand.Parameters.AddWithValue("@Cod_Usuario", objUsuario.Pk_Cod_Usuario);
                    objSqlCommand.Parameters.AddWithValue("@Producto", producto);
                                  
                    // Fill opens the connection if it is closed and restores its state afterwards,
                    // so this lookup runs whether GetConexion returns an open or a closed
                    // connection.
                    SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
                    try
                    {
                        using (DataSet dstDatos = new DataSet())
                        {
                            try
                            {
                                // Only SqlException is translated here; other failures from Fill
                                // pass out unwrapped.
                                objSqlDataAdapter.Fill(dstDatos);
                            }
                            catch (SqlException oSqlEx)
                            {
                                switch (oSqlEx.Number)
                                {
                                    case -2: // Command TimeOut
                                        throw new FaultException<DrararaDataExcepcion>(
                                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, oSqlEx),
                                                        "Excepción WFC en EmpresaNoAsociadas()");
                                        
                                    default:
                                        throw new FaultException<DrararaDataExcepcion>(
                                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oSqlEx),
                                                        "Excepción WFC en EmpresaNoAsociadas()");
                                }
                            }

                            // Fill creates the first table even when no rows match, so Tables[0]
                            // exists and an empty result is a table with its columns but zero
                            // rows. The caller keeps the table after the DataSet's using block
                            // ends.
                            return dstDatos.Tables[0];//retorna la consulta
                        }
                    }
                    finally
                    {
                        // The adapter is not in a using block, so it is disposed here. This runs
                        // before the command and connection are disposed by their own using
                        // blocks.
                        objSqlDataAdapter.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Returns co_mapa and des_mapa for every map of the given product. The filter is the
        /// product alone, so every user of that product gets the same list.
        /// </summary>
        public static DataTable ListaMapas(IUsuarioBO objUsuario, IDrararaTokenBO objDraraRaTokenBO, string producto)
        {
          
            using (SqlConnection objConexion = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO.ObtenerTokenMasterProfit()))
            {
                string select = "SELECT co_mapa,des_mapa FROM MpMapa where Producto = @Producto";

                using (var objSqlCommand = new SqlCommand(select))
                {
                    objSqlCommand.CommandType = System.Data.CommandType.Text;
                    objSqlCommand.Connection = objConexion;
                    objSqlCommand.CommandTimeout = Configurador.TiempoEsperaCommand;

                    // The query has one parameter, and its type is inferred from the string value.
                    objSqlCommand.Parameters.AddWithValue("@Producto", producto);

                    SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
                    try
                    {
                        using (DataSet dstDatos = new DataSet())
                        {
                            try
                            {
                                objSqlDataAdapter.Fill(dstDatos);
                            }
                            catch (SqlException oSqlEx)
                            {
                                switch (oSqlEx.Number)
                                {
                                    case -2: // Command TimeOut
                                        throw new FaultException<DrararaDataExcepcion>(
                                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, oSqlEx),
                                                        "Excepción WFC en ListaMapas()");

                                    default:
                                        throw new FaultException<DrararaDataExcepcion>(
                                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oSqlEx),
                                                        "Excepción WFC en ListaMapas()");
                                }
                            }
                            // As in EmpresaNoAsociadas, an empty result still yields a table with
                            // columns and zero rows.
                            return dstDatos.Tables[0];//retorna la consulta
                        }
                    }
                    finally
                    {
                        objSqlDataAdapter.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Returns one row per profile the user holds on companies of the given product, with user
        /// code, company code and the profile's map. Because the query uses an inner join, a
        /// profile whose company code has no MpEmpresa row is left out.
        /// </summary>
        public static DataTable ListaEmpresas(IUsuarioBO objUsuario, IDrararaTokenBO objDraraRaTokenBO, string producto)
        {
            using (SqlConnection objConexion = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO.ObtenerTokenMasterProfit()))
            {
                System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
                sbQuery.Append("SELECT up.cod_usuario, e.cod_empresa, up.co_mapa ");
                sbQuery.Append("FROM MpUsuario_Perfil up INNER JOIN MpEmpresa e ON up.cod_empresa = e.cod_empresa ");
                // The product filter is applied to the company table here, not to the profile
                // table.
                sbQuery.Append("WHERE up.cod_usuario = @Cod_Usuario and e.Producto = @Producto");

                using (var objSqlCommand = new SqlCommand(sbQuery.ToString()))
                {
                    objSqlCommand.CommandType = CommandType.Text;
                    objSqlCommand.Connection = objConexion;
                    objSqlCommand.CommandTimeout = Configurador.TiempoEsperaCommand;

                    objSqlCommand.Parameters.AddWithValue("@Cod_Usuario", objUsuario.Pk_Cod_Usuario);
                    objSqlCommand.Parameters.AddWithValue("@Producto", producto);
                    SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
                    try
                    {
                        using (DataSet dstDatos = new DataSet())
                        {
                            try
                            {
                                // Only SqlException is translated; a timeout gets its own code and
                                // everything else becomes ExcepcionData.
                                objSqlDataAdapter.Fill(dstDatos);
                            }
                            catch (SqlException oSqlEx)
                            {
                                switch (oSqlEx.Number)
                                {
                                    case -2: // Command TimeOut
                                        throw new FaultException<DrararaDataExcepcion>(
                                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, oSqlEx),
                                                        "Excepción WFC en ListaEmpresas()");

                                    default:
                                        throw new FaultException<DrararaDataExcepcion>(
                                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, oSqlEx),
                                                        "Excepción WFC en ListaEmpresas()");
                                }
                            }
                            return dstDatos.Tables[0];//retorna la consulta
                        }
                    }
                    finally
                    {
                        // The adapter is disposed here because it sits outside any using block.
                        objSqlDataAdapter.Dispose();
                    }
                }
            }
        }

    }
}
