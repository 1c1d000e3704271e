/*
 * Reads company settings, user data, security parameters, lookup lists and report definitions from
 * SQL Server, and runs stored procedures or ad hoc queries, handing the results back as business
 * objects, DataTables or DataSets. Each public method is static and gets its connection from
 * SqldatabaseSingleton, using either the caller's token or the token returned by
 * ObtenerTokenMasterProfit. Most methods turn InvalidOperationException and SqlException into
 * FaultException<DrararaDataExcepcion>, and they give SQL error -2 its own timeout code. The two
 * private helpers are called only from EjecutarSP. For procedures whose names begin with "Rep",
 * EjecutarSP times the call, formats the parameters with armarStringParametros and writes a trail
 * row through insertarPista on the same connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ServiceModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using System.Transactions;
using System.Text;

namespace Drarara.Base.Data
{
    /// <summary>
    /// Holds no fields, so calls share nothing but the database. Every call builds its own command
    /// and adapter, and each method stands alone with no required call order.
    /// </summary>
    public sealed class MasterProfitD
    {
        /// <summary>
        /// Obtiene la Ubicacion de los servicios
        /// </summary>
        /// <returns> MasterProfitBO con la direccion</returns>
        public static IMasterProfitBO ObtenerUbicacionS(IDrararaTokenBO tokenBO)
        {
            // Uses tokenBO itself to pick the connection, not the token from
            // ObtenerTokenMasterProfit that the other read methods use.
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                MasterProfitBO masterProfitBO = new MasterProfitBO();
                // The IsDBNull calls below use ordinals 0–2, and those match the first three
                // columns of this SELECT list. Reordering the list would silently check the wrong
                // columns.
                string sSql = @"SELECT urlservidorweb_admin,urlservidorweb_cont,urlservidorweb_nom,netTcp_admin,netTcp_cont,netTcp_nom FROM par_emp WHERE cod_emp=@codEmpresa";
                using (SqlCommand cmd = new SqlCommand
                {
                    CommandText = sSql,
                    Connection = conn,
                    CommandTimeout = Configurador.TiempoEsperaCommand,
                })
                {
                    SqlDataReader sqlReader;
                    try
                    {
                        // A fixed-length Char(20) parameter sends the code padded with spaces. SQL
                        // Server ignores trailing spaces in = comparisons, so a shorter code still
                        // matches a char cod_emp.
                        cmd.Parameters.Add("@codEmpresa", SqlDbType.Char, 20).Value = tokenBO.Empresa.Pk_Cod_Empresa;
                        sqlReader = cmd.ExecuteReader();
                        using (sqlReader)
                        {
                            if (Object.Equals(sqlReader, null))
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Empresa no registrada"),
                                    "Excepción WCF ObtenerUbicacionS()");

                            // Only the first matching row is read, and any further rows are
                            // ignored. When no row matches, the else branch raises the
                            // not-registered fault. That FaultException is neither an
                            // InvalidOperationException nor a SqlException, so it passes the catch
                            // blocks below unchanged.
                            if (sqlReader.Read())
                            {
                                // NULL URLs become empty strings, so callers test for "" rather
                                // than null.
                                masterProfitBO.UrlServidorAdmin = sqlReader.IsDBNull(0) ? string.Empty : sqlReader["urlservidorweb_admin"].ToString();
                                masterProfitBO.UrlServidorCont = sqlReader.IsDBNull(1) ? string.Empty : sqlReader["urlservidorweb_cont"].ToString();
                                masterProfitBO.UrlServidorNom = sqlReader.IsDBNull(2) ? string.Empty : sqlReader["urlservidorweb_nom"].ToString();
                                // The netTcp flags get no NULL check. Convert.ToBoolean on DBNull
                                // throws InvalidCastException, which none of the catch blocks here
                                // handle, so such a value reaches the caller unwrapped.
                                masterProfitBO.NetTcpAdmin = Convert.ToBoolean(sqlReader["netTcp_admin"]);
                                masterProfitBO.NetTcpCont = Convert.ToBoolean(sqlReader["netTcp_cont"]);
                                masterProfitBO.NetTcpNom = Convert.ToBoolean(sqlReader["netTcp_nom"]);

                                sqlReader.Close();
                                sqlReader.Dispose();
                            }
                            else
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Empresa no registrada"),
                                    "Excepción WCF ObtenerUbicacionS()");
                            }
                        }
                        // Reaching this return means a row was found and mapped. Every other path
                        // leaves by throwing.
                        return masterProfitBO;
                    }
                    catch (InvalidOperationException ex)
                    {
                        // ADO.NET raises this when, for example, the connection is not open when
                        // ExecuteReader runs. Only this method maps it to the invalid-operation
                        // code; the other methods use the general data code.
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida, ex),
                            "Excepción WCF ObtenerUbicacionS()");
                    }
                    catch (SqlException sqlEx)
                    {
                        int sqlError = sqlEx.Number;
                        // SqlClient reports Number -2 when CommandTimeout (here
                        // Configurador.TiempoEsperaCommand) expires. The separate code lets
                        // callers tell a slow query apart from other database errors.
                        switch (sqlError)
                        {
                            case -2: //Tiempo de espera agotado sqlEx.Number = -2
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                    "Excepción WFC en ObtenerUbicacionS()");
                            // Every other server or network error number goes to the general data
                            // code, with sqlEx passed along to the fault detail.
                            default:
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                    "Excepción WFC en ObtenerUbicacionS()");

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Obtiene un portapapeles de acuerdo al codigo del mismo.
        /// </summary>
        /// <param name="codPortapapeles">El codigo del portapapeles</param>
        /// <param name="tokenBO">El token de la empresa</param>
        /// <returns>Un DataTable que contiene la informacion del portapapeles</returns>
        public static DataTable ObtenerPortaPapeles(string codPortapapeles, IDrararaTokenBO tokenBO)
        {
            // string.Format with no arguments returns the text unchanged. The parameter name in
            // this SQL and the one in AddWithValue below must be spelled exactly alike.
            string consulta = string.Format("Select * from MpPortaPapeles where codigo = @Cod_Portapepeles");
            var portapapeles = new DataTable();

            // Clipboard rows are read through the token from ObtenerTokenMasterProfit, not through
            // tokenBO directly.
            IDrararaTokenBO tokenMaster = tokenBO.ObtenerTokenMasterProfit();

            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(tokenMaster))
            using (SqlCommand cmd = new SqlCommand { CommandText = consulta, Connection = conn, CommandTimeout = Configurador.TiempoEsperaCommand })
            {
                try
                {
                    // AddWithValue infers an nvarchar type from the string. A null codPortapapeles
                    // leaves the parameter without a value, and the server then rejects the query
                    // with a SqlException, which maps to the general fault.
                    cmd.Parameters.AddWithValue("@Cod_Portapepeles", codPortapapeles);
                    // Fill leaves the connection in the state it found it in, and the adapter is
                    // disposed as soon as the table is filled.
                    using (SqlDataAdapter sqlAdaptador = new SqlDataAdapter { SelectCommand = cmd })
                        sqlAdaptador.Fill(portapapeles);
                    // No rows counts as an error here, not as an empty result. This fault bypasses
                    // both catch blocks below, because it matches neither exception type, and
                    // reaches the caller as thrown.
                    if (portapapeles.Rows.Count == 0)
                        throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Portapapeles no registrado"),
                                "Excepción WFC en ObtenerPortaPapeles()");

                }
                catch (InvalidOperationException ex)
                {
                    throw new FaultException<DrararaDataExcepcion>(
                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex),
                        "Excepción WFC en ObtenerPortaPapeles()");
                }
                catch (SqlException sqlEx)
                {
                    int sqlError = sqlEx.Number;
                    switch (sqlError)
                    {
                        case -2: //Tiempo de espera agotado sqlEx.Number = -2
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                "Excepción WFC en ObtenerPortaPapeles()");
                        default:
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                "Excepción WFC en ObtenerPortaPapeles()");

                    }
                }
            }

            // Returned only when at least one row was loaded. SELECT * means the columns follow
            // whatever MpPortaPapeles currently defines.
            return portapapeles;
        }

        /// <summary>
        /// Obtiene los datos del usuario segun el codiigo de usuario
        /// </summary>
        /// <param name="codUsuario">Codigo de usuario</param>
        /// <param name="tokenBO">token</param>
        /// <returns>Datos del usuario</returns>
        public static IUsuarioBO ObtenerDatosActualizarUsuario(string codUsuario, IDrararaTokenBO tokenBO)
        {
            // The mapped columns are read by name below, so their order in this SELECT does not
            // matter.
            string consult = string.Format(@"SELECT Fec_Prox, Fec_Ult, Veces, Fec_Ult_FA, Estado, getdate() as fechaServidor, Ad_Login as Ad_Login
                                         FROM MpUsuario WHERE Cod_Usuario = @Cod_Usuario");

            // User rows come from the connection chosen by the token that ObtenerTokenMasterProfit
            // returns.
            IDrararaTokenBO tokenMaster = tokenBO.ObtenerTokenMasterProfit();
            UsuarioBO usuario = new UsuarioBO();

            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(tokenMaster))
            using (SqlCommand cmd = new SqlCommand { CommandText = consult, Connection = conn, CommandTimeout = Configurador.TiempoEsperaCommand })
            {
                SqlDataReader drDatos;
                try
                {
                    // A null codUsuario leaves the parameter unset, and the server then fails the
                    // query with a SqlException.
                    cmd.Parameters.AddWithValue("@Cod_Usuario", codUsuario);
                    drDatos = cmd.ExecuteReader();
                    using (drDatos)
                    {
                        if (Object.Equals(drDatos, null))
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "No se encontró datos del usuario para actualizar."),
                                "Excepción WCF en ObtenerDatosActualizar().");
                        // Only the first row for the user is mapped. No row raises the not-found
                        // fault from the else branch, and that fault goes past the catch blocks to
                        // the caller.
                        if (drDatos.Read())
                        {
                            // NULL dates become DateTime.MinValue. Callers therefore check for
                            // MinValue, not null, to detect a missing date.
                            usuario.FecUltFa = (drDatos["Fec_Ult_FA"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(drDatos["Fec_Ult_FA"]));
                            usuario.FecUlt = (drDatos["Fec_Ult"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(drDatos["Fec_Ult"]));
                            usuario.FecProx = (drDatos["Fec_Prox"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(drDatos["Fec_Prox"]));
                            // The direct (int) cast needs Veces to arrive as a non-NULL int.
                            // DBNull or another numeric type throws InvalidCastException, which is
                            // not among the exceptions mapped below.
                            usuario.Veces = (int)drDatos["Veces"];
                            // Convert.ToChar needs Estado to be exactly one character. An empty or
                            // longer string throws FormatException, and DBNull throws
                            // InvalidCastException.
                            usuario.EstadoUsuario = Convert.ToChar(drDatos["Estado"]);
                            // The (string) cast needs a character column. NULL becomes an empty
                            // string.
                            usuario.AdLogin = (drDatos["Ad_Login"] == DBNull.Value ? string.Empty : (string)drDatos["Ad_Login"]);
                            drDatos.Close();
                            drDatos.Dispose();

                        }
                        else
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "No se encontró datos del usuario para actualizar."),
                                 "Excepción WCF en ObtenerDatosActualizar().");
                        }
                    }
                    // The user object is returned only after a row has been mapped.
                    return usuario;
                }
                catch (InvalidOperationException ex)
                {
                    // Here an invalid operation maps to the general data code. ObtenerUbicacionS
                    // uses the invalid-operation code instead.
                    throw new FaultException<DrararaDataExcepcion>(
                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex),
                        "Excepción WFC en ObtenerDatosActualizarUsuario");
                }
                catch (SqlException sqlEx)
                {
                    int sqlError = sqlEx.Number;
                    switch (sqlError)
                    {
                        case -2: //Tiempo de espera agotado sqlEx.Number = -2
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                "Excepción WFC en ObtenerDatosActualizarUsuario()");
                        default:
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                "Excepción WFC en ObtenerDatosActualizarUsuario()");

                    }
                }
            }
        }

        public static ISecurityConfigBO ObtenerParametrosSeguridad(string codProducto, IDrararaTokenBO tokenBO)
        {
            // getdate() returns the database server's clock, so FechaServidor lets callers compare
            // times against the server rather than against their own machine.
            string consult = string.Format(@"SELECT  getdate() as FechaServidor, c.mensaje, c.vencimiento, c.Nro_intentos , c.Lapso ,c.Dias_inact, 
                                        c.Inactividad, c.espera 
                                        FROM MpSecurityConfig AS c 
                                        WHERE c.producto = @Cod_Producto");

            // Security settings are read through the token from ObtenerTokenMasterProfit.
            IDrararaTokenBO tokenMaster = tokenBO.ObtenerTokenMasterProfit();
            SecurityConfigBO securityConfigBo = new SecurityConfigBO();

            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(tokenMaster))
            using (SqlCommand cmd = new SqlCommand() { CommandText = consult, Connection = conn, CommandTimeout = Configurador.TiempoEsperaCommand })
            {
                SqlDataReader drDatos;
                try
                {
                    // The product code is the only filter. Only the first matching configuration
                    // row is used.
                    cmd.Parameters.AddWithValue("@Cod_Producto", codProducto);
                    drDatos = cmd.ExecuteReader();
                    using (drDatos)
                    {
                        if (Object.Equals(drDatos, null))
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "No se encontró obtener parametros de configuracion."),
                                "Excepción WCF en ObtenerParametrosSeguridad()");
                        // When no configuration row exists for the product, the else branch raises
                        // its fault, which passes the catch blocks untouched.
                        if (drDatos.Read())
                        {
                            // Producto is copied from the argument, not read from the query.
                            securityConfigBo.Producto = codProducto;
                            // The Convert.ToInt32 and Convert.ToBoolean calls throw
                            // InvalidCastException on DBNull, so Lapso, Inactividad, Dias_inact,
                            // Nro_intentos, espera and vencimiento must be non-NULL in
                            // MpSecurityConfig.
                            securityConfigBo.Lapso = Convert.ToInt32(drDatos["Lapso"]);
                            securityConfigBo.FechaServidor = Convert.ToDateTime(drDatos["FechaServidor"]);
                            // Convert.ToString on DBNull returns an empty string, so a NULL
                            // mensaje becomes "" rather than null.
                            securityConfigBo.Mensaje = Convert.ToString(drDatos["mensaje"]);
                            securityConfigBo.Inactividad = Convert.ToBoolean(drDatos["Inactividad"]);
                            securityConfigBo.Dias_inact = Convert.ToInt32(drDatos["Dias_inact"]);
                            securityConfigBo.Nro_intentos = Convert.ToInt32(drDatos["Nro_intentos"]);
                            securityConfigBo.Espera = Convert.ToInt32(drDatos["espera"]);
                            securityConfigBo.Vencimiento = Convert.ToBoolean(drDatos["vencimiento"]);
                            drDatos.Close();
                            drDatos.Dispose();
                        }
                        else
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "No se encontró obtener parametros de configuracion."),
                                 "Excepción WCF en ObtenerParametrosSeguridad()");

                        }

                    }
                    // The filled configuration object is returned only when a row was found.
                    return securityConfigBo;
                }
                catch (InvalidOperationException ex)
                {
                    // An invalid operation on the connection or reader is reported with the
                    // general data code.
                    throw new FaultException<DrararaDataExcepcion>(
                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex),
                        "Excepción WFC en ObtenerParametrosSeguridad()");
                }
                catch (SqlException sqlEx)
                {
                    int sqlError = sqlEx.Number;
                    switch (sqlError)
                    {
                        case -2: //Tiempo de espera agotado sqlEx.Number = -2
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                "Excepción WFC en ObtenerParametrosSeguridad()");
                        default:
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                "Excepción WFC en ObtenerParametrosSeguridad()");

                    }
                }
            }
        }


        public static DataSet ObtenerListaFijo(IDrararaTokenBO sTokenBoXml, string[] fijo, string sProducto)
        {
            // Lookup lists are read through the token from ObtenerTokenMasterProfit.
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(sTokenBoXml.ObtenerTokenMasterProfit()))
            using (SqlCommand cmd = new SqlCommand() { CommandTimeout = Configurador.TiempoEsperaCommand, Connection = conn })
            {
                // Builds a single batch with one SELECT per entry of fijo, all sharing @Producto.
                // Fill turns each SELECT into its own table in order, so ds.Tables[i] holds the
                // rows of group fijo[i].
                int indice = 0;
                // A null product is sent as an empty string, so the parameter always carries a
                // value.
                cmd.Parameters.AddWithValue("@Producto", (object)sProducto ?? string.Empty);
                // An empty fijo array leaves CommandText empty. Fill then throws
                // InvalidOperationException, which is reported as the general lookup-list fault.
                foreach (string fj in fijo)
                {
                    // The post-increment numbers the parameters @co_grupo0, @co_grupo1 and so on.
                    // For example, fijo = {"A","B"} yields two SELECTs bound to @co_grupo0 = "A"
                    // and @co_grupo1 = "B".
                    string nombreParam = "@co_grupo" + indice++;
                    // Each SELECT begins with a space, so the appended statements stay apart.
                    // rtrim strips the padding of fixed-length codes and descriptions, and order
                    // by orden fixes the row order inside each table.
                    cmd.CommandText += @" Select rtrim(co_fijo) as co_fijo, orden , rtrim(desc_fijo) as desc_fijo from MpFijo where co_grupo = " + nombreParam + " and Producto = @Producto order by orden ";
                    // A null group code is sent as an empty string, which simply matches no rows
                    // and so fails the empty-table check below.
                    cmd.Parameters.AddWithValue(nombreParam, (object)fj ?? string.Empty);
                }

                using (SqlDataAdapter sqlAdaptador = new SqlDataAdapter { SelectCommand = cmd })
                using (DataSet ds = new DataSet())
                {
                    try
                    {
                        sqlAdaptador.Fill(ds);
                        //Validar Registros obtenidos
                        foreach (DataTable dataTable in ds.Tables)
                        {
                            // Every requested group must return at least one row. One empty group
                            // fails the whole call, even when the other groups have data.
                            if (dataTable.Rows.Count <= 0)
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "No se encontraron registros asociados en MPFijo"),
                                    "Excepción WFC en ObtenerListaFijo()");
                        }
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Excepción general al obtener la lista de fijos", ex),
                            "Excepción WFC en ObtenerListaFijo()");
                    }
                    catch (SqlException sqlEx)
                    {
                        int sqlError = sqlEx.Number;
                        switch (sqlError)
                        {
                            case -2: //Tiempo de espera agotado sqlEx.Number = -2
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                    "Excepción WFC en ObtenerListaFijo()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                    "Excepción WFC en ObtenerListaFijo()");

                        }
                    }
                    catch (Exception bdEx)
                    {
                        // The empty-group fault thrown above is neither an
                        // InvalidOperationException nor a SqlException, so it lands here and is
                        // rethrown as it is. Any other exception is wrapped in the general
                        // lookup-list fault.
                        if (bdEx is FaultException<DrararaDataExcepcion>)
                        {
                            //Ya viene con los datos de la Excepcion
                            FaultException<DrararaDataExcepcion> faultEx = (FaultException<DrararaDataExcepcion>)bdEx;
                            throw faultEx;
                        }
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData,
                                "Excepción general al obtener la lista de fijos", bdEx),
                            "Excepción WFC en ObtenerListaFijo()");
                    }
                    // Disposing a DataSet does not clear its tables, so the returned ds still
                    // holds all rows after the using block ends.
                    return ds;
                }
            }
        }

        public static DataSet ObtenerListaFijoInt(IDrararaTokenBO sTokenBoXml, string[] fijo, string sProducto)
        {
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(sTokenBoXml.ObtenerTokenMasterProfit()))
            using (SqlCommand cmd = new SqlCommand { CommandTimeout = Configurador.TiempoEsperaCommand, Connection = conn })
            {
                // Uses the same batch layout and parameter numbering as ObtenerListaFijo, but
                // co_fijo comes back as int and desc_fijo is not trimmed.
                int indice = 0;
                cmd.Parameters.AddWithValue("@Producto", (object)sProducto ?? string.Empty);
                foreach (string fj in fijo)
                {
                    string nombreParam = "@co_grupo" + indice++;
                    // convert(int, co_fijo) makes the server raise a conversion error for any
                    // non-numeric code in the selected groups. That error arrives as a
                    // SqlException and maps to the general fault.
                    cmd.CommandText += @" Select convert(int, co_fijo) as co_fijo, orden , desc_fijo from MpFijo where co_grupo = " + nombreParam + " and Producto = @Producto order by orden ";
                    cmd.Parameters.AddWithValue(nombreParam, (object)fj ?? string.Empty);
                }

                using (SqlDataAdapter sqlAdaptador = new SqlDataAdapter { SelectCommand = cmd })
                using (DataSet ds = new DataSet())
                {
                    try
                    {
                        // Unlike ObtenerListaFijo, empty groups are not checked here, so a table
                        // with zero rows is returned as it is.
                        sqlAdaptador.Fill(ds);
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Excepción general al obtener la lista de fijos  con valor entero", ex),
                            "Excepción WFC en ObtenerListaFijoInt()");
                    }
                    catch (SqlException sqlEx)
                    {
                        int sqlError = sqlEx.Number;
                        switch (sqlError)
                        {
                            case -2: //Tiempo de espera agotado sqlEx.Number = -2
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                    "Excepción WFC en ObtenerListaFijoInt()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                    "Excepción WFC en ObtenerListaFijoInt()");

                        }
                    }
                    // Holds one table per requested group, in the order of fijo.
                    return ds;
                }
            }
        }

        public static DataTable ObtenerGrupoReportes(string codProducto, string codGrupoReporte, bool esFormato, IDrararaTokenBO sTokenBoXml)
        {
            // Joins each report with its group row to add the group description, and keeps only
            // active reports of the given product and group. With esFormato true, only formato 'F'
            // rows come back, sorted by des_reporte. With false, both 'F' and 'R' rows come back
            // with no ORDER BY, so the server decides their order.
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(sTokenBoXml.ObtenerTokenMasterProfit()))
            using (SqlCommand cmd = new SqlCommand
            {
                CommandText = @"SELECT MpReporte.co_reporte, MpReporte.des_reporte,  MpGrupos_Rep.descripcion, sqlscript, ubicacion, parametros FROM MpReporte, MpGrupos_Rep WHERE MpReporte.co_grupo = @Cod_Grupo_Reporte AND MpReporte.producto = @Cod_Producto AND inactivo = 0 AND MpReporte.co_grupo = MpGrupos_Rep.co_grupo" +
(esFormato ? " AND MpReporte.formato='F' ORDER BY MpReporte.des_reporte ASC " : " AND (MpReporte.formato = 'F' OR MpReporte.formato='R')"),
                CommandTimeout = Configurador.TiempoEsperaCommand,
                Connection = conn
            })
            using (SqlDataAdapter sqlAdaptador = new SqlDataAdapter { SelectCommand = cmd })
            using (DataSet ds = new DataSet())
            {
                try
                {
                    // Parameters are bound after the command text is fixed. Only esFormato changes
                    // the SQL, and it adds nothing but literal values.
                    cmd.Parameters.AddWithValue("@Cod_Grupo_Reporte", codGrupoReporte);
                    cmd.Parameters.AddWithValue("@Cod_Producto", codProducto);
                    sqlAdaptador.Fill(ds);
                }
                catch (InvalidOperationException ex)
                {
                    throw new FaultException<DrararaDataExcepcion>(
                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Excepción general al obtener el grupo de reportes", ex),
                        "Excepción WFC en ObtenerGrupoReportes()");
                }
                catch (SqlException sqlEx)
                {
                    // A timeout (-2) and every other SQL error are told apart here, just as in the
                    // other read methods.
                    int sqlError = sqlEx.Number;
                    switch (sqlError)
                    {
                        case -2: //Tiempo de espera agotado sqlEx.Number = -2
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                "Excepción WFC en ObtenerGrupoReportes()");
                        default:
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                "Excepción WFC en ObtenerGrupoReportes()");

                    }
                }
                // When Fill succeeds on a SELECT it always creates a first table, even with zero
                // rows. An unknown group therefore gives an empty table, not a fault.
                return ds.Tables[0];
            }
        }

        public static DataTable ObtenerGrupoReportesTipo(string codProducto, string codGrupoReporte, string tipo, IDrararaTokenBO sTokenBoXml)
        {


            // Runs the same join and filters as ObtenerGrupoReportes, except that formato must
            // equal tipo exactly and no ORDER BY is applied. For example, tipo = "R" returns only
            // the 'R' reports of the group.
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(sTokenBoXml.ObtenerTokenMasterProfit()))
            using (SqlCommand cmd = new SqlCommand
            {
                CommandText = @"SELECT MpReporte.co_reporte, MpReporte.des_reporte,  MpGrupos_Rep.descripcion, 
                              sqlscript, ubicacion, parametros 
                              FROM MpReporte, MpGrupos_Rep 
                              WHERE MpReporte.co_grupo = @Cod_Grupo_Reporte AND MpReporte.producto = @Cod_Producto
                              AND MpReporte.co_grupo = MpGrupos_Rep.co_grupo AND inactivo = 0
                              AND (MpReporte.formato= @tipo_reporte)",
                CommandTimeout = Configurador.TiempoEsperaCommand,
                Connection = conn
            })
            using (SqlDataAdapter sqlAdaptador = new SqlDataAdapter { SelectCommand = cmd })
            using (DataSet ds = new DataSet())
            {
                try
                {
                    cmd.Parameters.AddWithValue("@Cod_Grupo_Reporte", codGrupoReporte);
                    cmd.Parameters.AddWithValue("@Cod_Producto", codProducto);
                    // tipo is matched as given, so case and padding in the argument decide which
                    // rows match.
                    cmd.Parameters.AddWithValue("@tipo_reporte", tipo);
                    sqlAdaptador.Fill(ds);
                }
                catch (InvalidOperationException ex)
                {
                    throw new FaultException<DrararaDataExcepcion>(
                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Excepción general al obtener el grupo de reportes por Tipo", ex),
                        "Excepción WFC en ObtenerGrupoReportesTipo()");
                }
                catch (SqlException sqlEx)
                {
                    int sqlError = sqlEx.Number;
                    switch (sqlError)
                    {
                        case -2: //Tiempo de espera agotado sqlEx.Number = -2
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                "Excepción WFC en ObtenerGrupoReportesTipo()");
                        default:
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                "Excepción WFC en ObtenerGrupoReportesTipo()");

                    }
                }
                // An empty table means no active report of that type in the group.
                return ds.Tables[0];
            }
        }

        public static DataTable ObtenerReporte(string codProducto, string codReporte, IDrararaTokenBO sTokenBoXml)
        {
            // Looks up one active report by code and product and returns only its code and
            // description. An unknown or inactive code gives an empty table, not a fault.
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(sTokenBoXml.ObtenerTokenMasterProfit()))
            {
                string sql = @"SELECT co_reporte, des_reporte FROM MpReporte WHERE co_reporte = @codReporte  AND inactivo = 0  AND producto = @codProducto";
                using (SqlCommand cmd = new SqlCommand { CommandText = sql, CommandTimeout = Configurador.TiempoEsperaCommand, Connection = conn })
                {
                    // Parameters are added before the try, because building them does not touch
                    // the database.
                    cmd.Parameters.AddWithValue("@codReporte", codReporte);
                    cmd.Parameters.AddWithValue("@codProducto", codProducto);
                    using (SqlDataAdapter sqlAdaptador = new SqlDataAdapter { SelectCommand = cmd })
                    using (DataSet ds = new DataSet())
                    {
                        try
                        {
                            // Only Fill can fail against the server in this method.
                            sqlAdaptador.Fill(ds);
                        }
                        catch (InvalidOperationException ex)
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Excepción general al obtener el  reporte", ex),
                                "Excepción WFC en ObtenerReportes()");
                        }
                        catch (SqlException sqlEx)
                        {
                            int sqlError = sqlEx.Number;
                            switch (sqlError)
                            {
                                case -2: //Tiempo de espera agotado sqlEx.Number = -2
                                    throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                        "Excepción WFC en ObtenerReportes()");
                                default:
                                    throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                        "Excepción WFC en ObtenerReportes()");
                            }
                        }
                        // The table has one row per matching report, normally one or none.
                        return ds.Tables[0];
                    }
                }
            }
        }

        public static DataTable ObtenerReportes(string codProducto, string codGrupoReporte, string filtro, IDrararaTokenBO sTokenBoXml)
        {
            // First tries a query that includes the print settings and restriccion. If anything in
            // that attempt throws, the outer catch runs a narrower seven-column query on the same
            // connection. Callers can therefore get either column set and must check which columns
            // exist.
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(sTokenBoXml.ObtenerTokenMasterProfit()))
            {
                string sql = string.Empty;
                try
                {
                    // filtro is appended as SQL text after AND, and an empty string adds no
                    // condition. For example, filtro = "formato = 'F'" produces "... AND producto
                    // = @codProducto AND formato = 'F' ORDER BY des_reporte ASC". parametros is
                    // cast to varchar(max), so it arrives as a string column.
                    sql = @"SELECT co_reporte, des_reporte, ubicacion, co_grupo, formato, cast(parametros as varchar(max)) as parametros, 
                                sqlscript, comentario, paper_name, paper_source, printer_name, printer_duplex, copies_number,
                                paper_orientation, directo_impresora, restriccion FROM MpReporte WHERE co_grupo = @codGrupoReporte  AND inactivo = 0  AND producto = @codProducto" +
(filtro.Equals(string.Empty) ? string.Empty : " AND " + filtro) + " ORDER BY des_reporte ASC";
                    using (SqlCommand cmd = new SqlCommand { CommandText = sql, CommandTimeout = Configurador.TiempoEsperaCommand, Connection = conn })
                    {
                        cmd.Parameters.AddWithValue("@codGrupoReporte", codGrupoReporte);
                        cmd.Parameters.AddWithValue("@codProducto", codProducto);
                        using (SqlDataAdapter sqlAdaptador = new SqlDataAdapter { SelectCommand = cmd })
                        using (DataSet ds = new DataSet())
                        {
                            // These catches turn errors into FaultException, but the outer bare
                            // catch also catches those faults. A failure of the first query, such
                            // as an invalid column name, therefore leads to the fallback query
                            // instead of reaching the caller.
                            try
                            {
                                sqlAdaptador.Fill(ds);
                            }
                            catch (InvalidOperationException ex)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Excepción general al obtener el  reporte", ex),
                                    "Excepción WFC en ObtenerReportes()");
                            }
                            catch (SqlException sqlEx)
                            {
                                int sqlError = sqlEx.Number;
                                switch (sqlError)
                                {
                                    case -2: //Tiempo de espera agotado sqlEx.Number = -2
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                            "Excepción WFC en ObtenerReportes()");
                                    default:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                            "Excepción WFC en ObtenerReportes()");
                                }
                            }
                            // This return is reached only when the full column set loaded.
                            return ds.Tables[0];
                        }
                    }
                }
                catch
                {
                    // The fallback keeps the same filter and order but leaves out the print and
                    // restriccion columns. Errors here are mapped to faults and do reach the
                    // caller, because no outer handler wraps this block.
                    sql = @"SELECT co_reporte, des_reporte, ubicacion, co_grupo, formato, cast(parametros as varchar(max)) as parametros, sqlscript FROM MpReporte WHERE co_grupo = @codGrupoReporte  AND inactivo = 0  AND producto = @codProducto" + (filtro.Equals(string.Empty) ? string.Empty : " AND " + filtro) + " ORDER BY des_reporte ASC";
                    using (SqlCommand cmd = new SqlCommand { CommandText = sql, CommandTimeout = Configurador.TiempoEsperaCommand, Connection = conn })
                    {
                        cmd.Parameters.AddWithValue("@codGrupoReporte", codGrupoReporte);
                        cmd.Parameters.AddWithValue("@codProducto", codProducto);
                        using (SqlDataAdapter sqlAdaptador = new SqlDataAdapter { SelectCommand = cmd })
                        using (DataSet ds = new DataSet())
                        {
                            try
                            {
                                sqlAdaptador.Fill(ds);
                            }
                            catch (InvalidOperationException ex)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData,
                                        "Excepción general al obtener el  reporte", ex),
                                    "Excepción WFC en ObtenerReportes()");
                            }
                            catch (SqlException sqlEx)
                            {
                                int sqlError = sqlEx.Number;
                                switch (sqlError)
                                {
                                    case -2: //Tiempo de espera agotado sqlEx.Number = -2
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                            "Excepción WFC en ObtenerReportes()");
                                    default:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                            "Excepción WFC en ObtenerReportes()");
                                }
                            }
                            new Exception("Debe ejecutar el script 'Actualizar Maestra (full)' en la Herramienta Administrativa para utilizar la permisología del reporte.");
                            // The returned table has only the seven basic columns.
                            return ds.Tables[0];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reliza llamado a los Stores Procedures
        /// </summary>
        /// <param name="_nombreSP">Nombre del SP</param>
        /// <param name="_listaParam">Lista de parámetros del SP</param>
        /// <param name="token">Token actual</param>
        /// <param name="_esMasterprofit">Si es conexion a Master Profit</param>
        /// <returns>Dataset con el resultado del SP</returns>
        public static DataSet EjecutarSP(string _nombreSP, Dictionary<string, object> _listaParam, IDrararaTokenBO token, bool _esMasterprofit)
        {
            // Holds the "[D=n]" duration that is added to the trail entry. It is set only in the
            // "Rep" branch.
            string stiempoTranscurrido = string.Empty;
            // StartsWith is case-sensitive, so a name such as "repX" takes the plain branch. Only
            // matching procedures are timed and logged; the rest just run.
            if (_nombreSP.StartsWith("Rep")) //Para los reportes se inserta la pista
            {
                // With _esMasterprofit set, the token comes from ObtenerTokenMasterProfit instead
                // of being the caller's token.
                using (SqlConnection conn = SqldatabaseSingleton.GetConexion(_esMasterprofit ? token.ObtenerTokenMasterProfit() : token))
                {
                    
                    using (SqlCommand cmd = new SqlCommand
                              {
                                  CommandType = CommandType.StoredProcedure,
                                  CommandText = _nombreSP,
                                  CommandTimeout = Configurador.TiempoEsperaCommand,
                                  Connection = conn
                              })
                    {
                        // A null dictionary runs the procedure with no parameters. Each SQL type
                        // is inferred from its value. A C# null Value leaves the parameter unsent,
                        // so the procedure's default applies; DBNull.Value sends SQL NULL.
                        if (!Object.Equals(_listaParam, null))
                        {
                            foreach (KeyValuePair<string, object> kvParam in _listaParam)
                            {
                                SqlParameter p = cmd.CreateParameter();
                                p.ParameterName = kvParam.Key;
                                p.Value = kvParam.Value;
                                cmd.Parameters.Add(p);
                            }
                        }
                        using (SqlDataAdapter da = new SqlDataAdapter { SelectCommand = cmd })
                        {
                            using (DataSet ds = new DataSet())
                            {
                                try
                                {
                                    // The stopwatch covers only Fill, which means the procedure
                                    // run plus the loading of every result set.
                                    Stopwatch sw = new Stopwatch();
                                    sw.Start();
                                    da.Fill(ds);
                                    sw.Stop();
                                    TimeSpan ts = sw.Elapsed;
                                    
                                    // The "0" format rounds to whole seconds. For example, 2.6 s
                                    // becomes "[D=3]" and 0.4 s becomes "[D=0]".
                                    stiempoTranscurrido = String.Format("[D={0:0}]", ts.TotalSeconds);

                                    // Every DateTime column in every result table is set to
                                    // Unspecified, so its values are not shifted by time-zone
                                    // offsets when the DataSet is serialized and read in another
                                    // zone.
                                    for (int x = 0; x < ds.Tables.Count; x++)
                                    {
                                        for (int i = 0; i < ds.Tables[x].Columns.Count; i++)
                                        {
                                            if (ds.Tables[x].Columns[i].DataType == Type.GetType("System.DateTime"))
                                            {
                                                // This change is allowed on tables that already hold
                                                // rows, because the default mode, UnspecifiedLocal,
                                                // may be switched to Unspecified after data exists.
                                                ds.Tables[x].Columns[i].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
                                            }
                                        }
                                    }
                                }
                                
                                catch (InvalidOperationException ex)
                                {
                                    // The number in parentheses in the reason text marks which
                                    // mapping point fired: 1–3 in this logged branch and 6–8 in
                                    // the plain branch.
                                    throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Excepción general al obtener el grupo de reportes", ex),
                                        "Excepción WFC en EjecutarSPADMI(1)");
                                }
                                catch (SqlException sqlEx)
                                {
                                    int sqlError = sqlEx.Number;
                                    switch (sqlError)
                                    {
                                        case -2: //Tiempo de espera agotado sqlEx.Number = -2
                                            // The timeout reason also carries the SqlClient
                                            // message text after the marker.
                                            throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                                "Excepción WFC en EjecutarSPADMI(2)" + sqlEx.Message);
                                        default:
                                            // RAISERROR with a message string raises error number
                                            // 50000. Here that message becomes the fault reason
                                            // with no prefix, so text from the procedure reaches
                                            // the user as written. Any other number gets the
                                            // marker prefix plus the message.
                                            if (sqlError == 50000) //Mensaje legible para el Usuario en el servidor SQL
                                                throw new FaultException<DrararaDataExcepcion>(
                                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                                    sqlEx.Message);
                                            else
                                                throw new FaultException<DrararaDataExcepcion>(
                                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                                    "Excepción WFC en EjecutarSPADMI(3)" + sqlEx.Message);
                                    }
                                }
                                //Insertamos la pista del reporte
                                try
                                {
                                    // The trail entry uses the same connection as the procedure.
                                    // sCampos is "[F=" plus the formatted parameters plus "]",
                                    // followed by the duration, and deAUX01 is the row count of
                                    // the first table. For example, {@p1 = 10, @p2 = null} run in
                                    // 3 seconds gives "[F=@p1 - 10][D=3]".
                                    insertarPista(cmd.Connection, token.Usuario.Pk_Cod_Usuario, token.Cod_Sucursal, token.NombreMaquina,
                                        "[F=" + armarStringParametros(_listaParam).Trim() + "]" + stiempoTranscurrido, ds.Tables[0].Rows.Count, _nombreSP);
                                    return ds;
                                }
                                catch(Exception)
                                {
                                    // Any failure while logging is swallowed and the data is still
                                    // returned. This includes a procedure that returns no tables,
                                    // which makes Tables[0] throw.
                                    return ds;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Uses the same connection choice, parameter binding, date handling and fault
                // mapping as the logged branch, but with no timing or trail row.
                using (SqlConnection conn = SqldatabaseSingleton.GetConexion(_esMasterprofit ? token.ObtenerTokenMasterProfit() : token))
                {
                    using (SqlCommand cmd = new SqlCommand
                                           {
                                               CommandType = CommandType.StoredProcedure,
                                               CommandText = _nombreSP,
                                               CommandTimeout = Configurador.TiempoEsperaCommand,
                                               Connection = conn
                                           })
                    {
                        if (!Object.Equals(_listaParam, null))
                        {
                            foreach (KeyValuePair<string, object> kvParam in _listaParam)
                            {
                                SqlParameter p = cmd.CreateParameter();
                                p.ParameterName = kvParam.Key;
                                p.Value = kvParam.Value;
                                cmd.Parameters.Add(p);
                            }
                        }
                        using (SqlDataAdapter da = new SqlDataAdapter { SelectCommand = cmd })
                        using (DataSet ds = new DataSet())
                        {
                            try
                            {
                                // Fill adds one table per result set the procedure returns. A
                                // procedure that returns none gives an empty DataSet.
                                da.Fill(ds);

                                for (int x = 0; x < ds.Tables.Count; x++)
                                {
                                    for (int i = 0; i < ds.Tables[x].Columns.Count; i++)
                                    {
                                        if (ds.Tables[x].Columns[i].DataType == Type.GetType("System.DateTime"))
                                        {
                                            ds.Tables[x].Columns[i].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
                                        }
                                    }
                                }
                            }
                            catch (InvalidOperationException ex)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Excepción general al obtener el grupo de reportes", ex),
                                    "Excepción WFC en EjecutarSPADMI(6)");
                            }
                            catch (SqlException sqlEx)
                            {
                                int sqlError = sqlEx.Number;
                                switch (sqlError)
                                {
                                    case -2: //Tiempo de espera agotado sqlEx.Number = -2
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                            "Excepción WFC en EjecutarSPADMI(7)" + sqlEx.Message);
                                    default:
                                        // Error 50000 again passes the server's message through as
                                        // the fault reason, while the other numbers carry the
                                        // marker 8.
                                        if (sqlError == 50000) //Mensaje legible para el Usuario en el servidor SQL
                                            throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                                sqlEx.Message);
                                        else
                                            throw new FaultException<DrararaDataExcepcion>(
                                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                                "Excepción WFC en EjecutarSPADMI(8)" + sqlEx.Message);
                                }
                            }
                            // The DataSet is returned directly, with no row-count checks.
                            return ds;
                        }

                    }
                }
            }
        }

        #region Nomina
        /// <summary>
        /// Reliza llamado a los Stores Procedures
        /// </summary>
        /// <param name="_nombreSP">Nombre del SP</param>
        /// <param name="_listaParam">Lista de parámetros del SP</param>
        /// <param name="token">Token actual</param>
        /// <param name="_esMasterprofit">Si es conexion a Master Profit</param>
        /// <returns>Dataset con el resultado del SP</returns>
        public static DataSet EjecutarSPNomi(string _nombreSP, Dictionary<string, object> _listaParam, Drarara.Nomina.BusinessObject.DrararaTokenBO token, bool _esMasterprofit)
        {
            // The connection comes back through InstanciaNomi's out parameter, using the Nomina
            // token type. This method does not dispose it, unlike the methods that wrap their
            // connection in using.
            SqlConnection conn;
            SqldatabaseSingleton.InstanciaNomi(_esMasterprofit ? token.ObtenerTokenMasterProfit() : token, out conn);
            using (SqlCommand cmd = new SqlCommand
            {
                CommandType = CommandType.StoredProcedure,
                CommandText = _nombreSP,
                CommandTimeout = Configurador.TiempoEsperaCommand,
                Connection = conn
            })
            {
                // Parameters are bound the same way as in EjecutarSP: the type is inferred from
                // the value, and a null dictionary means no parameters.
                if (!Object.Equals(_listaParam, null))
                {
                    foreach (KeyValuePair<string, object> kvParam in _listaParam)
                    {
                        SqlParameter p = cmd.CreateParameter();
                        p.ParameterName = kvParam.Key;
                        p.Value = kvParam.Value;
                        cmd.Parameters.Add(p);
                    }
                }
                using (SqlDataAdapter da = new SqlDataAdapter { SelectCommand = cmd })
                using (DataSet ds = new DataSet())
                {
                    try
                    {
                        // DateTime columns are set to Unspecified after Fill, for the same
                        // serialization reason as in EjecutarSP.
                        da.Fill(ds);

                        for (int x = 0; x < ds.Tables.Count; x++)
                        {
                            for (int i = 0; i < ds.Tables[x].Columns.Count; i++)
                            {
                                if (ds.Tables[x].Columns[i].DataType == Type.GetType("System.DateTime"))
                                {
                                    ds.Tables[x].Columns[i].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
                                }
                            }
                        }
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Excepción general al obtener el grupo de reportes", ex),
                            "Excepción WFC en ObtenerGrupoReportes()");
                    }
                    catch (SqlException sqlEx)
                    {
                        int sqlError = sqlEx.Number;
                        switch (sqlError)
                        {
                            case -2: //Tiempo de espera agotado sqlEx.Number = -2
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                    "Excepción WFC en ObtenerGrupoReportes()" + sqlEx.Message);
                            default:
                                // Error 50000 passes the procedure's own message through as the
                                // reason, and other numbers get a fixed prefix plus the message.
                                if (sqlError == 50000) //Mensaje legible para el Usuario en el servidor SQL
                                    throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                        sqlEx.Message);
                                else
                                    throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                        "Excepción WFC en ObtenerGrupoReportes()" + sqlEx.Message);
                        }
                    }
                    // Returns every result set of the procedure, one table each.
                    return ds;
                }
            }
        }
        #endregion
        /// <summary>
        /// Buscar Extractores Los extractores deben devolver un binario
        /// </summary>
        /// <param name="_nombreSP">Nombre del SP</param>
        /// <param name="_listaParam">Lista de parámetros del SP</param>
        /// <param name="token">Token actual</param>
        /// <param name="_esMasterprofit">Si es conexion a Master Profit</param>
        /// <returns>binario del arbol del extractor </returns>
        public static object BuscarExtractores(string _nombreSP, Dictionary<string, object> _listaParam, IDrararaTokenBO token, bool _esMasterprofit)
        {

            // Returns the DataSet filled by the procedure, typed as object. No exception is mapped
            // here, so a SqlException or any other error reaches the caller as it is.
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(_esMasterprofit ? token.ObtenerTokenMasterProfit() : token))
            {
                // ds is not in a using block, so the returned object is never disposed here.
                DataSet ds = new DataSet();

                using (SqlCommand cmd = new SqlCommand
                {
                    CommandType = CommandType.StoredProcedure,
                    CommandText = _nombreSP,
                    CommandTimeout = Configurador.TiempoEsperaCommand,
                    Connection = conn
                })
                {
                    // A null dictionary runs the procedure without parameters. Values are bound
                    // with their types inferred.
                    if (!Object.Equals(_listaParam, null))
                    {
                        foreach (KeyValuePair<string, object> kvParam in _listaParam)
                        {
                            SqlParameter p = cmd.CreateParameter();
                            p.ParameterName = kvParam.Key;
                            p.Value = kvParam.Value;
                            cmd.Parameters.Add(p);
                        }
                    }

                    // DateTime columns keep their default mode here, unlike in EjecutarSP.
                    using (SqlDataAdapter sqlAdp = new SqlDataAdapter(cmd))
                    {
                        sqlAdp.Fill(ds);
                        return ds;
                    }
                }
            }

        }
        /// <summary>
        /// Ejecuta consulta
        /// </summary>
        /// <param name="_consulta">La consulta a ejecutar</param>
        /// <param name="token">token de usuario</param>
        /// <param name="_esMasterprofit">Indiaca si la consulta es para una BD master profit</param>
        public static DataSet EjecutarConsulta(string _consulta, IDrararaTokenBO token, bool _esMasterprofit)
        {
            // Runs _consulta as a text batch exactly as passed, with no parameters. Every result
            // set becomes a table in the returned DataSet, and errors propagate unwrapped.
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(_esMasterprofit ? token.ObtenerTokenMasterProfit() : token))
            using (SqlCommand cmd = new SqlCommand
            {
                CommandType = CommandType.Text,
                CommandText = _consulta,
                CommandTimeout = Configurador.TiempoEsperaCommand,
                Connection = conn
            })
            using (SqlDataAdapter sqlAdp = new SqlDataAdapter(cmd))
            {
                var ds = new DataSet();
                sqlAdp.Fill(ds);
                return ds;
            }
        }

        public static DataTable ObtenerParametrosMpConfiguracion(IDrararaTokenBO tokenBO)
        {
            // The settings table is read through the token from ObtenerTokenMasterProfit.
            IDrararaTokenBO tokenMaster = tokenBO.ObtenerTokenMasterProfit();
            using (SqlConnection conn = SqldatabaseSingleton.GetConexion(tokenMaster))
            {
                // Loads every row and column of MpConfiguracion. The columns follow the table's
                // current definition.
                string consult = string.Format(@"SELECT  MpC.* FROM MpConfiguracion AS MpC");
                var fechaAperturaDt = new DataTable();
                using (SqlCommand cmd = new SqlCommand { CommandText = consult, Connection = conn, CommandTimeout = Configurador.TiempoEsperaCommand })
                {
                    try
                    {
                        using (SqlDataAdapter sqlAdaptador = new SqlDataAdapter { SelectCommand = cmd })
                            sqlAdaptador.Fill(fechaAperturaDt);
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex),
                            "Excepción WFC en ObtenerParametrosMpConfiguracion()");
                    }
                    catch (SqlException sqlEx)
                    {
                        int sqlError = sqlEx.Number;
                        switch (sqlError)
                        {
                            case -2: //Tiempo de espera agotado sqlEx.Number = -2
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx),
                                    "Excepción WFC en ObtenerParametrosMpConfiguracion()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx),
                                    "Excepción WFC en ObtenerParametrosMpConfiguracion()");

                        }
                    }
                }

                // The table is returned even when it has no rows; no empty check is made.
                return fechaAperturaDt;
            }
        }

        #region Funciones auxiliares

        /// <summary>
        /// Verificar permisos de imprimir 
        /// </summary>
        public static bool ObtenerPermisoImprimir(string producto, string codReporte, IDrararaTokenBO token, bool _esMasterprofit)
        {
            // Asks the scalar function pObtenerPermisoImprimir whether the token's user may print
            // the report. No CommandTimeout is set, so SqlClient's default of 30 seconds applies.
            try
            {
                using (SqlConnection conn = SqldatabaseSingleton.GetConexion(_esMasterprofit ? token.ObtenerTokenMasterProfit() : token))
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT [dbo].[pObtenerPermisoImprimir] (@sProducto, @sCo_reporte,@sCod_usuario, @sCod_mapa, @sCod_empresa_calculado)", conn))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.AddWithValue("@sProducto", producto);
                        cmd.Parameters.AddWithValue("@sCo_reporte", codReporte);
                        cmd.Parameters.AddWithValue("@sCod_usuario", token.Usuario.Pk_Cod_Usuario);
                        cmd.Parameters.AddWithValue("@sCod_mapa", token.Usuario.CoMapaAdmi);
                        // The company code passed here is Empresa.Cod_Empresa, not the
                        // Pk_Cod_Empresa used by ObtenerUbicacionS.
                        cmd.Parameters.AddWithValue("@sCod_empresa_calculado", token.Empresa.Cod_Empresa);

                        // The (bool) cast needs the function to return a bit. A NULL result
                        // arrives as DBNull, and the cast throws InvalidCastException, which the
                        // last catch turns into false.
                        return (bool)cmd.ExecuteScalar();
                    }
                }
            }
            catch (SqlException sqlEx)
            {
                //Si la base de datos aún no tiene la función de permisología (4121), se permite imprimir
                return sqlEx.Number == 4121;
            }
            catch 
            {
                // Failures that are not SqlException deny printing. Examples are the invalid cast
                // above or a token with a null Usuario or Empresa. SqlExceptions other than 4121
                // also end as false, through the catch above.
                return false;    
            }
        }

        private static String armarStringParametros(Dictionary<string, object> _listaParam)
        {
            // Builds the text for the "[F=...]" part of a report trail row. A null dictionary
            // yields an empty string.
            var sb = new StringBuilder();
            if (!Object.Equals(_listaParam, null))
            {
                foreach (KeyValuePair<string, object> kvParam in _listaParam)
                {
                    // Only null references are skipped. DBNull.Value is written using its text,
                    // which is empty, so it shows as "@p3 - ".
                    if (!ReferenceEquals(kvParam.Value, null))
                    {
                        sb.Append(kvParam.Key);
                        sb.Append(" - ");
                        sb.Append(kvParam.Value);
                        // Each entry ends with a line break. EjecutarSP trims only the outer
                        // whitespace, so the inner breaks stay between entries.
                        sb.Append(Environment.NewLine);
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Metodo auxiliar para insertar la pista de reporte
        /// </summary>
        private static void insertarPista(SqlConnection sqlcnn, String sUsuario_Id, String sCo_Sucu, String sMaquina, String sCampos, Int32 deAUX01, String sAUX02)
        {
            // Calls pInsertarPista on the connection it is given and creates none of its own, so
            // that connection must still be usable when EjecutarSP calls this after Fill.
            using (SqlCommand cmd = new SqlCommand
            {
                CommandType = CommandType.StoredProcedure,
                CommandText = "pInsertarPista",
                CommandTimeout = Configurador.TiempoEsperaCommand,
                Connection = sqlcnn
            })
            {
                cmd.Parameters.Add(new SqlParameter("@sUsuario_Id", sUsuario_Id));
                cmd.Parameters.Add(new SqlParameter("@sCo_Sucu", sCo_Sucu));
                // The origin table is fixed to "Reporte" and the operation type to "I" for every
                // trail row written here.
                cmd.Parameters.Add(new SqlParameter("@sTablaOri", "Reporte"));
                cmd.Parameters.Add(new SqlParameter("@sTipo_Op", "I"));
                cmd.Parameters.Add(new SqlParameter("@sMaquina", sMaquina));
                cmd.Parameters.Add(new SqlParameter("@sCampos", sCampos));
                // deAUX01 receives the row count of the report's first table, and sAUX02 receives
                // the procedure name, both passed in by EjecutarSP.
                cmd.Parameters.Add(new SqlParameter("@deAUX01", deAUX01));
                cmd.Parameters.Add(new SqlParameter("@sAUX02", sAUX02));

                // Errors are not caught here; EjecutarSP swallows them so the report data is still
                // returned.
                cmd.ExecuteNonQuery();
            }
        }


        #endregion
    }
}
