/*
 * Reads single values from the additional-field table saAdiCampo and checks for rows in
 * saAdiGrupo, keyed by a group code and a field code. Four VerificarCampoAdicional overloads each
 * select one typed value column (val_str, val_entero, val_decimal, val_fecha) and return it
 * through a ref argument, with a Boolean reporting whether a usable value was found.
 * SeleccionaCodigoCampoAdicional searches the other way, from a decimal value and a field-code
 * suffix to the observacion text, and VerificaGrupo only tests that a group exists. Each call
 * opens its own connection from SqldatabaseSingleton with the caller's token, and every method
 * except the DateTime overload rethrows database failures as WCF faults carrying
 * DrararaDataExcepcion.
 */
using System;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Text;
using Drarara.Base.BusinessObjects;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
namespace Drarara.Base.Data
{
    /// <summary>
    /// Supplies the generic base TablaD with one stored-procedure name per operation override; the
    /// static helpers below run plain parameterized SQL and do not use those procedures.
    /// </summary>
    public sealed class CampoAdicionalD : TablaD<IPKCampoAdicionalBO, ICampoAdicionalBO, CampoAdicionalBO, CampoAdicionalD, CampoAdicionalRA>
    {
        protected override String NombreSpInsertar()
        {
            return "pInsertarAdiCampo";
        }
        protected override String NombreSpEliminar()
        {
            return "pEliminarAdiCampo";
        }
        protected override String NombreSpActualizar()
        {
            return "pActualizarAdiCampo";
        }
        protected override string NombreSpProximoCodigo()
        {
            return "pObtenerProximoNumero";
        }
        protected override String NombreSpBuscar()
        {
            return "pSeleccionarAdiCampo";
        }
        protected override String NombreSpNavegacion()
        {
            return "pObtenerTablaStr";
        }

        
        

