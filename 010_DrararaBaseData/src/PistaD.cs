/*
 * Writes and reads pista rows through stored procedures on the connection built from the caller's
 * token. InsertarPista sends one pista and only logs its failures through Mensaje.Guardar, so a
 * failed insert never stops the caller. ObtenerPistas fills a DataTable for one row GUID and turns
 * errors into FaultException<DrararaDataExcepcion>, so reads, unlike writes, do report failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;

using Drarara.Base.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.Logger;

using Drarara.Base.Data.Interfaz;

namespace Drarara.Base.Data
{
    public sealed class PistaD
    {
        #region Inserción

        /// <summary>
        /// Inserta una pista
        /// </summary>
        /// <param name="objetoBO">Pista a insertar</param>
        /// <param name="objDraraRaTokenBO">Seguridad tipo token</param>
        public static void InsertarPista(IPistaBO objetoBO, IDrararaTokenBO objDraraRaTokenBO)
        {
            using (SqlConnection objConn = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {

                SqlCommand cmd = new SqlCommand
                {
                    CommandText = "pInsertarPista",
                    CommandType = CommandType.StoredProcedure,
                    Connection = objConn,
                    CommandTimeout = Configurador.TiempoEsperaCommand
                };

                try
                {
                    // User, table, operation type and machine come from the pista object.
                    // @sCo_Sucu is always sent as a fixed literal, not taken from objetoBO.
                    cmd.Parameters.Add("@sUsuario_Id", SqlDbType.Char).Value = objetoBO.Usuario_id;
                    cmd.Parameters.Add("@sTablaOri", SqlDbType.Char).Value = objetoBO.Pk_Tabla;
                    cmd.Parameters.Add("@sTipo_Op", SqlDbType.Char).Value = objetoBO.Tipo_op;
                    cmd.Parameters.Add("@sMaquina", SqlDbType.VarChar).Value = objetoBO.Maquina;
                    cmd.Parameters.Add("@sCo_Sucu", SqlDbType.Char).Value = "ADM81";
                    // @sCampos is added only when Campos has text; for null or empty Campos the
                    // parameter is not sent at all.
                    if (!string.IsNullOrEmpty(objetoBO.Campos))
                    {
                        cmd.Parameters.Add("@sCampos", SqlDbType.VarChar).Value = objetoBO.Campos;
                    }
                    try
                    {
                        // The affected-row count is ignored, so success means only that no
                        // exception was raised.
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        // SQL and state errors are logged at Error level for the Data layer and
                        // swallowed. The method then returns normally, and the caller gets no sign
                        // that the pista was not written.
                        Mensaje.Guardar(ex, System.Diagnostics.EventLogEntryType.Error, DefinicionError.Capa.Data);
                    }
                    catch (InvalidOperationException ex)
                    {
                        Mensaje.Guardar(ex, System.Diagnostics.EventLogEntryType.Error, DefinicionError.Capa.Data);
                    }
                }
                finally
                {
                    // Disposes the command whether the insert succeeded or was logged as failed;
                    // the connection is released by the using block.
                    if (cmd != null)
                    {
                        ((IDisposable)cmd).Dispose();
                    }
                }
            }
        }
        #endregion Inserción

        #region Seleccionar

        /// <summary>
        /// Obtiene una pista a partir de un codigo de pk
        /// </summary>
        /// <param name="codigoPK">Código PK</param>
        /// <param name="tokenBO">Seguridad tipo token</param>
        /// <returns>Retorna la pista solicitada</returns>
        public static DataTable ObtenerPistas(System.Guid codigoPK, IDrararaTokenBO tokenBO)
        {
            // Created before the connection so that, when no row matches, an empty table is
            // returned rather than null.
            DataTable pista = new DataTable();

            using (SqlConnection objConn = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                using (SqlCommand cmd = new SqlCommand
                {
                    CommandType = CommandType.StoredProcedure,

                    CommandText = "pSeleccionarPista",
                    Connection = objConn,
                    CommandTimeout = Configurador.TiempoEsperaCommand
                })
                {

                    // Filters by the original row GUID given as codigoPK, sent as a
                    // UniqueIdentifier parameter.
                    cmd.Parameters.Add("@RowGuidOri", SqlDbType.UniqueIdentifier).Value = codigoPK;

                    try
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter { SelectCommand = cmd })
                        {
                            // Fill opens the connection if needed and closes it afterwards; the
                            // adapter and the command are disposed by their using blocks.
                            da.Fill(pista);
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData),
                "Excepción WFC en ObtenerPistas()");
                    }
                    catch (SqlException ex)
                    {
                        // -2 is the client timeout and gets its own category; every other SQL
                        // error becomes a generic data fault.
                        int numero = ex.Number;
                        if (numero == -2)
                        {
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex),
                "Excepción WFC en ObtenerPistas()");
                        }
                        else
                        {
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex),
                "Excepción WFC en ObtenerPistas()");
                        }
                    }
                }
            }
            // Reached only when Fill did not throw, so the table holds whatever rows
            // pSeleccionarPista returned, possibly none.
            return pista;
        }

        #endregion Seleccionar

       
    }
}
