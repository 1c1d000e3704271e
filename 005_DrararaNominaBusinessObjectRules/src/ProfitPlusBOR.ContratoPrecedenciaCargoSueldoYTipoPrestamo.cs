/*
 * Loads and saves two kinds of records through the shared `DataEstatica` layer, and offers three
 * lookups for callers. The first kind is a contract-precedence header with child lines; the second
 * is a loan-type record with no children. For each kind, the navigation helpers (first, last,
 * next, previous) first turn the incoming key into the key of the target record, then load that
 * record; for contract precedence they then fill its lines. Saving a contract precedence writes
 * its child lines in a fixed order inside one transaction. Saving a salary-per-position or
 * loan-type record either deletes it or saves it, depending on its state. The three public lookups
 * list contracts as XML for a code, build four salary-per-position entries as XML, and check that
 * the client version matches the server version.
 */
namespace Drarara.Nomina.BusinessObjectRules
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Transactions;

    using Drarara.Nomina.BusinessObject;
    using Drarara.Nomina.BusinessObject.Properties;
    using Drarara.Nomina.Data;

    public static partial class ProfitPlusBOR
    {
        #region ObjetoBase

        /// <summary>
        /// Loads the header for the given key, then loads its child lines into it. If loading the
        /// lines throws, the exception is dropped and the header is returned as `ObtenerObjeto`
        /// produced it, so a caller can get a record whose lines were never filled.
        /// </summary>
        private static ContratoPrecedenciaBO ArmarObtenerObjeto(PK_ContratoPrecedenciaBO objPk_ContratoPrecedenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var objContratoPrecedenciaBO = DataEstatica.ObtenerObjeto<PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objPk_ContratoPrecedenciaBO, ObjDrararaTokenBO);
            try
            {
                objContratoPrecedenciaBO = DataEstatica.ObtenerListaDelObjeto<PK_ContratoPrecedenciaRenglonBO, ContratoPrecedenciaRenglonBO, PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objContratoPrecedenciaBO, ObjDrararaTokenBO);
            }
            catch
            {
                // ignored
            }

            return objContratoPrecedenciaBO;
        }

        /// <summary>
        /// The incoming key is replaced by the key `ObtenerPrimero` resolves, and that record is
        /// loaded. The following three helpers repeat this pattern with `ObtenerUltimo`,
        /// `ObtenerSiguiente` and `ObtenerAnterior`.
        /// </summary>
        private static ContratoPrecedenciaBO ArmarObtenerPrimero(PK_ContratoPrecedenciaBO objPk_ContratoPrecedenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_ContratoPrecedenciaBO = DataEstatica.ObtenerPrimero<PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objPk_ContratoPrecedenciaBO, ObjDrararaTokenBO);
            var objContratoPrecedenciaBO = DataEstatica.ObtenerObjeto<PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objPk_ContratoPrecedenciaBO, ObjDrararaTokenBO);
            try
            {
                // Same swallowed-failure rule as in `ArmarObtenerObjeto`: on an error the header
                // comes back without its lines being assigned.
                objContratoPrecedenciaBO = DataEstatica.ObtenerListaDelObjeto<PK_ContratoPrecedenciaRenglonBO, ContratoPrecedenciaRenglonBO, PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objContratoPrecedenciaBO, ObjDrararaTokenBO);
            }
            catch
            {
                // ignored
            }

            return objContratoPrecedenciaBO;
        }

        private static ContratoPrecedenciaBO ArmarObtenerUltimo(PK_ContratoPrecedenciaBO objPk_ContratoPrecedenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_ContratoPrecedenciaBO = DataEstatica.ObtenerUltimo<PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objPk_ContratoPrecedenciaBO, ObjDrararaTokenBO);
            var objContratoPrecedenciaBO = DataEstatica.ObtenerObjeto<PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objPk_ContratoPrecedenciaBO, ObjDrararaTokenBO);
            try
            {
                objContratoPrecedenciaBO = DataEstatica.ObtenerListaDelObjeto<PK_ContratoPrecedenciaRenglonBO, ContratoPrecedenciaRenglonBO, PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objContratoPrecedenciaBO, ObjDrararaTokenBO);
            }
            catch
            {
                // ignored
            }

            return objContratoPrecedenciaBO;
        }

        private static ContratoPrecedenciaBO ArmarObtenerSiguiente(PK_ContratoPrecedenciaBO objPk_ContratoPrecedenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_ContratoPrecedenciaBO = DataEstatica.ObtenerSiguiente<PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objPk_ContratoPrecedenciaBO, ObjDrararaTokenBO);
            var objContratoPrecedenciaBO = DataEstatica.ObtenerObjeto<PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objPk_ContratoPrecedenciaBO, ObjDrararaTokenBO);
            try
            {
                objContratoPrecedenciaBO = DataEstatica.ObtenerListaDelObjeto<PK_ContratoPrecedenciaRenglonBO, ContratoPrecedenciaRenglonBO, PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objContratoPrecedenciaBO, ObjDrararaTokenBO);
            }
            catch
            {
                // ignored
            }

            return objContratoPrecedenciaBO;
        }

        private static ContratoPrecedenciaBO ArmarObtenerAnterior(PK_ContratoPrecedenciaBO objPk_ContratoPrecedenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_ContratoPrecedenciaBO = DataEstatica.ObtenerAnterior<PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objPk_ContratoPrecedenciaBO, ObjDrararaTokenBO);
            var objContratoPrecedenciaBO = DataEstatica.ObtenerObjeto<PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objPk_ContratoPrecedenciaBO, ObjDrararaTokenBO);
            try
            {
                objContratoPrecedenciaBO = DataEstatica.ObtenerListaDelObjeto<PK_ContratoPrecedenciaRenglonBO, ContratoPrecedenciaRenglonBO, PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO>(objContratoPrecedenciaBO, ObjDrararaTokenBO);
            }
            catch
            {
                // ignored
            }

            return objContratoPrecedenciaBO;
        }

        /// <summary>
        /// Writes only the child lines of the contract precedence, in three passes. Removed lines
        /// go first, then existing modified lines, then new modified lines.
        /// </summary>
        private static DataBaseBO ArmarActualizar(ContratoPrecedenciaBO objContratoPrecedenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var dtbBaseBO = new DataBaseBO();
            // Every write below joins one ambient transaction, with a timeout of 1 hour 50
            // minutes. If any write throws, `Complete` is never reached and disposing the scope
            // rolls all of them back.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                try
                {
                    // Lines the header keeps as removed are written before any other change, each
                    // through the generic `Actualizar`.
                    for (var iNroElimR = 0; iNroElimR < objContratoPrecedenciaBO.NumeroDeHijosEliminados(); iNroElimR++)
                    {
                        var objContratoPrecedenciaRenglonBO = objContratoPrecedenciaBO.ObtenerRenglonEliminado(iNroElimR);
                        Actualizar<ContratoPrecedenciaRenglonBO, DataBaseBO>(objContratoPrecedenciaRenglonBO, ObjDrararaTokenBO);
                    }

                    // Walks the current lines from last to first and writes only old (already
                    // stored) lines that are marked modified. Lines whose `Actualizado` flag is
                    // already set are skipped.
                    for (var iNroR = objContratoPrecedenciaBO.NumeroDeHijos() - 1; iNroR >= 0; iNroR--)
                    {
                        var objContratoPrecedenciaRenglonBO = objContratoPrecedenciaBO.ObtenerRenglon(iNroR);
                        if (objContratoPrecedenciaRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo &&
                            objContratoPrecedenciaRenglonBO.Estado == GeneralBO.Estado.Modificado &&
                            !objContratoPrecedenciaRenglonBO.Actualizado)
                        {
                            Actualizar<ContratoPrecedenciaRenglonBO, DataBaseBO>(objContratoPrecedenciaRenglonBO, ObjDrararaTokenBO);
                        }
                    }

                    // Runs only after removals and old-line updates are done, walks the lines from
                    // first to last, and writes the lines that are new and marked modified.
                    for (var iNroR = 0; iNroR < objContratoPrecedenciaBO.NumeroDeHijos(); iNroR++)
                    {
                        var objContratoPrecedenciaRenglonBO = objContratoPrecedenciaBO.ObtenerRenglon(iNroR);
                        if (objContratoPrecedenciaRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo &&
                            objContratoPrecedenciaRenglonBO.Estado == GeneralBO.Estado.Modificado)
                        {
                            Actualizar<ContratoPrecedenciaRenglonBO, DataBaseBO>(objContratoPrecedenciaRenglonBO, ObjDrararaTokenBO);
                        }
                    }

                    scope.Complete();
                }
                catch (Exception ex)
                {
                    // The rethrown exception carries only the message of the caught one, and it
                    // leaves the scope before `Complete`, so the transaction rolls back.
                    throw new Exception(ex.Message);
                }
            }

            return dtbBaseBO;
        }
        #endregion ObjetoBase

        #region ObtenerContratos

        /// <summary>
        /// Runs the stored procedure for the given contract code. For each returned row it builds a
        /// contract key and loads the full contract with a separate `ObtenerObjeto` call. The list
        /// it returns holds each contract's XML form, in the order the rows were read.
        /// </summary>
        public static List<string> ObtenerContratos(string co_cont, DrararaTokenBO drararaTokenBO)
        {
            var conn = DataEstatica.ObtenerSqlConnection(drararaTokenBO);
            var lstPk_ContactoBO = new List<ContratoBO>();
            var cmd = new SqlCommand
            {
                CommandText = "pObtenerContratos",
                CommandType = CommandType.StoredProcedure,
                Connection = conn
            };
            // Declared as a VarChar of size 12, so an input value longer than 12 characters is cut
            // to its first 12 when sent.
            cmd.Parameters.Add("@sCo_Cont", SqlDbType.VarChar, 12).Value = co_cont;
            conn.Open();
            using (var dr = cmd.ExecuteReader(CommandBehavior.CloseConnection))
            {
                while (dr.Read())
                {
                    try
                    {
                        var objPk_ContratoBO = new PK_ContratoBO();
                        // The `true` argument's meaning is defined in `DataEstatica`. Here the
                        // call fills the key's fields from the current reader row.
                        DataEstatica.ArmarObjetoFromDr(objPk_ContratoBO, dr, true, drararaTokenBO);
                        lstPk_ContactoBO.Add(DataEstatica.ObtenerObjeto<PK_ContratoBO, ContratoBO>(objPk_ContratoBO, drararaTokenBO));
                    }
                    catch (Exception)
                    {
                        // Rethrowing leaves the `using` block, which disposes the reader and,
                        // through `CloseConnection`, closes the connection.
                        throw;
                    }
                }
            }

            // The reader closes the connection when it is disposed, also after an error while
            // reading, as in ObtenerRecibos.
            conn.Close();

            return lstPk_ContactoBO.Select(a => a.ConvertirAXml()).ToList();
        }

        #endregion ObtenerContratos

        #region ArmarFuncionesBOR
        /// <summary>
        /// Chooses between delete and save from the record's state, then flags the record as
        /// processed so other code can tell it has already been written.
        /// </summary>
        private static DataBaseBO ArmarActualizar(CargoSueldoBO objCargoSueldo, DrararaTokenBO ObjDrararaTokenBO)
        {
            var dtbBaseBO = new DataBaseBO();

            if (objCargoSueldo.Estado == GeneralBO.Estado.Eliminado)
            {
                // The delete key is built from `Original` rather than from the current values, so
                // a record whose key fields were edited is deleted under the key it was loaded
                // with.
                var pk_CargoSueldoBO = new PK_CargoSueldoBO(objCargoSueldo.Original);
                DataEstatica.Borrar<PK_CargoSueldoBO, CargoSueldoBO>(pk_CargoSueldoBO, ObjDrararaTokenBO);
            }
            else
            {
                // Saves with `false` as the last argument, while the loan-type save passes `true`.
                // Keep each flag as it is when changing either method.
                DataEstatica.Salvar(objCargoSueldo, ObjDrararaTokenBO, ref dtbBaseBO, false);
            }

            // Set after either branch. An exception from `Borrar` or `Salvar` skips this line and
            // leaves the flag unchanged.
            objCargoSueldo.Actualizado = true;
            return dtbBaseBO;
        }

        /// <summary>
        /// Builds four salary-per-position entries for the given position code, each with a fixed
        /// salary and a date measured from the current time, and returns their XML forms. No data
        /// store is read.
        /// </summary>
        public static string[] ObtenerCargoSueldos(string codCargo, DrararaTokenBO ObjDrararaTokenBO)
        {
            var lstCargoSueldos = new string[4];
            var cargoSueldo =
                new CargoSueldoBO
                              {
                                  Pk_Co_Cargo = codCargo,
                                  Pk_Fecha = DateTime.Now,
                                  Sueldo = 1660
                              };
            lstCargoSueldos[0] = cargoSueldo.ConvertirAXml();

            // Array positions do not follow date order. With the current time as T, entry 0 is T
            // at 1660, entry 1 is T+1y6m at 1560, entry 2 is T+4y8m at 1860, and entry 3 is T+3y7m
            // at 1760. Sort by `Pk_Fecha` if order matters.
            var cargoSueldo1 = new CargoSueldoBO { Pk_Co_Cargo = codCargo, Pk_Fecha = DateTime.Now.AddYears(1).AddMonths(6), Sueldo = 1560 };
            lstCargoSueldos[1] = cargoSueldo1.ConvertirAXml();
            var cargoSueldo2 = new CargoSueldoBO { Pk_Co_Cargo = codCargo, Pk_Fecha = DateTime.Now.AddYears(4).AddMonths(8), Sueldo = 1860 };
            lstCargoSueldos[2] = cargoSueldo2.ConvertirAXml();
            var cargoSueldo3 = new CargoSueldoBO { Pk_Co_Cargo = codCargo, Pk_Fecha = DateTime.Now.AddYears(3).AddMonths(7), Sueldo = 1760 };
            lstCargoSueldos[3] = cargoSueldo3.ConvertirAXml();

            return lstCargoSueldos;
        }
        #endregion

        #region ObjetoBase

        /// <summary>
        /// Loan types have no child lines, so loading the single record is the whole result. The
        /// `new TipoPrestamoBO()` is replaced at once by the loaded object.
        /// </summary>
        private static TipoPrestamoBO ArmarObtenerObjeto(PK_TipoPrestamoBO objPk_TipoPrestamoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var objTipoPrestamoBO = new TipoPrestamoBO();
            objTipoPrestamoBO = DataEstatica.ObtenerObjeto<PK_TipoPrestamoBO, TipoPrestamoBO>(objPk_TipoPrestamoBO, ObjDrararaTokenBO);
            return objTipoPrestamoBO;
        }

        private static TipoPrestamoBO ArmarObtenerPrimero(PK_TipoPrestamoBO objPk_TipoPrestamoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var objTipoPrestamoBO = new TipoPrestamoBO();
            // As with contract precedence, the incoming key is swapped for the key of the first
            // record before that record is loaded. The last, next and previous helpers below
            // follow the same two steps.
            objPk_TipoPrestamoBO = DataEstatica.ObtenerPrimero<PK_TipoPrestamoBO, TipoPrestamoBO>(objPk_TipoPrestamoBO, ObjDrararaTokenBO);
            objTipoPrestamoBO = DataEstatica.ObtenerObjeto<PK_TipoPrestamoBO, TipoPrestamoBO>(objPk_TipoPrestamoBO, ObjDrararaTokenBO);
            return objTipoPrestamoBO;
        }

        private static TipoPrestamoBO ArmarObtenerUltimo(PK_TipoPrestamoBO objPk_TipoPrestamoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var objTipoPrestamoBO = new TipoPrestamoBO();
            objPk_TipoPrestamoBO = DataEstatica.ObtenerUltimo<PK_TipoPrestamoBO, TipoPrestamoBO>(objPk_TipoPrestamoBO, ObjDrararaTokenBO);
            objTipoPrestamoBO = DataEstatica.ObtenerObjeto<PK_TipoPrestamoBO, TipoPrestamoBO>(objPk_TipoPrestamoBO, ObjDrararaTokenBO);
            return objTipoPrestamoBO;
        }

        private static TipoPrestamoBO ArmarObtenerSiguiente(PK_TipoPrestamoBO objPk_TipoPrestamoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var objTipoPrestamoBO = new TipoPrestamoBO();
            objPk_TipoPrestamoBO = DataEstatica.ObtenerSiguiente<PK_TipoPrestamoBO, TipoPrestamoBO>(objPk_TipoPrestamoBO, ObjDrararaTokenBO);
            objTipoPrestamoBO = DataEstatica.ObtenerObjeto<PK_TipoPrestamoBO, TipoPrestamoBO>(objPk_TipoPrestamoBO, ObjDrararaTokenBO);
            return objTipoPrestamoBO;
        }

        private static TipoPrestamoBO ArmarObtenerAnterior(PK_TipoPrestamoBO objPk_TipoPrestamoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var objTipoPrestamoBO = new TipoPrestamoBO();
            objPk_TipoPrestamoBO = DataEstatica.ObtenerAnterior<PK_TipoPrestamoBO, TipoPrestamoBO>(objPk_TipoPrestamoBO, ObjDrararaTokenBO);
            objTipoPrestamoBO = DataEstatica.ObtenerObjeto<PK_TipoPrestamoBO, TipoPrestamoBO>(objPk_TipoPrestamoBO, ObjDrararaTokenBO);
            return objTipoPrestamoBO;
        }

        /// <summary>
        /// Unlike the contract-precedence save, this runs no transaction scope of its own, and it
        /// does not set `Actualizado` on the record.
        /// </summary>
        private static DataBaseBO ArmarActualizar(TipoPrestamoBO objTipoPrestamoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var dtbBaseBO = new DataBaseBO();
            if (objTipoPrestamoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // As for salary-per-position records, the delete key comes from `Original`, which
                // is the record as it was before any edits.
                var pk_TipoPrestamoBO = new PK_TipoPrestamoBO(objTipoPrestamoBO.Original);
                DataEstatica.Borrar<PK_TipoPrestamoBO, TipoPrestamoBO>(pk_TipoPrestamoBO, ObjDrararaTokenBO);
            }
            else
            {
                // Passes `true` as the last argument, unlike the `false` used when saving a
                // salary-per-position record.
                DataEstatica.Salvar(objTipoPrestamoBO, ObjDrararaTokenBO, ref dtbBaseBO, true);
            }
            return dtbBaseBO;
        }
        #endregion ObjetoBase

        #region Helpers

        /// <summary>
        /// Función para validar las versiones de cliente y servidor, en caso de inconsistencia, se genera la excepción
        /// </summary>
        /// <param name="pVersion">Versión del cliente</param>
        public static void ValidarClienteServidor(string pVersion)
        {
            // Only the first six characters of the trimmed server revision are compared. A trimmed
            // revision shorter than six characters becomes an empty string. For example, "1.4.07b"
            // and "1.4.07c" both reduce to "1.4.07" and are treated as matching.
            var sVersion = Resources.ProductoRevision.Trim().Length >= 6 ? Resources.ProductoRevision.Trim().Substring(0, 6) : string.Empty;
            // The client value is cut to six characters in the same way, so any difference after
            // the sixth character is ignored.
            var sVersionPasada = pVersion.Trim().Length >= 6 ? pVersion.Trim().Substring(0, 6) : string.Empty;

            if (!string.Equals(sVersionPasada, sVersion))
            {
                var sMsj = "La versión del cliente '" + sVersionPasada + "' no corresponde a la del servidor '" + sVersion + "', debe actualizar ambos componentes a la misma versión para acceder a la aplicación.";
                // The message text is passed through `MensajeSistema` together with a fixed
                // message code before being thrown, so callers receive the formatted system
                // message instead of the raw text.
                throw new Exception(GeneralBOMetodos.MensajeSistema(sMsj, "SE57ARCEJE"));
            }
        }

        #endregion Helpers
    }
}