        /// <summary>
        /// Text overload; unlike the numeric overloads it always assigns the ref argument, so on a
        /// false result the caller's value has been replaced by null or an empty string.
        /// </summary>
        public static Boolean VerificarCampoAdicional(String Co_AdiGrupo, String Co_AdiCampo, ref String ValCampoAdicional, IDrararaTokenBO tokenBO)
        {
            StringBuilder sb = new StringBuilder();
            
            // The connection is disposed when the block ends; no Open call appears here, so each
            // command relies on the state of the connection GetConexion returns.
            using (SqlConnection connection = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                // The query text is fixed and both codes travel as parameters; only the first
                // column of the first matching row is read by ExecuteScalar.
                sb.Append("SELECT saAdiCampo.val_str ");
                sb.Append("FROM saAdiCampo ");
                sb.Append("WHERE saAdiCampo.co_adigrupo = @sCo_AdiGrupo AND saAdiCampo.co_adicampo = @sCo_AdiCampo");
                using (var commandSelect = new SqlCommand())
                {
                    commandSelect.CommandText = sb.ToString();
                    // Every command in this class takes its timeout from the shared Configurador
                    // setting rather than the provider default.
                    commandSelect.CommandTimeout = Configurador.TiempoEsperaCommand;
                    commandSelect.Connection = connection;
                    try
                    {
                        commandSelect.Parameters.AddWithValue("@sCo_AdiGrupo", Co_AdiGrupo);
                        commandSelect.Parameters.AddWithValue("@sCo_AdiCampo", Co_AdiCampo);
                        // ExecuteScalar returns null when no row matches and DBNull for a NULL
                        // val_str; the conversion yields null for both.
                        ValCampoAdicional = commandSelect.ExecuteScalar() as String;
                        // An existing row whose val_str is an empty string is treated the same as
                        // no row and also returns false.
                        if (String.IsNullOrEmpty(ValCampoAdicional))
                        {
                            return false;
                        }
                        return true;
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en VerificarCampoAdicional()");
                    }
                    catch (SqlException sqlex)
                    {
                        int error = sqlex.Number;

                        // SqlException number -2 is the client-side command timeout; it is mapped
                        // to the connection category ExcepcionDataConexion, while every other SQL
                        // error number maps to ExcepcionData.
                        if (error == -2)
                        {
                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, sqlex), "Excepción WFC en VerificarSucursalAsociada()");
                        }
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlex), "Excepción WFC en VerificarSucursalAsociada()");
                    }
                }
            }
        }
        /// <summary>
        /// Integer overload; the ref argument is written only when a value is found, so on false it
        /// keeps whatever the caller passed in.
        /// </summary>
        public static Boolean VerificarCampoAdicional(String Co_AdiGrupo, String Co_AdiCampo, ref int ValCampoAdicional, IDrararaTokenBO tokenBO)
        {
            StringBuilder sb = new StringBuilder();

            using (SqlConnection connection = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                sb.Append("SELECT saAdiCampo.val_entero ");
                sb.Append("FROM saAdiCampo ");
                sb.Append("WHERE saAdiCampo.co_adigrupo = @sCo_AdiGrupo AND saAdiCampo.co_adicampo = @sCo_AdiCampo");
            
                using (var commandSelect = new SqlCommand())
                {
                    commandSelect.CommandText = sb.ToString();
                    commandSelect.CommandTimeout = Configurador.TiempoEsperaCommand;
                    commandSelect.Connection = connection;
                    try
                    {
                        commandSelect.Parameters.AddWithValue("@sCo_AdiGrupo", Co_AdiGrupo);
                        commandSelect.Parameters.AddWithValue("@sCo_AdiCampo", Co_AdiCampo);
                        // The scalar is converted to text; a missing row or NULL gives an empty string.
                        String auxValCampoAdicional = Convert.ToString(commandSelect.ExecuteScalar());
                        // The value goes database to text to Int32; text that Convert.ToInt32
                        // cannot parse raises an exception that neither catch clause below
                        // handles, so it reaches the caller unwrapped.
                        if (!String.IsNullOrEmpty(auxValCampoAdicional))
                            ValCampoAdicional = Convert.ToInt32(auxValCampoAdicional);
                        // Same emptiness test as above, so a true result always means the ref
                        // argument was just assigned.
                        if (String.IsNullOrEmpty(auxValCampoAdicional))
                        {
                            return false;
                        }
                        return true;
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en VerificarCampoAdicional()");
                    }
                    catch (SqlException sqlex)
                    {
                        int error = sqlex.Number;

                        if (error == -2)
                        {
                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, sqlex), "Excepción WFC en VerificarSucursalAsociada()");
                        }
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlex), "Excepción WFC en VerificarSucursalAsociada()");
                    }
                }
            }
        }
        /// <summary>
        /// Decimal overload with the same shape as the integer one: the ref argument is untouched
        /// on false.
        /// </summary>
        public static Boolean VerificarCampoAdicional(String Co_AdiGrupo, String Co_AdiCampo, ref decimal ValCampoAdicional, IDrararaTokenBO tokenBO)
        {
            StringBuilder sb = new StringBuilder();

            using (SqlConnection connection = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                sb.Append("SELECT saAdiCampo.val_decimal ");
                sb.Append("FROM saAdiCampo ");
                sb.Append("WHERE saAdiCampo.co_adigrupo = @sCo_AdiGrupo AND saAdiCampo.co_adicampo = @sCo_AdiCampo");
            
                using (var commandSelect = new SqlCommand())
                {
                    commandSelect.CommandText = sb.ToString();
                    commandSelect.CommandTimeout = Configurador.TiempoEsperaCommand;
                    commandSelect.Connection = connection;
                    try
                    {
                        commandSelect.Parameters.AddWithValue("@sCo_AdiGrupo", Co_AdiGrupo);
                        commandSelect.Parameters.AddWithValue("@sCo_AdiCampo", Co_AdiCampo);
                        // As in the integer overload, the scalar is converted to text.
                        String auxValCampoAdicional = Convert.ToString(commandSelect.ExecuteScalar());
                        // Both Convert.ToString above and Convert.ToDecimal here use the current
                        // culture, so the round trip through text stays consistent within one
                        // call; for example 12.5 becomes "12,5" and back under a comma-decimal
                        // culture.
                        if (!String.IsNullOrEmpty(auxValCampoAdicional))
                            ValCampoAdicional = Convert.ToDecimal(auxValCampoAdicional);
                        if (String.IsNullOrEmpty(auxValCampoAdicional))
                        {
                            return false;
                        }
                        return true;
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en VerificarCampoAdicional()");
                    }
                    catch (SqlException sqlex)
                    {
                        int error = sqlex.Number;

                        if (error == -2)
                        {
                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, sqlex), "Excepción WFC en VerificarSucursalAsociada()");
                        }
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlex), "Excepción WFC en VerificarSucursalAsociada()");
                    }
                }
            }
        }
        /// <summary>
        /// Date overload; unlike the others it reports every failure, including SQL errors and
        /// timeouts, as false instead of a fault.
        /// </summary>
        public static Boolean VerificarCampoAdicional(String Co_AdiGrupo, String Co_AdiCampo, ref DateTime ValCampoAdicional, IDrararaTokenBO tokenBO)
        {
            StringBuilder sb = new StringBuilder();

            using (SqlConnection connection = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                sb.Append("SELECT saAdiCampo.val_fecha ");
                sb.Append("FROM saAdiCampo ");
                sb.Append("WHERE saAdiCampo.co_adigrupo = @sCo_AdiGrupo AND saAdiCampo.co_adicampo = @sCo_AdiCampo");
                
                using (var commandSelect = new SqlCommand())
                {
                    commandSelect.CommandText = sb.ToString();
                    commandSelect.CommandTimeout = Configurador.TiempoEsperaCommand;
                    commandSelect.Connection = connection;
                    Object auxValCampoAdicional;

                    try
                    {
                        commandSelect.Parameters.AddWithValue("@sCo_AdiGrupo", Co_AdiGrupo);
                        commandSelect.Parameters.AddWithValue("@sCo_AdiCampo", Co_AdiCampo);
                        // The direct cast to DateTime throws when no row matches (null) or
                        // val_fecha is NULL (DBNull); the catch below turns both cases into false
                        // with the ref argument unchanged.
                        auxValCampoAdicional = (DateTime)commandSelect.ExecuteScalar();
                        // A boxed DateTime never formats to an empty string, so once the cast
                        // succeeds this branch always assigns the value and the method returns
                        // true.
                        if (!String.IsNullOrEmpty(auxValCampoAdicional.ToString()))
                            ValCampoAdicional = Convert.ToDateTime(auxValCampoAdicional);
                        if (String.IsNullOrEmpty(auxValCampoAdicional.ToString()))
                        {
                            return false;
                        }
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Reverse lookup: ValCampoAdicional is both input and output, supplying the field-code
        /// suffix on entry and receiving the observacion text on success.
        /// </summary>
        public static Boolean SeleccionaCodigoCampoAdicional(String Co_AdiGrupo, decimal Val_Decimal, ref String ValCampoAdicional, IDrararaTokenBO tokenBO)
        {
            StringBuilder sb = new StringBuilder();

            using (SqlConnection connection = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                sb.Append("SELECT saAdiCampo.observacion ");
                sb.Append("FROM saAdiCampo ");
                // Rows must match the group and the exact val_decimal value passed in.
                sb.Append("WHERE saAdiCampo.co_adigrupo = @sCo_AdiGrupo AND saAdiCampo.val_decimal = @dVal_Campo ");
                // LIKE with a leading '%' matches any co_adicampo ending in the suffix; with
                // suffix "01", codes "A01" and "XY01" both match, and any '%' or '_' inside the
                // suffix also acts as a wildcard. With several matches ExecuteScalar returns the
                // first row, in no order this query sets.
                sb.Append("AND co_adicampo like '%' + @sCo_AdiCampo");
                // Trim runs before the try block, so a null ref argument raises a
                // NullReferenceException that reaches the caller without becoming a fault.
                String sufijoCampo = ValCampoAdicional.Trim();
                
                using (var commandSelect = new SqlCommand())
                {
                    commandSelect.CommandText = sb.ToString();
                    commandSelect.CommandTimeout = Configurador.TiempoEsperaCommand;
                    commandSelect.Connection = connection;
                    Object auxValCampoAdicional;

                    try
                    {
                        commandSelect.Parameters.AddWithValue("@sCo_AdiGrupo", Co_AdiGrupo);
                        commandSelect.Parameters.AddWithValue("@dVal_Campo", Val_Decimal);
                        commandSelect.Parameters.AddWithValue("@sCo_AdiCampo", sufijoCampo);
                        auxValCampoAdicional = commandSelect.ExecuteScalar();
                        // ExecuteScalar gives null for no matching row and DBNull for a NULL
                        // observacion; both return false and leave the ref argument holding the
                        // caller's original, untrimmed suffix.
                        if (auxValCampoAdicional != null && !(auxValCampoAdicional is DBNull))
                        {
                            // The direct cast assumes observacion comes back as a string; a
                            // non-string column type would throw an InvalidCastException, which
                            // the catches below do not handle.
                            ValCampoAdicional = (String)auxValCampoAdicional;
                            return true;
                        }
                        return false;
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en SeleccionaCodigoCampoAdicional()");
                    }
                    catch (SqlException sqlex)
                    {
                        int error = sqlex.Number;

                        if (error == -2)
                        {
                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, sqlex), "Excepción WFC en SeleccionaCodigoCampoAdicional()");
                        }
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlex), "Excepción WFC en SeleccionaCodigoCampoAdicional()");
                    }
                }
            }
        }
        /// <summary>
        /// Existence check: returns true only when saAdiGrupo has a row whose co_adigrupo equals
        /// the given code.
        /// </summary>
        public static Boolean VerificaGrupo(String Co_AdiGrupo, IDrararaTokenBO tokenBO)
        {
            StringBuilder sb = new StringBuilder();

            using (SqlConnection connection = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                sb.Append("SELECT co_adigrupo ");
                sb.Append("FROM saAdiGrupo ");
                sb.Append("WHERE co_adigrupo = @sCo_AdiGrupo ");
                
                using (var commandSelect = new SqlCommand())
                {
                    commandSelect.CommandText = sb.ToString();
                    commandSelect.CommandTimeout = Configurador.TiempoEsperaCommand;
                    commandSelect.Connection = connection;
                    try
                    {
                        commandSelect.Parameters.AddWithValue("@sCo_AdiGrupo", Co_AdiGrupo);
                        // A matching row's co_adigrupo equals the parameter, so it cannot be NULL,
                        // and the cast sees either that string or null for no row. An empty group
                        // code therefore gives false even if such a row exists.
                        String auxValCampoAdicional = (String)commandSelect.ExecuteScalar();
                        if (String.IsNullOrEmpty(auxValCampoAdicional))
                        {
                            return false;
                        }
                        return true;
                    }
                    catch (InvalidOperationException ex)
                    {
                        // Fault messages name the method, so a caller can tell which lookup
                        // failed.
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en VerificaGrupo()");
                    }
                    catch (SqlException sqlex)
                    {
                        int error = sqlex.Number;

                        if (error == -2)
                        {
                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, sqlex), "Excepción WFC en VerificaGrupo()");
                        }
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlex), "Excepción WFC en VerificaGrupo()");
                    }
                }
            }
        }
	}
}
