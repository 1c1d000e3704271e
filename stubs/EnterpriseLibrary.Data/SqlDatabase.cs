// Stand-in for the Enterprise Library Data Access Application Block (not served here): the members
// 006's payroll data layer calls, doing their work with System.Data.SqlClient.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        protected Database(string connectionString)
        {
            ConnectionString = connectionString;
        }

        protected string ConnectionString { get; private set; }

        /// <summary>
        /// The connection string without User ID and Password, ending in ';' so that callers can
        /// append the credentials.
        /// </summary>
        public string ConnectionStringWithoutCredentials
        {
            get
            {
                var builder = new SqlConnectionStringBuilder(ConnectionString);
                builder.Remove("User ID");
                builder.Remove("Password");
                return builder.ConnectionString + ";";
            }
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            return new SqlCommand(query) { CommandType = CommandType.Text };
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (var connection = new SqlConnection(ConnectionString))
            {
                command.Connection = connection;
                var dataSet = new DataSet();
                new SqlDataAdapter((SqlCommand)command).Fill(dataSet);
                return dataSet;
            }
        }

        /// <summary>
        /// Runs a stored procedure; its parameters are read from the server and take the values in
        /// the order given (the return value is skipped).
        /// </summary>
        public int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand(storedProcedureName, connection) { CommandType = CommandType.StoredProcedure })
            {
                connection.Open();
                SqlCommandBuilder.DeriveParameters(command);
                var parametros = new List<SqlParameter>();
                foreach (SqlParameter parametro in command.Parameters)
                {
                    if (parametro.Direction != ParameterDirection.ReturnValue) { parametros.Add(parametro); }
                }
                for (int i = 0; i < parametros.Count && i < parameterValues.Length; i++)
                {
                    parametros[i].Value = parameterValues[i] ?? System.DBNull.Value;
                }
                return command.ExecuteNonQuery();
            }
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString) : base(connectionString)
        {
        }
    }
}
