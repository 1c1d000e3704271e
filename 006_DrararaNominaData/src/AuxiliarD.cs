/*
 * Runs SQL against the company database selected by a token and returns the results in a
 * GenericoBO. Each query method first calls SqldatabaseSingletonD.Instancia, which points the
 * shared SqlDatabase at the token's catalog. ObtenerObjeto and EjecutarSP run through that
 * SqlDatabase. EjecutarSPDataSet and EjecutarComandoSqlDataSet instead open their own
 * SqlConnection from its credential-free string plus the user and password of the CadenaConexion
 * setting. Result sets land in GenericoBO.Ds with DateTime columns set to Unspecified mode, and
 * ObtenerTiempoEsperaTransaccion separately reads the machine-wide transaction timeout.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Exceptions;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Transactions.Configuration;

namespace Drarara.Nomina.Data
{
    public static class AuxiliarD
    {
        /// <summary>
        /// Runs a parameterless SQL text and returns every result set it yields in a new
        /// GenericoBO; the token only chooses the catalog.
        /// </summary>
        public static GenericoBO ObtenerObjeto(String sqlquery, DrararaTokenBO objtokenbo)
        {
            SqlDatabase sqlDb;
            SqldatabaseSingletonD.Instancia(objtokenbo, out sqlDb);
            GenericoBO objGenericoBO = new GenericoBO();
            DbCommand dbCom = sqlDb.GetSqlStringCommand(sqlquery);
            SqlConnectionStringBuilder sconectar = new SqlConnectionStringBuilder(sqlDb.ConnectionStringWithoutCredentials);
            // The connection's Connect Timeout becomes the command timeout in seconds; after
            // Instancia with a company code this is the TiempoEsperaProcesos setting, so 120 gives
            // queries two minutes, and 0 lets a command wait without limit.
            dbCom.CommandTimeout = sconectar.ConnectTimeout;
            objGenericoBO.Ds = sqlDb.ExecuteDataSet(dbCom);
            // DateTime columns switch to DataSetDateTime.Unspecified so that, when the DataSet is
            // serialized, their values carry no time-zone offset and are not shifted between the
            // local times of sender and receiver.
            for (int i = 0; i < objGenericoBO.Ds.Tables.Count; i++)
            {
                for (int j = 0; j < objGenericoBO.Ds.Tables[i].Columns.Count; j++)
                {
                    if (objGenericoBO.Ds.Tables[i].Columns[j].DataType == System.Type.GetType("System.DateTime"))
                    {
                        objGenericoBO.Ds.Tables[i].Columns[j].DateTimeMode = DataSetDateTime.Unspecified;
                    }
                }
            }
            return objGenericoBO;
        }

        /// <summary>
        /// Runs a stored procedure for its side effects and returns the affected-row count reported
        /// by ExecuteNonQuery.
        /// </summary>
        public static int EjecutarSP(GenericoBO objGenericoBO, DrararaTokenBO objtokenbo)
        {
            int retorno = 0;
            SqlDatabase sqlDb;
            SqldatabaseSingletonD.Instancia(objtokenbo, out sqlDb);
            SqlConnectionStringBuilder ConexionSinPassword = new SqlConnectionStringBuilder(sqlDb.ConnectionStringWithoutCredentials);
            SqlConnectionStringBuilder sconectar = new SqlConnectionStringBuilder(Seguridad.Encripta.DesEncriptar(System.Configuration.ConfigurationManager.AppSettings.Get("CadenaConexion").ToString()));
            ParametroSql[] arrParametrosSql = objGenericoBO.ParametrosSql;
            List<Object> lst_parametros = new List<Object>();

            // A null ParametrosSql runs the procedure with no values.
            if (!Object.Equals(arrParametrosSql, null))
            {
                foreach (var obj in arrParametrosSql)
                {
                    lst_parametros.Add(obj.Valor);
                }
            }
            // This overload takes values only: Enterprise Library discovers the procedure's
            // parameters and assigns the values by position, so ParametrosSql must list them in
            // the procedure's order, and Nombre plays no part here.
            retorno = sqlDb.ExecuteNonQuery(objGenericoBO.NombreSp, lst_parametros.ToArray());
            return retorno;
        }

        /// <summary>
        /// Runs the stored procedure named in NombreSp with named parameters, stores a freshly
        /// filled DataSet in objGenericoBO.Ds and returns the same object.
        /// </summary>
        public static GenericoBO EjecutarSPDataSet(GenericoBO objGenericoBO, DrararaTokenBO objTokenBO)
        {
            if (Object.Equals(objGenericoBO, null)) { throw new ArgumentNullException("Método: AuxiliarD.EjecutarSPDataSet, Parámetro: objGenericoBO (null)"); }
            SqlDatabase sqlDb;
            SqldatabaseSingletonD.Instancia(objTokenBO, out sqlDb);
            SqlConnectionStringBuilder sconectar = new SqlConnectionStringBuilder(Drarara.Seguridad.Encripta.DesEncriptar(System.Configuration.ConfigurationManager.AppSettings.Get("CadenaConexion").ToString()));

            // The catalog-specific string from the shared SqlDatabase carries no user or password,
            // so both are appended from the CadenaConexion setting to make a usable connection
            // string.
            string cadconexion = sqlDb.ConnectionStringWithoutCredentials + " User ID=" + sconectar.UserID + "; Password=" + sconectar.Password + ";";
            // The using block closes the connection after Fill, also when Fill throws.
            using (SqlConnection conn = new SqlConnection(cadconexion))
            {
                ParametroSql[] arrParametrosSql = objGenericoBO.ParametrosSql;

                conn.Open();

                SqlCommand comSP = new SqlCommand(objGenericoBO.NombreSp);
                comSP.CommandType = CommandType.StoredProcedure;
                // The timeout comes from Connect Timeout in CadenaConexion, not from the company
                // timeout that Instancia applies.
                comSP.CommandTimeout = sconectar.ConnectTimeout;
              
                if (!Object.Equals(arrParametrosSql, null))
                {
                    foreach (var objParametroSql in arrParametrosSql)
                    {
                        var parametroSql = comSP.CreateParameter();
                        parametroSql.ParameterName = objParametroSql.Nombre;
                        // A null Valor becomes DBNull because ADO.NET treats a parameter whose
                        // Value is null as not supplied, while DBNull sends SQL NULL.
                        if (!Object.Equals(objParametroSql.Valor, null))
                        {
                            parametroSql.Value = objParametroSql.Valor;
                        }
                        else
                        {
                            parametroSql.Value = Convert.DBNull;
                        }
                        comSP.Parameters.Add(parametroSql);
                    }
                }

                comSP.Connection=conn;
                SqlDataAdapter da = new SqlDataAdapter(comSP);
                objGenericoBO.Ds = new DataSet();
                // Fill adds one table per result set, named Table, Table1 and so on in order.
                da.Fill(objGenericoBO.Ds);
                for (int i = 0; i < objGenericoBO.Ds.Tables.Count; i++)
                {
                    for (int j = 0; j < objGenericoBO.Ds.Tables[i].Columns.Count; j++)
                    {
                        if (objGenericoBO.Ds.Tables[i].Columns[j].DataType == System.Type.GetType("System.DateTime"))
                        {
                            objGenericoBO.Ds.Tables[i].Columns[j].DateTimeMode = DataSetDateTime.Unspecified;
                        }
                    }
                }
            }
            return objGenericoBO;


        }
        /// <summary>
        /// Returns the System.Transactions default timeout from machine.config in milliseconds; a
        /// timeout of 00:01:00 yields 60000.
        /// </summary>
        public static double ObtenerTiempoEsperaTransaccion()
        {

            Configuration config = ConfigurationManager.OpenMachineConfiguration();
            double timeout;
            // Any failure while reading the section reaches the caller unchanged.
            try
            {
                TransactionsSectionGroup tsg =
                    (TransactionsSectionGroup)config.SectionGroups["system.transactions"];

                DefaultSettingsSection dss =
                    (DefaultSettingsSection)tsg.Sections["defaultSettings"];
                timeout = ((TimeSpan)dss.ElementInformation.Properties["timeout"].Value).TotalMilliseconds;
            }
            catch (Exception)
            {
                throw;
            }
            return timeout;
        }


        /// <summary>
        /// Works like EjecutarSPDataSet, but NombreSp may hold SQL text, a procedure name or a
        /// table name, with the command type taken from the first parameter's value.
        /// </summary>
        public static GenericoBO EjecutarComandoSqlDataSet(GenericoBO objGenericoBO, DrararaTokenBO objTokenBO)
        {
            if (Object.Equals(objGenericoBO, null)) { throw new ArgumentNullException("Método: AuxiliarD.EjecutarSPDataSet, Parámetro: objGenericoBO (null)"); }
            SqlDatabase sqlDb;
            SqldatabaseSingletonD.Instancia(objTokenBO, out sqlDb);
            SqlConnectionStringBuilder sconectar = new SqlConnectionStringBuilder(Drarara.Seguridad.Encripta.DesEncriptar(System.Configuration.ConfigurationManager.AppSettings.Get("CadenaConexion").ToString()));

            string cadconexion = sqlDb.ConnectionStringWithoutCredentials + " User ID=" + sconectar.UserID + "; Password=" + sconectar.Password + ";";
            using (SqlConnection conn = new SqlConnection(cadconexion))
            {


                ParametroSql[] arrParametrosSql = objGenericoBO.ParametrosSql;

                conn.Open();

                SqlCommand comSP = new SqlCommand(objGenericoBO.NombreSp);
                CommandType cmdtype = new CommandType();

                // A first parameter whose Valor is "StoredProcedure" gives
                // CommandType.StoredProcedure. A null or empty ParametrosSql yields an empty
                // string and, like any unmatched value, falls to Text. The first parameter is read
                // whatever its Nombre.
                switch (Convert.ToString(arrParametrosSql?.FirstOrDefault()?.Valor))
                {
                    case "Text":
                        cmdtype = System.Data.CommandType.Text;
                        break;
                    case "StoredProcedure":
                        cmdtype = System.Data.CommandType.StoredProcedure;
                        break;
                    case "TableDirect":
                        cmdtype = System.Data.CommandType.TableDirect;
                        break;
                    default:
                        cmdtype = System.Data.CommandType.Text;
                        break;
                }

                comSP.CommandType = cmdtype;
                comSP.CommandTimeout = sconectar.ConnectTimeout;
                if (!Object.Equals(arrParametrosSql, null))
                {
                    foreach (var objParametroSql in arrParametrosSql)
                    {
                        // Only a parameter named CommandType, after trimming, is kept off the
                        // command; every Nombre must be non-null because Trim is called on it.
                        if (objParametroSql.Nombre.Trim() != "CommandType")
                        {
                            var parametroSql = comSP.CreateParameter();
                            parametroSql.ParameterName = objParametroSql.Nombre;
                            if (!Object.Equals(objParametroSql.Valor, null))
                            {
                                parametroSql.Value = objParametroSql.Valor;
                            }
                            else
                            {
                                parametroSql.Value = Convert.DBNull;
                            }
                            comSP.Parameters.Add(parametroSql);
                        }
                    }
                }

                comSP.Connection = conn;
                SqlDataAdapter da = new SqlDataAdapter(comSP);
                objGenericoBO.Ds = new DataSet();
                da.Fill(objGenericoBO.Ds);
                for (int i = 0; i < objGenericoBO.Ds.Tables.Count; i++)
                {
                    for (int j = 0; j < objGenericoBO.Ds.Tables[i].Columns.Count; j++)
                    {
                        if (objGenericoBO.Ds.Tables[i].Columns[j].DataType == System.Type.GetType("System.DateTime"))
                        {
                            objGenericoBO.Ds.Tables[i].Columns[j].DateTimeMode = DataSetDateTime.Unspecified;
                        }
                    }
                }
            }
            return objGenericoBO;


        }
    }
}
