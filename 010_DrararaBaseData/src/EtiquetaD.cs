/*
 * Reads and writes label text kept per language and product, always through a connection built
 * from the token's ObtenerTokenMasterProfit result. ActualizarIdiomaEtiqueta sends one label's
 * value and display attributes to a stored procedure and checks its scalar status.
 * ObtenerListaEtiqueta maps the rows of a lookup procedure into label objects.
 * ObtenerValorEtiqueta runs an inline query against mpIdiomaEtiqueta for a single value. Each of
 * the three static methods builds its own command, disposes it in a finally block and turns
 * SqlException errors into FaultException<DrararaDataExcepcion>, so callers across the service
 * boundary receive a categorized fault. The two overrides hand the same procedure names to BaseD.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;

using Drarara.Base.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

using Drarara.Base.Data.Interfaz;
namespace Drarara.Base.Data
{
    /// <summary>
    /// Sealed data class whose static members do the label work without an instance, while the two
    /// overrides at the end supply procedure names to BaseD.
    /// </summary>
    public sealed class EtiquetaD : BaseD<IPKEtiquetaBO, IEtiquetaBO, EtiquetaBO, EtiquetaD, EtiquetaRA>
    {

        #region Actualizar Idioma
        /// <summary>
        /// Actualiza un Idioma de la etiqueta en la Base de Datos
        /// </summary>
        /// <param name="objDraraRaTokenBo">Seguridad tipo DraraRaTokenBO</param>
        /// <param name="tipoOperacion">Define el tipo de operacion</param>
        public static void ActualizarIdiomaEtiqueta(IEtiquetaBO objetoEtiquetaBo, IDrararaTokenBO objDraraRaTokenBo, DatabaseTableATR.SqlCommandOperation tipoOperacion)
        {
            // The label data is reached through the master-profit token rather than the caller's
            // token directly; a null objDraraRaTokenBo fails here, before any SQL runs.
            var objDraraRaTokenGBodmasterprofit = objDraraRaTokenBo.ObtenerTokenMasterProfit();

            // The using block owns the connection and releases it after the command is disposed in
            // the finally block below.
            using (SqlConnection objConn = SqldatabaseSingleton.GetConexion(objDraraRaTokenGBodmasterprofit))
            {
                SqlCommand cmd = new SqlCommand
                {
                    CommandText = "pActualizarInsertarMpIdiomaEtiqueta",
                    CommandType = CommandType.StoredProcedure,
                    Connection = objConn,
                    CommandTimeout = Configurador.TiempoEsperaCommand
                };

                try
                {
                    // Language, label code and the product added below are the key parts that tell
                    // the procedure which row to write.
                    cmd.Parameters.Add("@sCo_idioma", SqlDbType.Char).Value = objetoEtiquetaBo.Pk_Co_Idioma;
                    cmd.Parameters.Add("@sCo_etiqueta", SqlDbType.Char).Value = objetoEtiquetaBo.Pk_Co_Etiqueta;
                    // Valor goes as NVarChar so that non-ASCII label text is kept; size, italic,
                    // bold and max length are the display attributes sent with it.
                    cmd.Parameters.Add("@sValor", SqlDbType.NVarChar).Value = objetoEtiquetaBo.Valor;
                    cmd.Parameters.Add("@iSize", SqlDbType.Int).Value = objetoEtiquetaBo.Size;
                    cmd.Parameters.Add("@bItalic", SqlDbType.Bit).Value = objetoEtiquetaBo.Italic;
                    cmd.Parameters.Add("@bBold", SqlDbType.Bit).Value = objetoEtiquetaBo.Bold;
                    cmd.Parameters.Add("@iMaxlength", SqlDbType.Int).Value = objetoEtiquetaBo.Maxlength;
                    // Producto del Prefijo
                    cmd.Parameters.Add("@sProducto", SqlDbType.Char).Value = objetoEtiquetaBo.Pk_Producto;

                    try
                    {
                        // The scalar is read as a status code. Convert.ToInt32 turns a null result
                        // (no row returned) into 0, so an empty result counts as success in the
                        // same way as an explicit 0.
                        var retVal = Convert.ToInt32(cmd.ExecuteScalar());

                        if (retVal != 0)
                        {
                            // Any non-zero status becomes a generic data fault that names the
                            // label. This throw is a FaultException, not a SqlException, so the
                            // catch below does not intercept it and it reaches the caller
                            // unchanged.
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>
                            (new DrararaDataExcepcion(DataExcepcion.ExcepcionData,
                            "La etiqueta: " + objetoEtiquetaBo.Pk_Co_Etiqueta + ", no pudo ser actualizada en la base de datos"),
                            "Excepción en WCF en ActualizarIdiomaEtiqueta()");
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Maps SQL Server error numbers to fault categories. -2 is the client
                        // timeout, and 2601 and 2627 are both duplicate-key violations. 547 and
                        // 44446 go to the constraint category, and 8152 is string truncation, for
                        // example a Valor longer than its column. Any other number becomes a
                        // generic data fault.
                        int nroError = ex.Number;
                        if (nroError == -2)
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex), "Excepción WFC en ActualizarIdiomaEtiqueta()");
                        else if (nroError == 2601) //Llave única 
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataRegistroDuplicado, ex), "Excepción WFC en ActualizarIdiomaEtiqueta()");
                        else if (nroError == 547 || nroError == 44446) //// Conflicto de constraint
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, ex), "Excepción WFC en ActualizarIdiomaEtiqueta()");
                        else if (nroError == 2627) // Error en la llave primaria
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataRegistroDuplicado, ex), "Excepción WFC en ActualizarIdiomaEtiqueta()");
                        else if (nroError == 8152)
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataCadenaTruncada, ex), "Excepción WFC en ActualizarIdiomaEtiqueta()");
                        else
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en ActualizarIdiomaEtiqueta()");
                    }
                }
                finally
                {
                    // Disposes the command on success and on every thrown fault; the connection is
                    // left to the enclosing using block.
                    if (cmd != null)
                    {
                        ((IDisposable)cmd).Dispose();
                    }
                }
            }
        }
        #endregion

        #region

        /// <summary>
        /// Obtiene lista de Etiquetas del dataReader
        /// </summary>
        /// <param name="pkEtiqueta">IPKEtiquetaBO: obj con la pk</param>
        /// <param name="tokenBO">IDrararaTokeBO: objDraraRaToken</param>
        /// <returns></returns>
        public static List<IEtiquetaBO> ObtenerListaEtiqueta(IPKEtiquetaBO pkEtiqueta, IDrararaTokenBO tokenBO, DatabaseTableATR.SqlCommandOperation operacion)
        {
            // Starts empty, so a lookup that matches nothing returns an empty list rather than
            // null.
            List<IEtiquetaBO> listaEtiquetas = new List<IEtiquetaBO>();

            var objDraraRaTokenGBodmasterprofit = tokenBO.ObtenerTokenMasterProfit();
            using (SqlConnection objConn = SqldatabaseSingleton.GetConexion(objDraraRaTokenGBodmasterprofit))
            {
                SqlCommand cmd = new SqlCommand
                {
                    CommandText = "pObtenerMpIdiomaEtiqueta",
                    CommandType = CommandType.StoredProcedure,
                    Connection = objConn,
                    CommandTimeout = Configurador.TiempoEsperaCommand
                };
                try
                {
                    // All three filter values come from the key object: label code, language and
                    // product.
                    cmd.Parameters.Add("@coEtiquetas", SqlDbType.Char).Value = pkEtiqueta.Pk_Co_Etiqueta;
                    cmd.Parameters.Add("@coIdioma", SqlDbType.Char).Value = pkEtiqueta.Pk_Co_Idioma;
                    cmd.Parameters.Add("@producto", SqlDbType.Char).Value = pkEtiqueta.Pk_Producto;
                    try
                    {
                        // The reader is closed by its using block before the list is returned,
                        // which frees the connection for the command's disposal.
                        using (var dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // Each row becomes a fresh EtiquetaBO filled by the shared
                                // Instancia's ArmarObjetoFromDr, so rows never share an object.
                                listaEtiquetas.Add(EtiquetaD.Instancia.ArmarObjetoFromDr(new EtiquetaBO(), dr, false));
                            }
                        }

                        return listaEtiquetas;
                    }
                    catch (InvalidOperationException ex)
                    {
                        // InvalidOperationException covers command or reader state problems, such
                        // as a connection that is not open, and is reported as a generic data
                        // fault.
                        throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ObtenerListaEtiqueta()");
                    }
                    catch (SqlException ex)
                    {
                        // Only the timeout (-2) gets its own category here; every other SQL error
                        // number becomes a generic data fault.
                        int numero = ex.Number;
                        if (numero == -2)
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex), "Excepción WCF en ObtenerListaEtiqueta()");
                        else
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en ObtenerListaEtiqueta()");
                    }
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

        /// <summary>
        /// Obtiene el valor de la etiqueta
        /// </summary>
        /// <param name="codProducto">Código Producto</param>
        /// <param name="codEtiqueta"> Código Etiqueta</param>
        /// <param name="codIdioma"> Código Idioma</param>
        /// <param name="tokenBO">IDrararaTokeBO: objDraraRaToken</param>
        /// <returns>Valor de la etiqueta</returns>
        public static string ObtenerValorEtiqueta(string codProducto, string codEtiqueta, string codIdioma, IDrararaTokenBO tokenBO)
        {
            // This is an inline parameterized query rather than a procedure. The three
            // placeholders are filled below, so label, language and product values never become
            // part of the SQL text.
            string cadena = string.Format(@"SELECT valor 
                                        FROM mpIdiomaEtiqueta 
                                        WHERE co_idioma = @Co_Idioma AND co_etiqueta = @Co_Etiqueta AND producto = @Co_Producto");

            var objDraraRaTokenGBodmasterprofit = tokenBO.ObtenerTokenMasterProfit();
            using (SqlConnection objConn = SqldatabaseSingleton.GetConexion(objDraraRaTokenGBodmasterprofit))
            {
                SqlCommand cmd = new SqlCommand()
                {
                    CommandText = cadena,
                    Connection = objConn,
                    CommandTimeout = Configurador.TiempoEsperaCommand
                };

                try
                {
                    // AddWithValue infers the SQL type from each string argument, so all three
                    // values go as NVarChar.
                    cmd.Parameters.AddWithValue("@Co_Idioma", codIdioma);
                    cmd.Parameters.AddWithValue("@Co_Etiqueta", codEtiqueta);
                    cmd.Parameters.AddWithValue("@Co_Producto", codProducto);
                    try
                    {
                        using (var dr = cmd.ExecuteReader())
                        {
                            // Only the first column of the first row is read, and any further
                            // matching rows are ignored. A NULL valor comes back as an empty
                            // string because DBNull.ToString returns one.
                            if (!object.Equals(dr, null) && dr.Read())
                            {
                                return dr[0].ToString();
                            }
                        }

                        // No matching row yields string.Empty, so a caller cannot tell a missing
                        // label from an empty or NULL value.
                        return string.Empty;

                    }
                    catch (SqlException ex)
                    {
                        int numero = ex.Number;
                        if (numero == -2)
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex),
                                "Excepción WFC en ObtenerValorEtiqueta()");
                        else
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex),
                                "Excepción WFC en ObtenerValorEtiqueta()");
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex),
                            "Excepción WFC en ObtenerValorEtiqueta()");
                    }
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
        #endregion

        /// <summary>
        /// Gives BaseD the same procedure name that ActualizarIdiomaEtiqueta calls directly, so
        /// renaming the procedure means changing both places.
        /// </summary>
        protected override string NombreSpPersonalizado1()
        {
            return "pActualizarInsertarMpIdiomaEtiqueta";
        }

        /// <summary>
        /// Gives BaseD the same lookup procedure name that ObtenerListaEtiqueta calls directly; the
        /// two must stay in step.
        /// </summary>
        protected override string NombreSpPersonalizado2()
        {
            return "pObtenerMpIdiomaEtiqueta";
        }
    }
}
