#region Referencias
using System;
using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;
using Drarara.Base.BusinessObjects;
using System.Data;
using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;
#endregion

namespace Drarara.Base.Data
{
    /// <summary>
    /// Este tipo de clase debe ser especializada para cada entidad. Los tres primeros tipos son
    /// suministrados de forma automática por el tipo por medio de sus parámetros de tipo.Este tipo de 
    /// clase contiene en sí mismo un tipo por defecto de capa de datos para implementar las operaciones definidas.
    /// </summary>
    /// <typeparam name="PKI">Interfaz de una clave primaria de persistencia de negocio.</typeparam>
    /// <typeparam name="OBJI">Interfaz de una entidad de persistencia de negocio.</typeparam>
    /// <typeparam name="OBJ">Entidad de persistencia de negocio.</typeparam>
    /// <typeparam name="I">Instancia de la clase que será especializada.</typeparam>
    public abstract class ProcesosD<PKI, OBJI, OBJ, I> :
                        BaseD<PKI, OBJI, OBJ, I, object>
        where PKI : IPKPersistenteBO
        where OBJI : IPersistenteBO
        where OBJ : PersistenteBO
        where I : ProcesosD<PKI, OBJI, OBJ, I>, new()
    {
        #region Metodos
        /// <summary>
        /// Reserves the next process number for objeto through the ObtenerProximoNumero command and
        /// turns every failure into a FaultException.
        /// </summary>
        public static OBJ ProximoCodigoProceso(OBJ objeto,
            IDrararaTokenBO objDraraRaTokenBO)
        {
            // The connection and command are disposed when the method leaves, whether it returns
            // or throws a fault.
            using (SqlConnection objConexion = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            using (SqlCommand objSqlCommand = Instancia.ArmarSqlCommandFromObject(
                DatabaseTableATR.SqlCommandOperation.ProximoCodigo, objeto, objConexion, true))
            {
                try
                {
                    // Convert.ToInt32 turns a null or DBNull scalar into 0, which the check below
                    // rejects.
                    int intResultado = Convert.ToInt32(
                        objSqlCommand.ExecuteScalar());
                    // Zero or negative means no usable number was reserved, so the call fails with
                    // ProximoNumeroInvalido instead of returning an object that was never
                    // numbered.
                    if (intResultado <= 0)
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataProximoCodigo,
                                "Excepción general producida al llamar ObtenerProximoNumero."),
                                "Excepción WCF en");
                }
                catch (DBConcurrencyException DBExcepcion)
                {
                    // Concurrency failures are wrapped as WCF faults so the client receives a
                    // typed DrararaDataExcepcion rather than a raw exception.
                    throw new FaultException<DrararaDataExcepcion>(
                        new DrararaDataExcepcion(
                            DataExcepcion.ExcepcionDataConcurrencia, (Exception)DBExcepcion),
                            "Excepción WCF en ProximoCodigoProceso()");
                }
                catch (SqlException SQLExcepcion)
                {
                    // Number -2 is the client-side timeout code, reported as a connection error
                    // rather than a general SQL error so callers can tell a timeout from a failed
                    // statement.
                    switch (SQLExcepcion.Number)
                    {
                        case -2: /* Excepción de time out */
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion,
                                    (Exception)SQLExcepcion),
                                    "Excepción WFC en ProximoCodigoProceso()");
                        default:
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionData,
                                    (Exception)SQLExcepcion),
                                    "Excepción WFC en ProximoCodigoProceso()");
                    }
                }
                // Only the scalar is checked here; the reserved number is not copied into objeto,
                // which comes back as it was passed in.
                return objeto;
            }
        }
        #endregion
    }
}
