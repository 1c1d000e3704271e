/*
 * Loads and saves a header object that owns two lists of lines, Renglones1 and Renglones2, on top
 * of the single-table operations of TablaD. Reading uses one command: its first result set fills
 * the first list and its second fills the second. ObtenerObjetoConRenglones chains the base header
 * read with that line read. Saving and deleting run each line through the base Salvar or Borrar
 * and collect, per line, a DataBaseProcBO holding a PKRGL key built by reflection from the line.
 * Before the plain save pass, lines whose number changed are saved in an order from OrdenarArreglo
 * and flagged EsRenglonRepetido so the later pass skips them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.ServiceModel;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.Data;

namespace Drarara.Base.Data
{
    public abstract class TablaArboldeRenglonesD<PK, IOBJ, OBJ, IPKRGL, PKRGL, IOBJRGL1, OBJRGL1, IOBJRGL2, OBJRGL2, I, RA>
        : TablaD<PK, IOBJ, OBJ, I, RA>
        where PK : IPKBaseBO
        where IOBJ : ITablaArboldeRenglonesBO<IOBJRGL1, IOBJRGL2>
        where OBJ : PersistenteBO
        where IPKRGL : IPKRenglonBO
        where PKRGL : IPKRenglonBO, new()
        where IOBJRGL1 : IRenglonesBO
        where OBJRGL1 : RenglonesBO, new()
        where IOBJRGL2 : IRenglonesBO
        where OBJRGL2 : RenglonesBO, new()
        where I : TablaArboldeRenglonesD<PK, IOBJ, OBJ, IPKRGL, PKRGL, IOBJRGL1, OBJRGL1, IOBJRGL2, OBJRGL2, I, RA>, new()
        where RA : new()
    {
        /// <summary>
        /// Refills both line lists of an already loaded header from one command that returns two
        /// result sets. Database errors come back as FaultException&lt;DrararaDataExcepcion&gt;,
        /// never as raw exceptions.
        /// </summary>
        public static new IOBJ ObtenerListaDelObjeto(IOBJ padre, IDrararaTokenBO objDraraRaTokenBO)
        {
            // The connection and command are disposed when the method leaves, whether it returns
            // or throws, and the reader is closed before padre is returned.
            using (SqlConnection sqlCnn = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                I dataTemplate = Instancia;
                // The BuscarRenglones command is built from padre, so the header fields it reads
                // must be set before this call; ObtenerObjetoConRenglones does that by loading the
                // header first.
                using (SqlCommand sqlCmdObject = dataTemplate.ArmarSqlCommandFromObject(DatabaseTableATR.SqlCommandOperation.BuscarRenglones, padre, sqlCnn, false))
                {
                    try
                    {
                        using (SqlDataReader reader = sqlCmdObject.ExecuteReader())
                        {
                            // A missing reader, or a batch that reports zero affected rows, is
                            // reported as ExcepcionDataNoEncontrado before any line is read.
                            if (object.Equals(reader, null) || reader.RecordsAffected.Equals(0))
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "Obtener genérico no se encontró el objeto."), "Excepción WCF en ObtenerListaDelObjeto()");
                            // Both lists are replaced by new empty ones, so lines padre already
                            // held are dropped, not merged; if no second result set comes back,
                            // Renglones2 stays empty.
                            padre.Renglones1 = new ListaRenglonesBO<IOBJRGL1>();
                            padre.Renglones2 = new ListaRenglonesBO<IOBJRGL2>();
                            while (reader.Read())
                            {
                                // Each row gets a fresh OBJRGL1 from its parameterless
                                // constructor, which the new() constraint guarantees, is filled
                                // from the current reader row and is appended through
                                // AgregarListaRenglones.
                                IOBJRGL1 renglon = (IOBJRGL1)typeof(OBJRGL1).GetConstructor(Type.EmptyTypes).Invoke(null);
                                I dataTemplateRenglon = Instancia;
                                renglon = dataTemplateRenglon.ArmarObjetoFromDr(renglon, reader, false);
                                padre.AgregarListaRenglones(renglon);
                            };
                            // NextResult moves to the second result set; when the command returns
                            // only one set, or the second has no rows, this block is skipped
                            // without error.
                            if (reader.NextResult())
                            {
                                if (reader.HasRows)
                                    while (reader.Read())
                                    {
                                        IOBJRGL2 renglon = (IOBJRGL2)typeof(OBJRGL2).GetConstructor(Type.EmptyTypes).Invoke(null);
                                        I dataTemplateRenglon = Instancia;
                                        renglon = dataTemplateRenglon.ArmarObjetoFromDr(renglon, reader, false);
                                        padre.AgregarListaRenglones(renglon);
                                    };
                            };

                        };
                        return padre;
                    }
                    catch (InvalidOperationException ex)
                    {
                        // Any InvalidOperationException raised in the try becomes
                        // ExcepcionDataReflection. The FaultException thrown for no rows is
                        // neither this type nor SqlException, so it passes through these catches
                        // unchanged.
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataReflection, ex), "Excepción WCF en ObtenerListaDelObjeto()");
                    }
                    catch (SqlException sqlExc)
                    {
                        // Only a timeout gets its own fault kind here. Every other SQL error
                        // number maps to ExcepcionData.
                        switch (sqlExc.Number)
                        {
                            case (int)ProviderBaseSqlExc.Timeout:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlExc), "Excepción WFC en ObtenerListaDelObjeto()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlExc), "Excepción WFC en ObtenerListaDelObjeto()");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes two round trips, each on its own connection: the base ObtenerObjeto loads the
        /// header by pkPadre, then ObtenerListaDelObjeto refills both line lists on that same
        /// instance. A fault from either step propagates to the caller.
        /// </summary>
        public static IOBJ ObtenerObjetoConRenglones(PK pkPadre, IDrararaTokenBO objDraraRaTokenBO)
        {
            IOBJ entidad = TablaD<PK, IOBJ, OBJ, I, RA>.ObtenerObjeto(pkPadre, objDraraRaTokenBO);
            entidad = TablaArboldeRenglonesD<PK, IOBJ, OBJ, IPKRGL, PKRGL, IOBJRGL1, OBJRGL1, IOBJRGL2, OBJRGL2, I, RA>.ObtenerListaDelObjeto(entidad, objDraraRaTokenBO);
            return entidad;
        }

        /// <summary>
        /// The two overloads let the compiler pick by the list's line type; each returns one entry
        /// per deleted line, in list order.
        /// </summary>
        protected static List<IDataBaseProcBO<IPKRGL>> BorrarLista(IListaRenglonesBO<IOBJRGL1> listaRenglonesBO, IDrararaTokenBO objDraraRaTokenBO)
        {
            List<IDataBaseProcBO<IPKRGL>> list = BorrarListaRecursiva(listaRenglonesBO, objDraraRaTokenBO);
            return list;
        }
        protected static List<IDataBaseProcBO<IPKRGL>> BorrarLista(IListaRenglonesBO<IOBJRGL2> listaRenglonesBO, IDrararaTokenBO objDraraRaTokenBO)
        {
            List<IDataBaseProcBO<IPKRGL>> list = BorrarListaRecursiva(listaRenglonesBO, objDraraRaTokenBO);
            return list;
        }

        /// <summary>
        /// Assigns an update order to each row of pArrayPosiciones. A row whose ViejoRengNum is not
        /// below its NuevoRengNum is numbered at once. Otherwise the first later row whose
        /// ViejoRengNum equals this NuevoRengNum is numbered first, through recursion, so it gets the
        /// lower number. Example: row0 (1,5), row1 (5,5) and a counter of 0 give row1 = 0, row0 =
        /// 1, and the counter ends at 2.
        /// </summary>
        private static void OrdenarArreglo(int pPosicion, ref int pOrdenActualizacion, ref int[,] pArrayPosiciones, int TamanhoMaximo)
        {
            // Hijo records whether the search found a later row whose old number equals this row's
            // new number; after break, i holds that row's index.
            bool Hijo;
            int i;

            if (pArrayPosiciones[pPosicion, (int)TipoDatoPosicion.ViejoRengNum] >=
                 pArrayPosiciones[pPosicion, (int)TipoDatoPosicion.NuevoRengNum])
            {
                // The post-increment stores the current counter and then advances it, so numbers
                // are handed out 0, 1, 2 in the order rows are finished.
                pArrayPosiciones[pPosicion, (int)TipoDatoPosicion.PosicionActualizacion] = pOrdenActualizacion++;
            }
            else
            {
                Hijo = false;
                // Only rows after pPosicion are searched, and the loop stops at the first match.
                for (i = pPosicion + 1; i < TamanhoMaximo; i++)
                {
                    if (pArrayPosiciones[pPosicion, (int)TipoDatoPosicion.NuevoRengNum] == pArrayPosiciones[i, (int)TipoDatoPosicion.ViejoRengNum])
                    {
                        Hijo = true;
                        break;
                    }
                }
                if (Hijo)
                {
                    // The matching row is numbered before this one, so the line that now holds the
                    // target number is saved first.
                    OrdenarArreglo(i, ref pOrdenActualizacion, ref pArrayPosiciones, TamanhoMaximo);
                }
                pArrayPosiciones[pPosicion, (int)TipoDatoPosicion.PosicionActualizacion] = pOrdenActualizacion++;
            }
        }

        /// <summary>
        /// Runs two passes: SalvarListaRecursiva saves and flags the renumbered old lines, then
        /// each line whose EsRenglonRepetido is not true is saved here. The returned list holds the
        /// renumbered lines' entries first, then the rest in list order.
        /// </summary>
        protected static List<IDataBaseProcBO<IPKRGL>> SalvarLista(IListaRenglonesBO<IOBJRGL1> listaRenglonesBO, IDrararaTokenBO objDraraRaTokenBO)
        {
            List<IDataBaseProcBO<IPKRGL>> list = SalvarListaRecursiva(listaRenglonesBO, objDraraRaTokenBO);
            foreach (IOBJRGL1 renglon in listaRenglonesBO.Lista.Where(w => (w.EsRenglonRepetido != true)))
            {
                SalvarRenglon(renglon, objDraraRaTokenBO, list);
            }
            return list;
        }
        protected static List<IDataBaseProcBO<IPKRGL>> SalvarLista(IListaRenglonesBO<IOBJRGL2> listaRenglonesBO, IDrararaTokenBO objDraraRaTokenBO)
        {
            List<IDataBaseProcBO<IPKRGL>> list = SalvarListaRecursiva(listaRenglonesBO, objDraraRaTokenBO);
            foreach (IOBJRGL2 renglon in listaRenglonesBO.Lista.Where(w => (w.EsRenglonRepetido != true)))
            {
                SalvarRenglon(renglon, objDraraRaTokenBO, list);
            }
            return list;
        }

        /// <summary>
        /// Saves first the lines read from the database whose number changed, in the order
        /// OrdenarArreglo gives (a line moving to a higher number waits for the line that holds
        /// that number), and marks them EsRenglonRepetido so that SalvarLista does not save them again.
        /// </summary>
        private static List<IDataBaseProcBO<IPKRGL>> SalvarListaRecursiva<T>(IListaRenglonesBO<T> listaRenglonesBO, IDrararaTokenBO objDraraRaTokenBO) where T : IRenglonesBO
        {
            List<IDataBaseProcBO<IPKRGL>> list = new List<IDataBaseProcBO<IPKRGL>>();
            // Only lines read from the database, TipoObjeto.Viejo, whose Original is a line with a
            // different Pk_Reng_Num are ordered here; new lines and lines with unchanged numbers
            // are left to the second pass in SalvarLista.
            List<T> renglones = listaRenglonesBO.Lista.Where(w => w.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Viejo &&
                w.Original is IRenglonesBO original && original.Pk_Reng_Num != w.Pk_Reng_Num).ToList();
            // One row per selected line, with three columns indexed by TipoDatoPosicion: old
            // number, new number and update order; -1 in the last column marks a row not yet
            // ordered.
            int[,] arrayPosiciones = new int[renglones.Count, 3];
            for (int i = 0; i < renglones.Count; i++)
            {
                arrayPosiciones[i, (int)TipoDatoPosicion.ViejoRengNum] = ((IRenglonesBO)renglones[i].Original).Pk_Reng_Num;
                arrayPosiciones[i, (int)TipoDatoPosicion.NuevoRengNum] = renglones[i].Pk_Reng_Num;
                arrayPosiciones[i, (int)TipoDatoPosicion.PosicionActualizacion] = -1;
            }
            int ordenActualizacion = 0;
            // Rows already numbered by an earlier recursive call are skipped. Example: line A
            // moves from 1 to 2 and line B from 2 to 1, giving rows (1,2) and (2,1); row 0 finds
            // row 1 holding 2, so B gets order 0, A gets 1, and B is saved before A.
            for (int i = 0; i < renglones.Count; i++)
            {
                if (arrayPosiciones[i, (int)TipoDatoPosicion.PosicionActualizacion] < 0)
                    OrdenarArreglo(i, ref ordenActualizacion, ref arrayPosiciones, renglones.Count);
            }
            // The indexes are sorted by their update order, and each line is saved in that
            // sequence.
            foreach (int i in Enumerable.Range(0, renglones.Count).OrderBy(i => arrayPosiciones[i, (int)TipoDatoPosicion.PosicionActualizacion]))
            {
                DataBaseProcBO<IPKRGL> updDataBaseProcBO = new DataBaseProcBO<IPKRGL>();
                IDataBaseBO dataBaseBO = updDataBaseProcBO.PropDataBaseBO;
                Salvar((IPersistenteBO)renglones[i], objDraraRaTokenBO, ref dataBaseBO, true);
                // The entry's key comes from a PKRGL constructor looked up by reflection for
                // parameter type T and invoked with the saved line.
                updDataBaseProcBO.PkObjeto = (IPKRGL)typeof(PKRGL).GetConstructor(new Type[] { typeof(T) }).Invoke(new object[] { renglones[i] });
                updDataBaseProcBO.PropDataBaseBO = dataBaseBO;
                list.Add(updDataBaseProcBO);
                // Setting the flag keeps the Where filter in SalvarLista from saving this line a
                // second time.
                renglones[i].EsRenglonRepetido = true;
            }
            return list;
        }

        /// <summary>
        /// Deletes each line of the list, keeping the key of each one.
        /// </summary>
        private static List<IDataBaseProcBO<IPKRGL>> BorrarListaRecursiva(IListaRenglonesBO<IOBJRGL1> listaRenglonesBO, IDrararaTokenBO objDraraRaTokenBO)
        {
            List<IDataBaseProcBO<IPKRGL>> list = new List<IDataBaseProcBO<IPKRGL>>();
            // Each line is deleted through Borrar and then its key entry is added; an exception
            // from Borrar stops the loop, so later lines in the list are not deleted by this call.
            listaRenglonesBO.Lista.ForEach(renglon => BorrarRenglon(renglon, objDraraRaTokenBO, list));
            return list;
        }
        private static List<IDataBaseProcBO<IPKRGL>> BorrarListaRecursiva(IListaRenglonesBO<IOBJRGL2> listaRenglonesBO, IDrararaTokenBO objDraraRaTokenBO)
        {
            List<IDataBaseProcBO<IPKRGL>> list = new List<IDataBaseProcBO<IPKRGL>>();
            listaRenglonesBO.Lista.ForEach(renglon => BorrarRenglon(renglon, objDraraRaTokenBO, list));
            return list;
        }

        private static void SalvarRenglon(IOBJRGL1 renglon, IDrararaTokenBO objDraraRaTokenBO, ICollection<IDataBaseProcBO<IPKRGL>> result)
        {
            DataBaseProcBO<IPKRGL> updDataBaseProcBO = new DataBaseProcBO<IPKRGL>();
            IDataBaseBO dataBaseBO = updDataBaseProcBO.PropDataBaseBO;
            // Salvar receives the entry's IDataBaseBO by ref and may replace it; the value is
            // written back to PropDataBaseBO below, so those assignments must stay after this
            // call.
            Salvar((IPersistenteBO)renglon, objDraraRaTokenBO, ref dataBaseBO, true);
            updDataBaseProcBO.PkObjeto = (IPKRGL)typeof(PKRGL).GetConstructor(new Type[] { typeof(IOBJRGL1) }).Invoke(new object[] { renglon });
            updDataBaseProcBO.PropDataBaseBO = dataBaseBO;
            result.Add(updDataBaseProcBO);
        }
        private static void SalvarRenglon(IOBJRGL2 renglon, IDrararaTokenBO objDraraRaTokenBO, ICollection<IDataBaseProcBO<IPKRGL>> result)
        {
            DataBaseProcBO<IPKRGL> updDataBaseProcBO = new DataBaseProcBO<IPKRGL>();
            IDataBaseBO dataBaseBO = updDataBaseProcBO.PropDataBaseBO;
            Salvar((IPersistenteBO)renglon, objDraraRaTokenBO, ref dataBaseBO, true);
            updDataBaseProcBO.PkObjeto = (IPKRGL)typeof(PKRGL).GetConstructor(new Type[] { typeof(IOBJRGL2) }).Invoke(new object[] { renglon });
            updDataBaseProcBO.PropDataBaseBO = dataBaseBO;
            result.Add(updDataBaseProcBO);
        }

        private static void BorrarRenglon(IOBJRGL1 renglon, IDrararaTokenBO objDraraRaTokenBO, ICollection<IDataBaseProcBO<IPKRGL>> result)
        {
            DataBaseProcBO<IPKRGL> updDataBaseProcBO = new DataBaseProcBO<IPKRGL>();
            IDataBaseBO dataBaseBO = updDataBaseProcBO.PropDataBaseBO;
            // Borrar receives no IDataBaseBO, so PropDataBaseBO is assigned back the value read
            // from it at the start of the method.
            Borrar((IPKPersistenteBO)renglon, objDraraRaTokenBO);
            updDataBaseProcBO.PkObjeto = (IPKRGL)typeof(PKRGL).GetConstructor(new Type[] { typeof(IOBJRGL1) }).Invoke(new object[] { renglon });
            updDataBaseProcBO.PropDataBaseBO = dataBaseBO;
            result.Add(updDataBaseProcBO);
        }
        private static void BorrarRenglon(IOBJRGL2 renglon, IDrararaTokenBO objDraraRaTokenBO, ICollection<IDataBaseProcBO<IPKRGL>> result)
        {
            DataBaseProcBO<IPKRGL> updDataBaseProcBO = new DataBaseProcBO<IPKRGL>();
            IDataBaseBO dataBaseBO = updDataBaseProcBO.PropDataBaseBO;
            Borrar((IPKPersistenteBO)renglon, objDraraRaTokenBO);
            updDataBaseProcBO.PkObjeto = (IPKRGL)typeof(PKRGL).GetConstructor(new Type[] { typeof(IOBJRGL2) }).Invoke(new object[] { renglon });
            updDataBaseProcBO.PropDataBaseBO = dataBaseBO;
            result.Add(updDataBaseProcBO);
        }

        /// <summary>
        /// Updates the header row. The token's machine name, user and branch and the entity's
        /// MarcaTiempo are sent as extra parameters, and the first row returned is mapped onto
        /// objDataBaseBO.
        /// </summary>
        public static void ActualizarEncabezado(IManejaConcurrenciaBO entidad, IDrararaTokenBO objDraraRaTokenBO, ref IDataBaseBO objDataBaseBO)
        {
            using (SqlConnection sqlCnn = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                I dataTemplate = Instancia;
                // ArmarSqlCommand is virtual, so a subclass can supply its own command; the four
                // parameters below are appended to whatever it returns.
                using (SqlCommand sqlCmdObject = dataTemplate.ArmarSqlCommand(entidad, objDraraRaTokenBO, sqlCnn))
                {
                    sqlCmdObject.Parameters.Add("@sMaquina", System.Data.SqlDbType.Char).Value = objDraraRaTokenBO.NombreMaquina;
                    sqlCmdObject.Parameters.Add("@sCo_Us_Mo", System.Data.SqlDbType.Char).Value = objDraraRaTokenBO.Usuario.Pk_Cod_Usuario;
                    sqlCmdObject.Parameters.Add("@sCo_Sucu_Mo", System.Data.SqlDbType.Char).Value = objDraraRaTokenBO.Cod_Sucursal;
                    sqlCmdObject.Parameters.Add("@tsValidador", System.Data.SqlDbType.Timestamp).Value = entidad.MarcaTiempo;
                    try
                    {
                        using (SqlDataReader r = sqlCmdObject.ExecuteReader())
                        {
                            // Fewer than two affected rows in the batch is treated as a failed
                            // update and reported as ExcepcionDataOperacionInvalida.
                            if (object.Equals(r, null) || r.RecordsAffected < 2)
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida), "Excepción WCF en ActualizarEncabezado()");
                            if (!r.Read())
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "No se pudo salvar el registro requerido."), "Excepción WCF en ActualizarEncabezado()");
                            I dataTemplateObjetoDb = Instancia;
                            // Only the first row of the reader is read. Its columns are mapped
                            // onto objDataBaseBO, and then Co_Us_Mo and Co_Sucu_Mo are overwritten
                            // with the entity's values.
                            objDataBaseBO = dataTemplateObjetoDb.ArmarObjetoFromDr(objDataBaseBO, r, false);
                            objDataBaseBO.Co_Us_Mo = entidad.Co_Us_Mo;
                            objDataBaseBO.Co_Sucu_Mo = entidad.Co_Sucu_Mo;
                        };

                    }
                    catch (SqlException sqlExc)
                    {
                        // Duplicate-key numbers map to ExcepcionDataRegistroDuplicado, and
                        // reference-constraint numbers map to ExcepcionDataConstraint. Any number not
                        // listed falls to ExcepcionData.
                        switch (sqlExc.Number)
                        {
                            // A timeout maps to ExcepcionDataTimeOutOperacion, and the date
                            // conversion error number maps to ExcepcionDataParametroInvalido.
                            case (int)ProviderBaseSqlExc.Timeout:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlExc), "Excepción WCF en ActualizarEncabezado()");
                            case (int)ProviderBaseSqlExc.DuplicateKeyInIndexWithIgnoreDup:
                            case (int)ProviderBaseSqlExc.DuplicateKeyInIndex:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataRegistroDuplicado, sqlExc), "Excepción WCF en ActualizarEncabezado()");
                            case (int)ProviderBaseSqlExc.ReferenceConstraintMatch:
                            case (int)ProviderBaseSqlExc.UpdateDeleteExists:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, sqlExc), "Excepción WCF en ActualizarEncabezado()");
                            case (int)ProviderBaseSqlExc.ConversionErrorWhenTryingMoveSmallDatetimeToDateField:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataParametroInvalido, sqlExc), "Excepción WCF en ActualizarEncabezado()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlExc), "Excepción WCF en ActualizarEncabezado()");
                        }
                    }
                    catch (InvalidOperationException ex)
                    {
                        // A FaultException thrown inside the try is neither SqlException nor
                        // InvalidOperationException, so it leaves the method unchanged.
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataReflection, ex), "Excepción WCF en ActualizarEncabezado()");
                    }
                }
            }
        }

        /// <summary>
        /// Builds the Actualizar command from the entity. ActualizarEncabezado adds its own four
        /// parameters after this returns, so an override does not need to add them.
        /// </summary>
        protected virtual SqlCommand ArmarSqlCommand(IManejaConcurrenciaBO entidad, IDrararaTokenBO objDraraRaTokenBO, SqlConnection sqlCnn)
        {
            I dataTemplate = Instancia;
            SqlCommand sqlCmdObject = dataTemplate.ArmarSqlCommandFromObject(DatabaseTableATR.SqlCommandOperation.Actualizar, entidad, sqlCnn, true);
            return sqlCmdObject;
        }


    }
}
