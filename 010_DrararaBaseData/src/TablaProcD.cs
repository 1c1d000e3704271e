/*
 * Saves one persistent entity through a stored procedure command built by the base table layer.
 * Insert or update is chosen from the entity's TipoObjeto, and the token's user and branch are
 * stamped on the entity first. When asked, the returned row is read back into objDataBaseBO, which
 * then gets its audit fields and a PK_objeto taken from the property whose IfCombo attribute marks
 * it as key. Failures reach the caller as FaultException<DrararaDataExcepcion>, with SQL error
 * numbers mapped to timeout, constraint, duplicate or truncation kinds.
 */
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.ServiceModel;

namespace Drarara.Base.Data
{
    #region TablaProcD
    public abstract class TablaProcD<PK, IOBJ, OBJ, I, RA> : TablaD<PK, IOBJ, OBJ, I, RA>
        where PK : IPKBaseBO
        where IOBJ : IPersistenteBO
        where OBJ : PersistenteBO
        where I : TablaProcD<PK, IOBJ, OBJ, I, RA>, new()
        where RA : new()
    {
        public static void Salvar(IPersistenteBO entidad, IDrararaTokenBO objDraraRaTokenBO, ref IDataBaseTablaProcBO objDataBaseBO, bool bBuscarDatabaseBO)
        {   
            DatabaseTableATR.SqlCommandOperation operation;
            // New entities get the creating user and branch; every other TipoObjeto is treated as
            // an update and gets the modifying user and branch, so TipoObjeto must be set before
            // calling.
            if (entidad.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Nuevo)
            {
                operation = DatabaseTableATR.SqlCommandOperation.Insert;
                entidad.Co_Us_In = objDraraRaTokenBO.Usuario.Pk_Cod_Usuario;
                entidad.Co_Sucu_In = objDraraRaTokenBO.Cod_Sucursal;
            }
            else
            {
                operation = DatabaseTableATR.SqlCommandOperation.Update;
                entidad.Co_Us_Mo = objDraraRaTokenBO.Usuario.Pk_Cod_Usuario;
                entidad.Co_Sucu_Mo = objDraraRaTokenBO.Cod_Sucursal;
            }
            using (SqlConnection sqlConn = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            using (SqlCommand sqlComm = Instancia.ArmarSqlCommandFromObject(operation, entidad, sqlConn, false))
            {
                // These parameters are appended after ArmarSqlCommandFromObject builds the
                // command; @sCampos, from ObtenerCamposdePista, is sent only for updates.
                sqlComm.Parameters.Add("@sMaquina", SqlDbType.Char).Value = objDraraRaTokenBO.NombreMaquina;
                if (operation == DatabaseTableATR.SqlCommandOperation.Update)
                    sqlComm.Parameters.Add("@sCampos", SqlDbType.Char).Value = entidad.ObtenerCamposdePista();
                try
                {
                    IDataReader dr = sqlComm.ExecuteReader();
                    // The procedure must report at least two affected rows; with one or none this
                    // fault is raised, and the general catch below passes it on unchanged.
                    if (Equals(dr, null) || dr.RecordsAffected < 2)
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida), "Excepción WCF en Salvar()");
                    }
                    // A missing result row is an error only when the caller wants objDataBaseBO
                    // filled; otherwise the save stands without anything being read.
                    if (!dr.Read())
                    {
                        if (bBuscarDatabaseBO)
                        {
                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No se pudo salvar el registro requerido."), "Excepción WCF en Salvar()");
                        }
                    }
                    if (bBuscarDatabaseBO)
                    {
                        objDataBaseBO = Instancia.ArmarObjetoFromDr(objDataBaseBO, dr, false);
                        objDataBaseBO.Co_Us_In = entidad.Co_Us_In;
                        objDataBaseBO.Co_Sucu_In = entidad.Co_Sucu_In;
                        // Collects the properties carrying exactly one IfCombo attribute, first
                        // from the interfaces IOBJ inherits and then from IOBJ itself.
                        var listaProp = new List<PropertyInfo>();
                        foreach (Type interfaz in typeof(IOBJ).GetInterfaces())
                        {
                            listaProp.AddRange(
                                 interfaz.GetProperties().Where(pro => pro.GetCustomAttributes(false).OfType<PantalladeBusqueda.IfCombo>().Count().Equals(1)));
                        }
                        listaProp.AddRange(typeof(IOBJ).GetProperties().Where(pro => pro.GetCustomAttributes(false).OfType<PantalladeBusqueda.IfCombo>().Count().Equals(1)));
                        if (listaProp.Count > 0)
                        {
                            // First throws InvalidOperationException when no collected property
                            // has EsPk set, and the catch below turns that into the
                            // invalid-operation fault.
                            PropertyInfo ipro = listaProp.Where(p => p.GetCustomAttributes(false).OfType<PantalladeBusqueda.IfCombo>().First().EsPk).First();
                            objDataBaseBO.PK_objeto = ipro.GetValue(entidad, null).ToString();
                        }
                        // For a new entity the modifier fields copy the creator values, so both
                        // pairs name the same user and branch.
                        if (entidad.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Nuevo)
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
                catch (InvalidOperationException ex)
                {
                    throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida, ex), "Excepción WCF en Salvar()");
                }
                catch (SqlException ex)
                {
                    //http://support.microsoft.com/default.aspx?scid=kb;en-us;325937

                    int numeroExcepcion = ex.Number;

                    // Known SQL Server numbers map to specific faults: -2 timeout, 547 and 44446
                    // constraint, 2601 and 2627 duplicate, 8152 truncation; any other number gives
                    // the generic data fault.
                    switch (numeroExcepcion)
                    {
                        case -2: throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex), "Excepción WCF en Salvar()");
                        case 547:
                        case 44446: throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, ex), "Excepción WCF en Salvar()");
                        case 2601:
                        case 2627: throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataRegistroDuplicado, ex), "Excepción WCF en Salvar()");
                        case 8152: throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataCadenaTruncada, ex), "Excepción WCF en Salvar()");
                        default:
                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en Salvar()");
                    }
                }
                catch (Exception ex)
                {
                    // Faults raised inside the try are rethrown as they are, so their specific
                    // kind is kept; anything else, such as a NullReferenceException from a null
                    // key value, becomes the generic data fault.
                    if (ex is FaultException<DrararaDataExcepcion>)
                    {
                        var nuevaExcepcion = (FaultException<DrararaDataExcepcion>)ex;
                        throw nuevaExcepcion;
                    }
                    throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en Salvar()");
                }
            }
        }
    }
    #endregion
}
