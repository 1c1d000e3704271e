/*
 * Static data-access operations for persistent entities: delete, insert/update, and fetching the
 * next code. Each runs through a SqlCommand built by Instancia.ArmarSqlCommandFromObject from the
 * entity or key object, on a connection from SqldatabaseSingleton.GetConexion for the caller's
 * token. Salvar chooses insert or update from the entity's TipoObjeto, stamps user and branch
 * audit fields from the token, then hands the command to GetObjDataBaseBO, which executes it,
 * checks the affected record count and can fill a returned database object from the first result
 * row. SQL Server errors are translated by number into FaultException<DrararaDataExcepcion> with a
 * DataExcepcion category, so they cross the WCF boundary as typed faults.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.Data
{
    //clase padre de todos los DataAccess que sean persistentes PK, OBJI, OBJ, I, RA
    public abstract class PersistenteD<PK, OBJI, OBJ, I, RA> : BaseD<PK, OBJI, OBJ, I, RA>
        where PK : IPKBaseBO
        where OBJI : IPersistenteBO
        where OBJ : PersistenteBO
        where I : PersistenteD<PK, OBJI, OBJ, I, RA>, new ()
        where RA : new ()
    {
        #region Func Operaciones

        
        /// <summary>
        /// Deletes the row identified by objPK; a statement that affects zero rows is reported as
        /// an invalid-operation fault rather than succeeding silently.
        /// </summary>
        public static void Borrar(IPKPersistenteBO objPK, IDrararaTokenBO objDraraRaTokenBO)
        {
            using (SqlConnection cnnSql = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                using (SqlCommand cmdSql = Instancia.ArmarSqlCommandFromObject<IPKPersistenteBO>(DatabaseTableATR.SqlCommandOperation.Delete, objPK, cnnSql, false))
                {
                    // The two map-deletion procedures are called without the audit parameters;
                    // every other delete command gets user, machine and branch values from the
                    // token, so its procedure must declare those three parameters.
                    if (!cmdSql.CommandText.Equals("pEliminarMapa") && !cmdSql.CommandText.Equals("pEliminarMapaAdmi"))
                    {
                        cmdSql.Parameters.Add("@sCo_Us_Mo", SqlDbType.Char).Value = objDraraRaTokenBO.Usuario.Pk_Cod_Usuario;
                        cmdSql.Parameters.Add("@sMaquina", SqlDbType.Char).Value = objDraraRaTokenBO.NombreMaquina;
                        cmdSql.Parameters.Add("@sCo_Sucu_Mo", SqlDbType.Char).Value = objDraraRaTokenBO.Cod_Sucursal;
                    }

                    try
                    {
                        int rows = cmdSql.ExecuteNonQuery();
                        // For example, a key that matches no row returns 0 here; the fault thrown
                        // is not a SqlException, so it passes the catch below unchanged.
                        if (rows.Equals(0))
                        {
                            throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida), "Excepción WCF en Borrar()");
                        }
                    }
                    catch (SqlException sE)
                    {
                        // -2 is the SqlClient timeout number; 547 is SQL Server's
                        // constraint-conflict error and is grouped with 44446 as a constraint
                        // fault.
                        switch (sE.Number)
                        {
                            case -2: throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, sE), "Excepción WFC en Borrar()");
                            case 547:
                            case 44446: throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, sE), "Excepción WFC en Borrar()");
                            default:
                                // Numbers of 50000 and above are user-defined errors raised by
                                // procedures, so their message becomes the fault reason and the
                                // number is kept in the exception.
                                if (sE.Number >= 50000)
                                {
                                    throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataPersonalizada, sE.Message, sE, sE.Number), sE.Message);
                                }
                                throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sE), "Excepción WCF en Salvar()");
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Inserts or updates entidad and returns, through the ref parameter, the object produced
        /// by GetObjDataBaseBO; entidad's audit fields are set before the command is built, so the
        /// new values are part of what the command is built from.
        /// </summary>
        public static void Salvar(IPersistenteBO entidad, IDrararaTokenBO objDraraRaTokenBO, ref IDataBaseBO objDataBaseBO, bool bBuscarDatabaseBO)
        {
            DatabaseTableATR.SqlCommandOperation operacion;
            // Only TipoObjeto.Nuevo leads to Insert with creator fields set; any other value is
            // treated as an existing record and updated with modifier fields.
            if (((IBaseBO)entidad).TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Nuevo)
            {
                operacion = DatabaseTableATR.SqlCommandOperation.Insert;
                entidad.Co_Us_In = objDraraRaTokenBO.Usuario.Pk_Cod_Usuario;
                entidad.Co_Sucu_In = objDraraRaTokenBO.Cod_Sucursal;
            }
            else 
            {
                operacion = DatabaseTableATR.SqlCommandOperation.Update;
                entidad.Co_Us_Mo = objDraraRaTokenBO.Usuario.Pk_Cod_Usuario;
                entidad.Co_Sucu_Mo = objDraraRaTokenBO.Cod_Sucursal;
            }

            using (SqlConnection cnnSql = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                using (SqlCommand cmdSql = Instancia.ArmarSqlCommandFromObject<IPersistenteBO>(operacion, entidad, cnnSql, false))
                {
                    cmdSql.Parameters.Add("@sMaquina", SqlDbType.Char).Value = objDraraRaTokenBO.NombreMaquina;
                    // Updates also send the result of ObtenerCamposdePista as @sCampos; inserts
                    // never get this parameter.
                    if (operacion == DatabaseTableATR.SqlCommandOperation.Update)
                    {
                        cmdSql.Parameters.Add("@sCampos", SqlDbType.Char).Value = entidad.ObtenerCamposdePista();
                    }

                    try
                    {
                        objDataBaseBO = GetObjDataBaseBO(entidad, cmdSql, bBuscarDatabaseBO, objDataBaseBO);
                    }
                    catch (InvalidOperationException oe)
                    {
                        throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataReflection, oe), "Excepción WCF en Salvar(Salvar-1)");
                    }
                    catch (SqlException sE)
                    {
                        switch (sE.Number)
                        {
                            case -2: throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, sE), "Excepción WCF en Salvar(Salvar-2)");
                            // 2601 and 2627 are SQL Server's duplicate-key errors; 8152 is its
                            // string-truncation error.
                            case 2601:
                            case 2627: throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataRegistroDuplicado, sE), "Excepción WCF en Salvar(Salvar-3)");
                            case 8152: throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataCadenaTruncada, sE), "Excepción WCF en Salvar(Salvar-4)");
                            case 547:
                            case 44446: throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, sE), "Excepción WCF en Salvar(Salvar-5)");
                            default:
                                if (sE.Number >= 50000)
                                {
                                    throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataPersonalizada, sE.Message, sE, sE.Number), sE.Message);
                                }
                                throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sE), "Excepción WCF en Salvar(Salvar-6)");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Faults thrown inside GetObjDataBaseBO (wrong record count, missing row)
                        // are neither SqlException nor InvalidOperationException, so they land
                        // here and are rethrown unchanged instead of being rewrapped as a generic
                        // data fault.
                        if (ex is System.ServiceModel.FaultException<DrararaDataExcepcion>)
                        {
                            throw;
                        }
                        throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en Salvar()");
                    }
                }
            }
        }

        /// <summary>
        /// Executes sqlCmd as a reader and validates the result; when bBuscarDatabaseBO is false it
        /// returns objDataBaseBO exactly as passed in, otherwise it builds the object from the
        /// current row.
        /// </summary>
        public static IDataBaseBO GetObjDataBaseBO(IPersistenteBO entidad, SqlCommand sqlCmd, bool bBuscarDatabaseBO, IDataBaseBO objDataBaseBO)
        {
            using (IDataReader dr = sqlCmd.ExecuteReader())
            {
                // At least two affected records are required by default, and one for entities
                // whose runtime type name is MapaBO or UsuarioBO; e.g. a save reporting 1 affected
                // record on any other entity type is rejected as an invalid operation.
                int minRec = 2;
                if (entidad.GetType().Name.Equals("MapaBO")) { minRec = 1; }
                if (entidad.GetType().Name.Equals("UsuarioBO")) { minRec = 1; }
                if (object.Equals(dr, null) || dr.RecordsAffected < minRec)
                {
                   throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida), "Excepción WCF en Salvar(GetObjDataBaseBO-1)");
                }

                // A missing row is only an error when the caller wants the object built; otherwise
                // an empty result is accepted and nothing is mapped.
                if (!dr.Read())
                {
                    if (bBuscarDatabaseBO)
                    {
                         throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "No se pudo salvar el registro requerido."), "Excepción WCF en Salvar(GetObjDataBaseBO-2)");
                    }
                }

                if (bBuscarDatabaseBO)
                {
                    objDataBaseBO = Instancia.ArmarObjetoFromDr<IDataBaseBO>(objDataBaseBO, dr, false);
                    // These audit fields are assigned after ArmarObjetoFromDr, so the returned
                    // object carries the values from entidad.
                    objDataBaseBO.Co_Us_In = entidad.Co_Us_In;
                    objDataBaseBO.Co_Sucu_In = entidad.Co_Sucu_In;

                    // For a new record the modifier equals the creator, so both pairs end up with
                    // the inserting user and branch.
                    if (((IBaseBO)entidad).TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Nuevo)
                    {
                        objDataBaseBO.Co_Us_Mo = objDataBaseBO.Co_Us_In;
                        objDataBaseBO.Co_Sucu_Mo = objDataBaseBO.Co_Sucu_In;
                    }
                    else 
                    {
                        objDataBaseBO.Co_Us_Mo = entidad.Co_Us_Mo;
                        objDataBaseBO.Co_Sucu_Mo = entidad.Co_Sucu_Mo;                    
                    }
                }
             }
            return objDataBaseBO;
	    }      
        
        /// <summary>
        /// Runs the ProximoCodigo command for pk and returns the first column of the first row as a
        /// string; any further columns or rows are ignored.
        /// </summary>
        public static string ObtenerProximoCodigo(PK pk, IDrararaTokenBO objDraraRaTokenBO)
        {
            using (SqlConnection cnnSql = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                using (SqlCommand cmdSql = Instancia.ArmarSqlCommandFromObject<PK>(DatabaseTableATR.SqlCommandOperation.ProximoCodigo, pk, cnnSql, false))
                {
                    try
                    {
                        using (IDataReader dr = cmdSql.ExecuteReader())
                        {
                            // No row at all yields a not-found fault; it is neither an
                            // InvalidOperationException nor a SqlException, so it escapes the
                            // catches below as is.
                            if (object.Equals(dr, null) || !dr.Read())
                            {
                                throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "Obtener Proximo Codigo no se encontró."), "Excepción WCF en ObtenerProximoCodigo().");
                            }

                            string result = dr[0].ToString();
                            dr.Close();
                            return result;
                        }
                    }
                    catch (InvalidOperationException oe)
                    {
                        throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataReflection, oe), "Excepción WCF en ObtenerProximoCodigo().");
                    }
                    catch (SqlException sE)
                    {
                        switch (sE.Number)
                        {
                            case -2: throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, sE), "Excepción WFC en ObtenerProximoCodigo()");
                            // Apart from timeouts, every SQL error here becomes a generic data
                            // fault; no constraint, duplicate or user-defined cases are
                            // distinguished.
                            default: throw new System.ServiceModel.FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sE), "Excepción WFC en ObtenerProximoCodigo()");
                        }
                    }
                }
            }
        }              

        #endregion

    }
}
