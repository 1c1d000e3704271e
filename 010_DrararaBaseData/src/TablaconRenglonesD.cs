using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Base.DefinicionBO.PantalladeBusqueda;

namespace Drarara.Base.Data
{
    /// <summary>
    /// Clase del Data Access que representa una tabla de la base de datos
    /// con renglones de la BD.
    /// </summary>
    public abstract partial class TablaconRenglonesD<PK, IOBJ, OBJ, IPKRGL, PKRGL, IOBJRGL, OBJRGL, I, RA> 
        : TablaD<PK, IOBJ, OBJ, I, RA> 
        where PK : IPKBaseBO 
        where IOBJ : OBJ, ITablaConRenglonesBO<IOBJRGL> 
        where OBJ : PersistenteBO
        where IPKRGL : IPKRenglonBO 
        where PKRGL : IPKRenglonBO, new () 
        where IOBJRGL : IRenglonesBO 
        where OBJRGL : RenglonesBO, new() 
        where I : TablaconRenglonesD<PK, IOBJ, OBJ, IPKRGL, PKRGL, IOBJRGL, OBJRGL, I, RA>, new()
        where RA : new()
    {
        #region Métodos

        #region métodos públicos

        /// <summary>
        /// Obtener los renglones de un objeto padre (BD)
        /// </summary>
        /// <param name="padre">Objeto padre</param>
        /// <returns>Objeto padre con sus renglones</returns>
        public new static IOBJ ObtenerListaDelObjeto(IOBJ padre, IDrararaTokenBO objDraraRaTokenBO)
        {
            // Set to padre only after all records have been mapped.
            IOBJ objeto = null;

            using (SqlConnection sqlCnn = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                // The BuscarRenglones command is built from padre's key, so the rows it reads are
                // padre's detail rows.
                SqlCommand sqlCmd = Instancia.ArmarSqlCommandFromObject(SqlCommandOperation.BuscarRenglones, padre, sqlCnn, false);

                try
                {
                    // The using disposes the reader on every path, including when the not-found
                    // fault below is thrown.
                    using (var dr = sqlCmd.ExecuteReader())
                    {
                        // Finding no rows is raised as a typed ExcepcionDataNoEncontrado fault rather
                        // than returned as null, unlike the sub-row variant.
                        if (Equals(dr, null) || dr.RecordsAffected.Equals(0))
                        {
                            // FaultException is neither an InvalidOperationException nor a
                            // SqlException, so this fault passes through the catch blocks below
                            // unchanged.
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "Obtener genérico no se encontró el objeto."),
                                "Excepción WCF en ObtenerListaDelObjeto()");
                        }

                        // Starts padre from an empty row list, so rows it held before the call are
                        // discarded rather than merged.
                        padre.Renglones = new ListaRenglonesBO<IOBJRGL>();

                        while (dr.Read())
                        {
                            // Each record gets a fresh row object from OBJRGL's parameterless
                            // constructor, which ArmarObjetoFromDr then fills from the current
                            // record.
                            IOBJRGL renglon =
                                (IOBJRGL)typeof(OBJRGL).GetConstructor(Type.EmptyTypes).Invoke(new object[0] { });
                            renglon = Instancia.ArmarObjetoFromDr(renglon, dr, false);

                            padre.AgregarListaRenglones(renglon);
                        }

                        objeto = padre;
                    }
                }
                catch (InvalidOperationException ex)
                {
                    // Reader misuse or column-mapping failures while filling rows reach the WCF
                    // client as an ExcepcionDataReflection fault.
                    throw new FaultException<DrararaDataExcepcion>
                        (new DrararaDataExcepcion(DataExcepcion.ExcepcionDataReflection, ex), "Excepción WCF en ObtenerListaDelObjeto()");
                }
                catch (SqlException ex)
                {
                    var codigoError = ex.Number;
                    switch (codigoError)
                    {
                        // SqlClient reports a command timeout as number -2, so it gets its own
                        // fault kind; every other SQL error is ExcepcionData.
                        case (-2):
                            throw new FaultException<DrararaDataExcepcion>
                                (new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex), "Excepción WFC en ObtenerListaDelObjeto()");
                        default:
                            throw new FaultException<DrararaDataExcepcion>
                                (new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en ObtenerListaDelObjeto()");
                    }
                }
                finally
                {
                    // Also runs after a fault is thrown, so the command is disposed before the
                    // using block disposes the connection.
                    IDisposable objSqlCmd = sqlCmd;
                    if (objSqlCmd != null)
                    {
                        objSqlCmd.Dispose();
                    }
                }
            }
            return objeto;
        }

        /// <summary>
        /// Deletes the rows one at a time in list order, each through PersistenteD.Borrar with the
        /// same token; if one call throws, the loop stops and later rows are not attempted.
        /// </summary>
        protected static void BorrarLista(IListaRenglonesBO<IOBJRGL> listaRenglonesBO, IDrararaTokenBO objDraraRaTokenBO)
        {
            foreach (IOBJRGL objRgl in listaRenglonesBO.Lista)
	        {
                PersistenteD<PK, IOBJ, OBJ, I, RA>.Borrar(objRgl, objDraraRaTokenBO);
	        }
        }

        /// <summary>
        /// Names the three columns of the positions array built by SalvarListaRecursiva: a row's
        /// old number, its new number, and the save order given to it. Inside this class the
        /// unqualified name refers to this nested enum, not the namespace-level one.
        /// </summary>
        enum TipoDatoPosicion
        {
            ViejoRengNum,
            NuevoRengNum,
            PosicionActualizacion
        }

        /// <summary>
        /// Gives row pPosicion its place in the save order and advances pOrdenActualizacion once
        /// per assignment. A row moving to a higher number is placed after the later row whose old
        /// number equals its new number. Example: A 1→2, B 2→3, C 3→1 at indices 0, 1, 2: A finds B
        /// (old 2), B finds C (old 3), C moves down and gets 0, then B gets 1 and A gets 2, so
        /// saves run C, B, A.
        /// </summary>
        private static void OrdenarArreglo(int pPosicion, ref int pOrdenActualizacion, ref int[,] pArrayPosiciones, int TamanhoMaximo)
        {
            #region Reacomodo de Posiciones

            bool EstaBuscandoIgual = false;
            int j = 0;

            // A row keeping its number or moving down waits for no other row and takes the next
            // order at once.
            if (pArrayPosiciones[pPosicion, Convert.ToInt32(TipoDatoPosicion.ViejoRengNum)] >= pArrayPosiciones[pPosicion, Convert.ToInt32(TipoDatoPosicion.NuevoRengNum)])
            {
                pArrayPosiciones[pPosicion, Convert.ToInt32(TipoDatoPosicion.PosicionActualizacion)] = pOrdenActualizacion++;
                return;
            }

            j = 0;
            EstaBuscandoIgual = false;

            #region Busco Renglon Igual

            // Only rows after pPosicion are searched, so each recursive call goes to a higher
            // index and the recursion ends within TamanhoMaximo levels, even when the moves form a
            // cycle.
            for (j = pPosicion + 1; j < TamanhoMaximo; j++)
            {
                if (pArrayPosiciones[pPosicion, Convert.ToInt32(TipoDatoPosicion.NuevoRengNum)] == pArrayPosiciones[j, Convert.ToInt32(TipoDatoPosicion.ViejoRengNum)])
                {
                    EstaBuscandoIgual = true;
                    break;
                }
            }

            #endregion            

            // The row that currently holds the target number is placed first, with its own
            // dependencies resolved the same way.
            if (EstaBuscandoIgual)
            {
                OrdenarArreglo(j, ref pOrdenActualizacion, ref pArrayPosiciones, TamanhoMaximo);
            }

            // Taken after the recursive call, so this row's order is greater than the one just
            // given to the row it waited for.
            pArrayPosiciones[pPosicion, Convert.ToInt32(TipoDatoPosicion.PosicionActualizacion)] = pOrdenActualizacion++;

            #endregion
        }

        /// <summary>
        /// Returns one result per saved row, in save order: renumbered existing rows first, then
        /// the rest. Rows saved in the first pass keep EsRenglonHijo set to true after this
        /// returns, and the second pass skips any row carrying that flag.
        /// </summary>
        protected static List<IDataBaseProcBO<IPKRGL>> SalvarLista(IListaRenglonesBO<IOBJRGL> listaRenglonesBO, IDrararaTokenBO objDraraRaTokenBO)
        {
            var lstResult = SalvarListaRecursiva(listaRenglonesBO, objDraraRaTokenBO);

            // The filter is evaluated as the loop runs, after SalvarListaRecursiva has set the
            // flags, so no row is saved twice.
            foreach (var objRgl in listaRenglonesBO.Lista.Where(el => !el.EsRenglonHijo))
            {
                SalvarRenglon(objRgl, objDraraRaTokenBO, lstResult);
            }

            return lstResult;
        }

        /// <summary>
        /// Saves first the lines read from the database whose number changed, in the order
        /// OrdenarArreglo gives (a line moving to a higher number waits for the line that holds
        /// that number), and marks them EsRenglonHijo so that SalvarLista does not save them again.
        /// </summary>
        private static List<IDataBaseProcBO<IPKRGL>> SalvarListaRecursiva(IListaRenglonesBO<IOBJRGL> listaRenglonesBO, IDrararaTokenBO objDraraRaTokenBO)
        {
            var lstResult = new List<IDataBaseProcBO<IPKRGL>>();
            // Only existing rows (TipoObjeto.Viejo) whose Original is an IRenglonesBO with a
            // different Pk_Reng_Num qualify; new rows and rows keeping their number are left for
            // SalvarLista's second pass.
            var renglones = listaRenglonesBO.Lista.Where(el => el.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Viejo &&
                el.Original is IRenglonesBO original && original.Pk_Reng_Num != el.Pk_Reng_Num).ToList();
            // One array row per renumbered row; -1 in the PosicionActualizacion column marks a row
            // not yet given an order.
            var arrayPosiciones = new int[renglones.Count, 3];
            for (int i = 0; i < renglones.Count; i++)
            {
                arrayPosiciones[i, Convert.ToInt32(TipoDatoPosicion.ViejoRengNum)] = ((IRenglonesBO)renglones[i].Original).Pk_Reng_Num;
                arrayPosiciones[i, Convert.ToInt32(TipoDatoPosicion.NuevoRengNum)] = renglones[i].Pk_Reng_Num;
                arrayPosiciones[i, Convert.ToInt32(TipoDatoPosicion.PosicionActualizacion)] = -1;
            }

            int ordenActualizacion = 0;
            for (int i = 0; i < renglones.Count; i++)
            {
                // Rows already ordered through an earlier recursive call are skipped here.
                if (arrayPosiciones[i, Convert.ToInt32(TipoDatoPosicion.PosicionActualizacion)] < 0)
                {
                    OrdenarArreglo(i, ref ordenActualizacion, ref arrayPosiciones, renglones.Count);
                }
            }

            // Visiting indices by ascending assigned order turns the positions array into the
            // actual save sequence.
            foreach (var i in Enumerable.Range(0, renglones.Count).OrderBy(i => arrayPosiciones[i, Convert.ToInt32(TipoDatoPosicion.PosicionActualizacion)]))
            {
                SalvarRenglon(renglones[i], objDraraRaTokenBO, lstResult);
                // Set after the save so that SalvarLista's second pass leaves this row out.
                renglones[i].EsRenglonHijo = true;
            }

            return lstResult;
        }

        /// <summary>
        /// Saves one row through PersistenteD.Salvar and adds its key and the DataBaseBO that
        /// Salvar filled in to result. PKRGL needs a public constructor taking IOBJRGL, because
        /// GetConstructor returns null otherwise and the Invoke call then fails.
        /// </summary>
        private static void SalvarRenglon(IOBJRGL renglon, IDrararaTokenBO objDraraRaTokenBO,
                                          ICollection<IDataBaseProcBO<IPKRGL>> result)
        {
            var dbProcBO = new DataBaseProcBO<IPKRGL>();
            // A property cannot be passed by ref, so the DataBaseBO is copied into a local for
            // Salvar and written back afterwards.
            var dataBaseBO = dbProcBO.PropDataBaseBO;

            PersistenteD<PK, IOBJ, OBJ, I, RA>.Salvar(renglon, objDraraRaTokenBO, ref dataBaseBO, true);

            dbProcBO.PkObjeto = (IPKRGL)typeof(PKRGL).GetConstructor(new[] { typeof(IOBJRGL) }).Invoke(new object[] { renglon });
            dbProcBO.PropDataBaseBO = dataBaseBO;

            result.Add(dbProcBO);
        }

        public static void ActualizarEncabezado(IManejaConcurrenciaBO entidad, IDrararaTokenBO tokenBO, ref IDataBaseBO objDataBaseBO)
        {
            using (SqlConnection sqlCnn = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                var sqlCmd = Instancia.ArmarSqlCommand(entidad, sqlCnn);
                try
                {
                    sqlCmd.Connection = sqlCnn;

                    // Machine name, user code and branch code come from the token, and the
                    // entity's MarcaTiempo goes in as a SQL timestamp value.
                    sqlCmd.Parameters.Add("@sMaquina", SqlDbType.Char).Value = tokenBO.NombreMaquina;
                    sqlCmd.Parameters.Add("@sCo_Us_Mo", SqlDbType.Char).Value = tokenBO.Usuario.Pk_Cod_Usuario;
                    sqlCmd.Parameters.Add("@sCo_Sucu_Mo", SqlDbType.Char).Value = tokenBO.Cod_Sucursal;
                    sqlCmd.Parameters.Add("@tsValidador", SqlDbType.Timestamp).Value = entidad.MarcaTiempo;

                    try
                    {
                        using (var dr = sqlCmd.ExecuteReader())
                        {
                            // Fewer than two affected records is treated as no matching record,
                            // and it raises ExcepcionDataOperacionInvalida.
                            if (Equals(dr, null) || dr.RecordsAffected < 2)
                            {
                                throw new FaultException<DrararaDataExcepcion>
                                    (new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida), "Excepción WCF en ActualizarEncabezado()");
                            }

                            // The check above only concerns the affected count; a result with no
                            // row to read is a separate ExcepcionData fault.
                            if (!dr.Read())
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData,
                                                             "No se pudo salvar el registro requerido."), "Excepción WCF en ActualizarEncabezado()");
                            }

                            // The reader fills objDataBaseBO first, then the four user and branch
                            // codes are taken from entidad, overwriting any values the reader set
                            // for them.
                            objDataBaseBO = Instancia.ArmarObjetoFromDr(objDataBaseBO, dr, false);
                            objDataBaseBO.Co_Us_In = entidad.Co_Us_In;
                            objDataBaseBO.Co_Sucu_In = entidad.Co_Sucu_In;
                            objDataBaseBO.Co_Us_Mo = entidad.Co_Us_Mo;
                            objDataBaseBO.Co_Sucu_Mo = entidad.Co_Sucu_Mo;
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Numbers follow SQL Server: 2627 and 2601 are duplicate-key violations,
                        // 547 a constraint conflict, 8152 a truncated string; 44446 is handled as
                        // a constraint error too.
                        var codigoError = ex.Number;
                        switch (codigoError)
                        {
                            case (-2):
                                throw new FaultException<DrararaDataExcepcion>
                                    (new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex), "Excepción WCF en ActualizarEncabezado()");
                            case (2627):
                            case (2601):
                                throw new FaultException<DrararaDataExcepcion>
                                    (new DrararaDataExcepcion(DataExcepcion.ExcepcionDataRegistroDuplicado, ex), "Excepción WCF en ActualizarEncabezado()");
                            case (547):
                            case (44446):
                                throw new FaultException<DrararaDataExcepcion>
                                    (new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, ex), "Excepción WCF en ActualizarEncabezado()");
                            case (8152):
                                throw new FaultException<DrararaDataExcepcion>
                                    (new DrararaDataExcepcion(DataExcepcion.ExcepcionDataCadenaTruncada, ex), "Excepción WCF en ActualizarEncabezado()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>
                                    (new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ActualizarEncabezado()");
                        }
                    }
                    catch (InvalidOperationException ex)
                    {
                        // These handlers cover only the inner try; errors while adding parameters
                        // lie outside it and are not mapped to faults.
                        throw new FaultException<DrararaDataExcepcion>
                            (new DrararaDataExcepcion(DataExcepcion.ExcepcionDataReflection, ex), "Excepción WCF en ActualizarEncabezado()");
                    }
                }
                finally
                {
                    // Also runs after any fault, so the command is disposed before the connection.
                    IDisposable objSqlCmd = sqlCmd;
                    if (objSqlCmd != null)
                    {
                        objSqlCmd.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Default command for ActualizarEncabezado: an Update built from the entity with the last
        /// flag set to true, where the row reads pass false; a derived class can override it to
        /// build another command.
        /// </summary>
        protected virtual SqlCommand ArmarSqlCommand(IManejaConcurrenciaBO entidad, SqlConnection sqlCnn)
        {
            SqlCommand sqlCmd = Instancia.ArmarSqlCommandFromObject(SqlCommandOperation.Update, entidad, sqlCnn, true);    
            return sqlCmd;
        }

        #endregion

        #endregion
    }

    public enum ProcesoRengActual
    {
        Renglones1,
        Renglones2
    }

    /// <summary>
    /// Has the same three members as the nested enum; code inside TablaconRenglonesD uses the
    /// nested one.
    /// </summary>
    public enum TipoDatoPosicion
    {
        ViejoRengNum,
        NuevoRengNum,
        PosicionActualizacion
    }
}
