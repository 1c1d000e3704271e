/*
 * Fetches the next code or number for a table column by calling stored procedures on a connection
 * from SqldatabaseSingleton.GetConexion, which picks the company database from the token.
 * ObtenerProximoNumero reads a length and a code string from the first row of
 * pObtenerProximoNumero. It uses pObtenerProximoNumeroFijo instead when a fixed column and its
 * value are both given. SQL and invalid operation errors are logged, and the out values keep their
 * defaults. ObtenerProximoNumeroEntero returns the scalar from pObtenerProximoNumeroEntero and
 * rethrows each error it catches as a WCF FaultException.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.ServiceModel;

using Logger = Drarara.Base.Logger; using BO = Drarara.Nomina.BusinessObject;
using Drarara.Base.DefinicionError;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.Data
{
    public sealed class ProximoCodigoD
    {
        /// <summary>
        /// This overload has no fixed column and passes empty strings, so the plain
        /// pObtenerProximoNumero procedure runs.
        /// </summary>
        public static void ObtenerProximoNumero(string strTabla, string strCampo, string strPrefijo, IDrararaTokenBO objDraraRaTokenBO, out int intLongitud, out string strCodigo)
        {
            ObtenerProximoNumero(strTabla, strCampo, strPrefijo, string.Empty, string.Empty, objDraraRaTokenBO, out intLongitud, out strCodigo);
        }

        public static void ObtenerProximoNumero(string strTabla, string strCampo, string strPrefijo, string fijo, string valorFijo, IDrararaTokenBO tokenBO, out int intLongitud, out string strCodigo)
        {
            // These defaults come back when no row is read, when a column is DBNull, or when an
            // error is logged below: length 0 and an empty code.
            intLongitud = 0;
            strCodigo = string.Empty;

            // Exceptions from getting or opening the connection are raised outside the try below,
            // so they reach the caller instead of being logged.
            using (SqlConnection sqlCnn = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                var sqlCmd = new SqlCommand
                                {
                                    CommandText = "pObtenerProximoNumero",
                                    CommandType = CommandType.StoredProcedure,
                                    Connection = sqlCnn,
                                    CommandTimeout = Configurador.TiempoEsperaCommand
                                };

                using (sqlCmd)
                {
                    sqlCmd.Parameters.Add("@sTabla", SqlDbType.VarChar, 50).Value = strTabla;
                    sqlCmd.Parameters.Add("@sCampo", SqlDbType.VarChar, 50).Value = strCampo;
                    sqlCmd.Parameters.Add("@sPrefijo", SqlDbType.VarChar, 50).Value = strPrefijo;

                    // Both values must be non-empty to switch procedures. Example: fijo "x" with
                    // valorFijo "" sends no fixed pair and behaves like the shorter overload.
                    if (!string.IsNullOrEmpty(fijo) && !String.IsNullOrEmpty(valorFijo))
                    {
                        sqlCmd.CommandText = "pObtenerProximoNumeroFijo";
                        sqlCmd.Parameters.Add("@sCampoFijo", SqlDbType.VarChar, 50).Value = fijo;
                        sqlCmd.Parameters.Add("@sValorFijo", SqlDbType.VarChar, 50).Value = valorFijo;
                    }

                    try
                    {
                        using (SqlDataReader rdr = sqlCmd.ExecuteReader())
                        {
                            // Only the first row is read: index 0 is the length and index 1 the
                            // code, each left at its default when DBNull.
                            if (!Equals(rdr, null) && rdr.Read())
                            {
                                if (rdr[0] != System.DBNull.Value)
                                {
                                    intLongitud = Convert.ToInt32(rdr[0]);
                                }

                                if (rdr[1] != System.DBNull.Value)
                                {
                                    strCodigo = Convert.ToString(rdr[1]);
                                }
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        // The error is logged rather than thrown, so a failure reaches the caller
                        // only as length 0 and an empty code.
                        Logger.Mensaje.Guardar(ex, System.Diagnostics.EventLogEntryType.Error, Capa.Data);
                    }
                    catch (InvalidOperationException ex)
                    {
                        Logger.Mensaje.Guardar(ex, System.Diagnostics.EventLogEntryType.Error, Capa.Data);
                    }
                }
            }
        }

        /// <summary>
        /// A null scalar (no rows) converts to 0, while a DBNull scalar raises
        /// InvalidCastException, which is wrapped below.
        /// </summary>
        public static int ObtenerProximoNumeroEntero(string strTabla, string strCampo, IDrararaTokenBO tokenBO)
        {
            using (SqlConnection sqlCnn = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                var sqlCmd = new SqlCommand
                                {
                                    CommandText = "pObtenerProximoNumeroEntero",
                                    CommandType = CommandType.StoredProcedure,
                                    Connection = sqlCnn,
                                    CommandTimeout = Configurador.TiempoEsperaCommand
                                };

                using (sqlCmd)
                {
                    sqlCmd.Parameters.AddWithValue("sTabla", strTabla);
                    sqlCmd.Parameters.AddWithValue("@sCampo", strCampo);

                    try
                    {
                        var intProximoNumero = Convert.ToInt32(sqlCmd.ExecuteScalar());
                        return intProximoNumero;
                    }
                    catch (SqlException ex)
                    {
                        // SQL error number -2 maps to the timeout operation kind and any other
                        // number to the generic data kind; every branch throws.
                        switch(ex.Number)
                        {
                            case -2:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex), "Excepción WFC en ObtenerProximoNumeroEntero()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en ObtenerProximoNumeroEntero()");
                        }
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en ObtenerProximoNumeroEntero()");
                    }
                    catch (InvalidOperationException ex)
                    {
                        // Invalid operation errors are classed as connection errors, while cast
                        // and argument errors share the generic data kind.
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, ex), "Excepción WFC en ObtenerProximoNumeroEntero()");
                    }
                    catch (ArgumentException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en ObtenerProximoNumeroEntero()");
                    }
                }
            }
        }
    }
}
