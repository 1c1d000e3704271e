/*
 * Fetches the report list for one product into a DataSet. It runs the pObtenerListaReportes stored
 * procedure on the connection built from the token's ObtenerTokenMasterProfit result, and maps
 * timeouts and other SQL or state errors to FaultException<DrararaDataExcepcion>.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Drarara.Base.Data;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.Data
{
    public sealed class ListaReportesD
    {
        public static DataSet ObtenerListaReportes(string producto, IDrararaTokenBO tokenBO)
        {
            // The try surrounds getting the connection as well as running the command, so errors
            // raised while building the connection are mapped to faults too.
            try
            {
                using (SqlConnection objConn = SqldatabaseSingleton.GetConexion(tokenBO.ObtenerTokenMasterProfit()))
                {
                    SqlCommand cmd = new SqlCommand
                    {
                        CommandText = "pObtenerListaReportes",
                        Connection = objConn,
                        CommandType = CommandType.StoredProcedure,
                        CommandTimeout = Configurador.TiempoEsperaCommand
                    };

                    try
                    {
                        cmd.Parameters.AddWithValue("@sProducto", producto);
                        DataSet ds = new DataSet();
                        // Fill opens the connection if it is closed and closes it again
                        // afterwards. Each result set of the procedure becomes one table in ds,
                        // and no rows still yields a DataSet rather than null.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(ds);
                        return ds;
                    }
                    finally
                    {
                        if (cmd != null)
                        {
                            ((IDisposable)cmd).Dispose();
                        }
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ObtenerListaReportes(1)");
            }
            catch (SqlException ex)
            {
                // The (1), (2) and (3) in the fault messages tell which catch path produced the
                // fault; -2 is the client timeout number.
                int cadena = ex.Number;
                if (cadena == -2)
                {
                    throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex), "Excepción WFC en ObtenerListaReportes(2)");
                }
                throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en ObtenerListaReportes(3)");
            }
        }
    }
}
