/*
 * Holds the business rules that read, save and delete payroll-closing records, additional fields,
 * industrial-safety rows, per-day novelties, the report list and fixed calendars, all routed
 * through DataEstatica. Each ArmarActualizar overload checks Estado: Eliminado deletes by a key
 * built from the Original snapshot, and any other state saves. Payroll closings and per-day
 * novelties with key 0 get their key in a retry loop: each pass runs in its own TransactionScope,
 * requests the next consecutive, and starts over when Salvar throws
 * DrararaDataMissingPrimaryKeyException. The navigation readers resolve a key first and then load
 * the full object with it. Novelty saves first pass ValidarPermitirCambios, which throws business
 * exceptions for reversed or overlapping dates and for rows tied to receipts or closed payrolls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using System.Transactions;
using Drarara.Exceptions.Data;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Logger;
using System.Data;
using Drarara.Nomina.BusinessObjectRules.BusinessProcessComponent;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {

        #region CerrarNomina

        /// <summary>
        /// Deletes when Estado is Eliminado and otherwise saves, returning the DataBaseBO together
        /// with the final key. A record with key 0 goes through the consecutive loop. A record that
        /// already has a key is saved once after the loop.
        /// </summary>
        private static DataBaseProcBO ArmarActualizar(CerrarNominaBO objCerrarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // On the delete path this instance is returned untouched, because only the save paths
            // pass it by ref to Salvar.
            DataBaseBO objDataBaseBO = new DataBaseBO();

            if (objCerrarNominaBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // The key comes from the Original snapshot, not from the current property values.
                DataEstatica.Borrar<PK_CerrarNominaBO, CerrarNominaBO>(
                    new PK_CerrarNominaBO(objCerrarNominaBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // This is captured before the loop because the loop makes the key nonzero. Read
                // afterwards, a new record would look like an update and be saved a second time.
                bool isUpdate = objCerrarNominaBO.Pk_Co_CerNomi != 0 && objCerrarNominaBO.Estado != GeneralBO.Estado.Eliminado;
                // Repeats until a save keeps a nonzero key. Example: key 0, the consecutive call
                // assigns one and Salvar succeeds, so the loop ends after a single pass.
                while (objCerrarNominaBO.Pk_Co_CerNomi == 0 && objCerrarNominaBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    // Required joins an ambient transaction if one exists, otherwise it starts a
                    // new one. The timeout is 1 hour 50 minutes.
                    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.Unspecified, Timeout = new TimeSpan(1, 50, 00) }))
                    {
                        // The returned object replaces the local reference, so everything after
                        // this works on the instance that carries the new consecutive.
                        objCerrarNominaBO = DataEstatica.ObtenerProximoConsecutivoProc<CerrarNominaBO>(objCerrarNominaBO, ObjDrararaTokenBO);

                        try
                        {

                            DataEstatica.Salvar<CerrarNominaBO>(objCerrarNominaBO, ObjDrararaTokenBO, ref objDataBaseBO, true);

                        }
                        catch (DrararaDataMissingPrimaryKeyException)
                        {
                            // Zeroing the key makes the loop condition true again, so the next
                            // pass asks for a new consecutive. Any other exception leaves the
                            // using block without Complete, and the scope rolls back.
                            objCerrarNominaBO.Pk_Co_CerNomi = 0;
                        }
                        // This is reached after the catch as well, so the scope also completes on
                        // an attempt whose save failed with the missing-key exception.
                        scope.Complete();
                    }
                }

                // Only records that already had a key on entry are saved here; new ones were
                // already saved inside the loop.
                if (isUpdate && objCerrarNominaBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    DataEstatica.Salvar<CerrarNominaBO>(objCerrarNominaBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                }

            }

            // Pk_Objeto carries the key after the loop, so the caller gets the consecutive
            // assigned to a new record.
            return new DataBaseProcBO() { ObjDataBaseBO = objDataBaseBO, Pk_Objeto = objCerrarNominaBO.Pk_Co_CerNomi };
        }


        /// <summary>
        /// Este metodo es el encargado de procesar la transacciones necesarias para cerrar o reabrir una nomina
        /// </summary>
        /// <param name="objCerrarNominaBO"></param>
        /// <param name="ObjDrararaTokenBO"></param>
        public static void Procesar(CerrarNominaBO objCerrarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // A closed payroll is reopened with no license check. Only closing goes through
            // ValidarLicenciaXCierre, which returns true or throws, so the else branch never skips
            // silently.
            if (objCerrarNominaBO.Cerrada)
            {
                CerrarNominaBPC.ReAbrirNomina(objCerrarNominaBO, ObjDrararaTokenBO);
            }
            else if (ValidarLicenciaXCierre(ObjDrararaTokenBO))
            {
                CerrarNominaBPC.CerrarNomina(objCerrarNominaBO, ObjDrararaTokenBO);
            }
        }


        /// <summary>
        /// Si se esta utilizando la licencia de demo el método retorna true si puede cerrar la nomina, caso contrario lanza una excepción
        /// </summary>
        /// <param name="ObjDrararaTokenBO"></param>
        /// <returns>true si se puede cerrar la nómina</returns>
        private static bool ValidarLicenciaXCierre(DrararaTokenBO ObjDrararaTokenBO) {
            // Non-demo tokens skip the query and fall through to return true.
            if (ObjDrararaTokenBO.IsDemo) {
                // Counts the sncernomi rows whose estado is 1. This count is the only value the
                // demo limit depends on.
                GenericoBO objGenericoBO = new GenericoBO("SELECT COUNT(*) FROM sncernomi WHERE estado = 1", false, ObjDrararaTokenBO);
                DataSet ds = objGenericoBO.ObtenerDataset();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    // The cast unboxes, so it succeeds only when the provider returns the count as
                    // a boxed Int32.
                    int i = (int)ds.Tables[0].Rows[0][0];
                    // Example: with 0 or 1 counted rows the close proceeds; with 2 or more it
                    // throws and CerrarNomina is not called.
                    if (i >= 2) {
                        throw new Exception("Usted excedió la capacidad de almacenamiento de la versión del producto que tiene licenciada, deberá adquirir una edición superior.");
                    }
                }
            }
            // Also reached when the query returns no table or no row, which lets the close
            // proceed.
            return true;
        }

        #endregion

        #region CampoAdicional
        /// <summary>
        /// Regla de Negocio Simple para ObtenerObjeto de CampoAdicionalBO.
        /// </summary>
        /// <param name="objPk_CampoAdicionalBO">Llave primaria para búsqueda, puede ser None</param>
        /// <returns>CampoAdicionalBO lleno</returns>
        private static CampoAdicionalBO ArmarObtenerObjeto(PK_CampoAdicionalBO objPk_CampoAdicionalBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            CampoAdicionalBO objCampoAdicionalBO = new CampoAdicionalBO();
            // Loads directly by the given key, with no navigation step.
            objCampoAdicionalBO = DataEstatica.ObtenerObjeto<PK_CampoAdicionalBO, CampoAdicionalBO>(objPk_CampoAdicionalBO, ObjDrararaTokenBO);

            return objCampoAdicionalBO;
        }

        /// <summary>
        /// Regla de Negocio Simple para ObtenerPrimero de CampoAdicionalBO.
        /// </summary>
        /// <param name="objPk_CampoAdicionalBO">Llave primaria para búsqueda, puede ser None</param>
        /// <returns>CampoAdicionalBO lleno</returns>
        private static CampoAdicionalBO ArmarObtenerPrimero(PK_CampoAdicionalBO objPk_CampoAdicionalBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            CampoAdicionalBO objCampoAdicionalBO = new CampoAdicionalBO();
            // The parameter is reused to hold the first key that DataEstatica resolves. The object
            // is then loaded with that resolved key, not with the one passed in.
            objPk_CampoAdicionalBO = DataEstatica.ObtenerPrimero<PK_CampoAdicionalBO, CampoAdicionalBO>(objPk_CampoAdicionalBO, ObjDrararaTokenBO);
            objCampoAdicionalBO = DataEstatica.ObtenerObjeto<PK_CampoAdicionalBO, CampoAdicionalBO>(objPk_CampoAdicionalBO, ObjDrararaTokenBO);

            return objCampoAdicionalBO;
        }

        /// <summary>
        /// Regla de Negocio Simple para ObtenerUltimo de CampoAdicionalBO.
        /// </summary>
        /// <param name="objPk_CampoAdicionalBO">Llave primaria para búsqueda, puede ser None</param>
        /// <returns>CampoAdicionalBO lleno</returns>
        private static CampoAdicionalBO ArmarObtenerUltimo(PK_CampoAdicionalBO objPk_CampoAdicionalBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            CampoAdicionalBO objCampoAdicionalBO = new CampoAdicionalBO();
            // Same two steps as ArmarObtenerPrimero, but the key is resolved to the last record.
            objPk_CampoAdicionalBO = DataEstatica.ObtenerUltimo<PK_CampoAdicionalBO, CampoAdicionalBO>(objPk_CampoAdicionalBO, ObjDrararaTokenBO);
            objCampoAdicionalBO = DataEstatica.ObtenerObjeto<PK_CampoAdicionalBO, CampoAdicionalBO>(objPk_CampoAdicionalBO, ObjDrararaTokenBO);

            return objCampoAdicionalBO;
        }

        /// <summary>
        /// Regla de Negocio Simple para ObtenerSiguiente de CampoAdicionalBO.
        /// </summary>
        /// <param name="objPk_CampoAdicionalBO">Llave primaria para búsqueda, puede ser None</param>
        /// <returns>CampoAdicionalBO lleno</returns>
        private static CampoAdicionalBO ArmarObtenerSiguiente(PK_CampoAdicionalBO objPk_CampoAdicionalBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            CampoAdicionalBO objCampoAdicionalBO = new CampoAdicionalBO();
            // Resolves the key that follows the given one, then loads the record for that key.
            objPk_CampoAdicionalBO = DataEstatica.ObtenerSiguiente<PK_CampoAdicionalBO, CampoAdicionalBO>(objPk_CampoAdicionalBO, ObjDrararaTokenBO);
            objCampoAdicionalBO = DataEstatica.ObtenerObjeto<PK_CampoAdicionalBO, CampoAdicionalBO>(objPk_CampoAdicionalBO, ObjDrararaTokenBO);

            return objCampoAdicionalBO;
        }

        /// <summary>
        /// Regla de Negocio Simple para ObtenerAnterior de CampoAdicionalBO.
        /// </summary>
        /// <param name="objPk_CampoAdicionalBO">Llave primaria para búsqueda, puede ser None</param>
        /// <returns>CampoAdicionalBO lleno</returns>
        private static CampoAdicionalBO ArmarObtenerAnterior(PK_CampoAdicionalBO objPk_CampoAdicionalBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            CampoAdicionalBO objCampoAdicionalBO = new CampoAdicionalBO();
            // Resolves the key before the given one, then loads the record for that key.
            objPk_CampoAdicionalBO = DataEstatica.ObtenerAnterior<PK_CampoAdicionalBO, CampoAdicionalBO>(objPk_CampoAdicionalBO, ObjDrararaTokenBO);
            objCampoAdicionalBO = DataEstatica.ObtenerObjeto<PK_CampoAdicionalBO, CampoAdicionalBO>(objPk_CampoAdicionalBO, ObjDrararaTokenBO);

            return objCampoAdicionalBO;
        }

        /// <summary>
        /// Regla de Negocio Simple para Actualizar de CampoAdicionalBO.
        /// </summary>
        /// <param name="objCampoAdicionalBO">CampoAdicionalBO a Actualizar</param>
        /// <returns>DataBaseBO para Actualizar</returns>
        private static DataBaseBO ArmarActualizar(CampoAdicionalBO objCampoAdicionalBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // Unlike the payroll closing, there is no consecutive loop here: the object is saved
            // as it stands and only the DataBaseBO is returned, with no key.
            if (objCampoAdicionalBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_CampoAdicionalBO, CampoAdicionalBO>(
                    new PK_CampoAdicionalBO(objCampoAdicionalBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<CampoAdicionalBO>(objCampoAdicionalBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }

            return objDataBaseBO;
        }
        #endregion



        #region SeguridadIndustrialRenglon
        /// <summary>
        ///  Regla de Negocio Compleja ArmarActualizar SeguridadIndustrialRenglonBO.
        /// </summary>
        /// <param name="objSeguridadIndustrialRenglon">SeguridadIndustrialRenglonBO a actualizar</param>
        /// <returns>DataBaseBO para Actualizar</returns>
        private static DataBaseBO ArmarActualizar(SeguridadIndustrialRenglonBO objSeguridadIndustrialRenglon,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            if (objSeguridadIndustrialRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_SeguridadIndustrialRenglonBO, SeguridadIndustrialRenglonBO>(new PK_SeguridadIndustrialRenglonBO(
                    objSeguridadIndustrialRenglon.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Saves with the flag false, where the other saves in this file pass true.
                DataEstatica.Salvar<SeguridadIndustrialRenglonBO>(objSeguridadIndustrialRenglon, ObjDrararaTokenBO, ref objDataBaseBO, false);
            }

            // Set after a delete as well as after a save, but only when neither call threw.
            objSeguridadIndustrialRenglon.Actualizado = true;

            return objDataBaseBO;
        }

        #endregion


        #region NovedadesPorDia

        /// <summary>
        /// Regla de Negocio Simple para ObtenerObjeto de NovedadesPorDiaBO.
        /// </summary>
        /// <param name="objPk_NovedadesPorDiaBO">Llave primaria para búsqueda, puede ser None</param>
        /// <returns>NovedadesPorDiaBO lleno</returns>
        private static NovedadesPorDiaBO ArmarObtenerObjeto(PK_NovedadesPorDiaBO objPk_NovedadesPorDiaBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            // Loads the novelty for exactly the given key.
            NovedadesPorDiaBO objNovedadesPorDiaBO = DataEstatica.ObtenerObjeto<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(objPk_NovedadesPorDiaBO, ObjDrararaTokenBO);

            return objNovedadesPorDiaBO;
        }

        /// <summary>
        /// Regla de Negocio Simple para ObtenerPrimero de NovedadesPorDiaBO.
        /// </summary>
        /// <param name="objPk_NovedadesPorDiaBO">Llave primaria para búsqueda, puede ser None</param>
        /// <returns>NovedadesPorDiaBO lleno</returns>
        private static NovedadesPorDiaBO ArmarObtenerPrimero(PK_NovedadesPorDiaBO objPk_NovedadesPorDiaBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            // The key is first resolved to the first novelty, then the object is loaded with that
            // key.
            objPk_NovedadesPorDiaBO = DataEstatica.ObtenerPrimero<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(objPk_NovedadesPorDiaBO, ObjDrararaTokenBO);
            NovedadesPorDiaBO objNovedadesPorDiaBO = DataEstatica.ObtenerObjeto<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(objPk_NovedadesPorDiaBO, ObjDrararaTokenBO);

            return objNovedadesPorDiaBO;
        }

        /// <summary>
        /// Regla de Negocio Simple para ObtenerUltimo de NovedadesPorDiaBO.
        /// </summary>
        /// <param name="objPk_NovedadesPorDiaBO">Llave primaria para búsqueda, puede ser None</param>
        /// <returns>NovedadesPorDiaBO lleno</returns>
        private static NovedadesPorDiaBO ArmarObtenerUltimo(PK_NovedadesPorDiaBO objPk_NovedadesPorDiaBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the last novelty's key, then loads it.
            objPk_NovedadesPorDiaBO = DataEstatica.ObtenerUltimo<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(objPk_NovedadesPorDiaBO, ObjDrararaTokenBO);
            NovedadesPorDiaBO objNovedadesPorDiaBO = DataEstatica.ObtenerObjeto<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(objPk_NovedadesPorDiaBO, ObjDrararaTokenBO);

            return objNovedadesPorDiaBO;
        }

        /// <summary>
        /// Regla de Negocio Simple para ObtenerSiguiente de NovedadesPorDiaBO.
        /// </summary>
        /// <param name="objPk_NovedadesPorDiaBO">Llave primaria para búsqueda, puede ser None</param>
        /// <returns>NovedadesPorDiaBO lleno</returns>
        private static NovedadesPorDiaBO ArmarObtenerSiguiente(PK_NovedadesPorDiaBO objPk_NovedadesPorDiaBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the key after the given one, then loads that novelty.
            objPk_NovedadesPorDiaBO = DataEstatica.ObtenerSiguiente<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(objPk_NovedadesPorDiaBO, ObjDrararaTokenBO);
            NovedadesPorDiaBO objNovedadesPorDiaBO = DataEstatica.ObtenerObjeto<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(objPk_NovedadesPorDiaBO, ObjDrararaTokenBO);

            return objNovedadesPorDiaBO;
        }

        /// <summary>
        /// Regla de Negocio Simple para ObtenerAnterior de NovedadesPorDiaBO.
        /// </summary>
        /// <param name="objPk_NovedadesPorDiaBO">Llave primaria para búsqueda, puede ser None</param>
        /// <returns>NovedadesPorDiaBO lleno</returns>
        private static NovedadesPorDiaBO ArmarObtenerAnterior(PK_NovedadesPorDiaBO objPk_NovedadesPorDiaBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the key before the given one, then loads that novelty.
            objPk_NovedadesPorDiaBO = DataEstatica.ObtenerAnterior<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(objPk_NovedadesPorDiaBO, ObjDrararaTokenBO);
            NovedadesPorDiaBO objNovedadesPorDiaBO = DataEstatica.ObtenerObjeto<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(objPk_NovedadesPorDiaBO, ObjDrararaTokenBO);

            return objNovedadesPorDiaBO;
        }

        /// <summary>
        /// Regla de Negocio Simple para Actualizar de NovedadesPorDiaBO.
        /// </summary>
        /// <param name="objNovedadesPorDiaBO">NovedadesPorDiaBO a Actualizar</param>
        /// <returns>DataBaseProcBO para Actualizar</returns>
        private static DataBaseProcBO ArmarActualizar(NovedadesPorDiaBO objNovedadesPorDiaBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            // Validation runs before any write, so a business exception here leaves the database
            // unchanged by this method.
            ValidarPermitirCambios(ObjDrararaTokenBO, objNovedadesPorDiaBO);

            DataBaseBO objDataBaseBO = new DataBaseBO();

            if (objNovedadesPorDiaBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(new PK_NovedadesPorDiaBO(
                    objNovedadesPorDiaBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Captured before the loop for the same reason as in the payroll-closing overload:
                // once the loop assigns a key, a new record would otherwise be saved twice.
                bool isUpdate = objNovedadesPorDiaBO.Pk_Co_Novedad_Dia != 0;
                while (objNovedadesPorDiaBO.Pk_Co_Novedad_Dia == 0)
                {
                    // Each key attempt gets its own scope with a 1 hour 50 minute timeout, joining
                    // any ambient transaction.
                    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.Unspecified, Timeout = new TimeSpan(1, 50, 00) }))
                    {
                        objNovedadesPorDiaBO = DataEstatica.ObtenerProximoConsecutivoProc<NovedadesPorDiaBO>(objNovedadesPorDiaBO, ObjDrararaTokenBO);

                        try
                        {
                            DataEstatica.Salvar<NovedadesPorDiaBO>(objNovedadesPorDiaBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                        }
                        catch (DrararaDataMissingPrimaryKeyException)
                        {
                            // Resetting to 0 sends the loop back for a new consecutive after a
                            // missing-key failure.
                            objNovedadesPorDiaBO.Pk_Co_Novedad_Dia = 0;
                        }
                        // Completes after a caught failure too, before the next pass opens a fresh
                        // scope.
                        scope.Complete();
                    }
                }

                // Existing novelties skip the loop and are saved once here.
                if (isUpdate)
                {
                    DataEstatica.Salvar<NovedadesPorDiaBO>(objNovedadesPorDiaBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                }
            }

            // Returns the assigned or existing key together with the DataBaseBO filled by Salvar.
            return new DataBaseProcBO() { Pk_Objeto = objNovedadesPorDiaBO.Pk_Co_Novedad_Dia, ObjDataBaseBO = objDataBaseBO };
        }

        /// <summary>
        /// Valida si existe una novedad registrada
        /// </summary>
        /// <param name="objDrararaToken"></param>
        /// <param name="objNovedadesPorDiaBO"></param>
        private static void ValidarPermitirCambios(DrararaTokenBO objDrararaToken, NovedadesPorDiaBO objNovedadesPorDiaBO)
        {
            // One GenericoBO serves every query below. Its Query buffer is cleared before each new
            // statement so SQL from an earlier check does not carry over.
            GenericoBO objGenericoBO = new GenericoBO();
            objGenericoBO.TokenActual = objDrararaToken;

            DataTable dt = null;

            // Deletions skip the date-order and overlap checks and go straight to the
            // stored-object checks.
            if (objNovedadesPorDiaBO.Estado != GeneralBO.Estado.Eliminado)
            {

                // Example: Desde on the 10th and Hasta on the 5th throws; equal dates pass.
                if (objNovedadesPorDiaBO.Hasta < objNovedadesPorDiaBO.Desde)
                {
                    throw new DrararaBusinessException("NovedadesPorDiaBOR", @"La fecha hasta no puede ser menor a la fecha desde.", 4220);
                }

                // Sends the date range, the employee, and both the current key and the Original
                // key. For a new novelty the current key is 0.
                ParametroSql[] arrayParametros = new ParametroSql[] { 
            new ParametroSql("@sdFec_Desde",objNovedadesPorDiaBO.Desde),
            new ParametroSql("@sdFec_Hasta",objNovedadesPorDiaBO.Hasta),
            new ParametroSql("@sCo_Emple",objNovedadesPorDiaBO.Cod_emp),
            new ParametroSql("@sCo_Novedad_Dia", objNovedadesPorDiaBO.Pk_Co_Novedad_Dia),
            new ParametroSql("@sCo_Novedad_DiaOri", objNovedadesPorDiaBO.Original.Pk_Co_Novedad_Dia)
            };

                // Any row in the first table is treated as a conflict.
                DataSet ds = objGenericoBO.EjecutarSpDataSet("[dbo].[pExisteNovedadVacacionRegistrada]", arrayParametros);

                if (ds.Tables.Count > 0)
                {
                    dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // Columns are read by position: 0 is a number, 1 is a description, 2 is a
                        // type flag.
                        int nroRegistro = Convert.ToInt32(dt.Rows[0][0]);
                        string registro = Convert.ToString(dt.Rows[0][1]);
                        // Only "N" maps to "Novedad"; every other value, including empty, maps to
                        // "Vacación".
                        string tipoNovedad = Convert.ToString(dt.Rows[0][2]) == "N" ? "Novedad" : "Vacación";

                        // Example: number 12 with flag "N" yields the text "Existe una novedad
                        // (12: …) que coincide con esta fecha."
                        throw new DrararaBusinessException("NovedadesPorDiaBOR", @"Existe una " + tipoNovedad.ToLower() + " (" + nroRegistro + ": " + registro + ") que coincide con esta fecha.", 4221);
                    }
                }
            }

            // The receipt and closed-period checks run only for stored (Viejo) objects; other object
            // types skip them.
            if (objNovedadesPorDiaBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
            {
                // The receipt check applies only to deletions, counting the snnomi rows that
                // reference this novelty key.
                if (objNovedadesPorDiaBO.Estado == GeneralBO.Estado.Eliminado)
                {
                    // Clears the shared query buffer so this statement is not appended to an
                    // earlier one.
                    objGenericoBO.Query.Remove(0, objGenericoBO.Query.Length);
                    objGenericoBO.Query.Append("Select count(*) as total from snnomi where co_novedad_dia = " + objNovedadesPorDiaBO.Pk_Co_Novedad_Dia);
                    dt = objGenericoBO.ObtenerDataset().Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        // A total above 0 blocks the deletion. The total is parsed from its string
                        // form.
                        if (int.Parse(dt.Rows[0]["total"].ToString()) > 0)
                        {
                            throw new DrararaBusinessException("NovedadesPorDiaBOR", @"No puede elimiar una novedad que se encuentra asociado a un recibo.", 4222);
                        }
                    }
                }

                // Runs for both deletions and modifications. It counts the snnomi rows for this
                // key whose receipt matches an sncernomi row on end date and co_cont.
                if (objNovedadesPorDiaBO.Estado == GeneralBO.Estado.Eliminado || objNovedadesPorDiaBO.Estado == GeneralBO.Estado.Modificado)
                {
                    // Clears the buffer again because the receipt query may already be in it.
                    objGenericoBO.Query.Remove(0, objGenericoBO.Query.Length);
                    objGenericoBO.Query.Append("SELECT COUNT(*) as numero FROM SNNOMI N INNER JOIN SNRECIBO R ON R.RECI_NUM = N.RECI_NUM INNER JOIN SNCERNOMI C ON C.FEC_FIN = R.FEC_EMIS AND C.CO_CONT = R.CO_CONT WHERE N.co_novedad_dia = " + objNovedadesPorDiaBO.Pk_Co_Novedad_Dia);
                    dt = objGenericoBO.ObtenerDataset().Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        // Any matching row blocks the change. This error uses the same code as the
                        // receipt error above.
                        if (int.Parse(dt.Rows[0]["numero"].ToString()) > 0)
                        {
                            throw new DrararaBusinessException("NovedadesPorDiaBOR", @"No puede modificar o eliminar una novedad asociada a una nómina cerrada.", 4222);
                        }
                    }
                }
            }
        }

        #endregion


        #region ListaReportes
        /// <summary>
        /// Regla de Negocio Compleja Obtener Objeto de ListaReportesBO.
        /// </summary>
        /// <param name="objPk_ListaReportesBO">Llave primaria para búsqueda</param>
        /// <returns>ListaReportesBO lleno</returns>
        private static ListaReportesBO ArmarObtenerObjeto(PK_ListaReportesBO objPk_ListaReportesBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Only Pk_Producto is copied from the key. The stored procedure below always receives
            // "NOMI", whatever the key holds.
            ListaReportesBO listaReportesBO = new ListaReportesBO();
            listaReportesBO.Pk_Producto = objPk_ListaReportesBO.Pk_Producto;

            GenericoBO objGenericoBO = new GenericoBO();
            objGenericoBO.IsCliente = false;
            objGenericoBO.IsMasterProfit = true;

            objGenericoBO.TokenActual = ObjDrararaTokenBO;

            ParametroSql[] arrayParametros = new ParametroSql[] { 
           new ParametroSql("@sProducto" , "NOMI")
            };

            // The procedure's result must have at least three tables, or the renaming below throws
            // IndexOutOfRangeException.
            listaReportesBO.DataSource = objGenericoBO.EjecutarSpDataSet("pObtenerListaReportes", arrayParametros);
            // The tables are renamed by position so later code can look them up by these names
            // instead of by index.
            listaReportesBO.DataSource.Tables[0].TableName = "MpModulo";
            listaReportesBO.DataSource.Tables[1].TableName = "MpTipoReporte";
            listaReportesBO.DataSource.Tables[2].TableName = "MpGrupos_Rep";

            return listaReportesBO;
        }
        #endregion

        #region Calendario Fijo
        /// <summary>
        /// Regla de Negocio Simple para ArmarActualizar de CalendarioFijoBO.
        /// </summary>
        /// <param name="objCalendarioFijoBO">CalendarioFijoBO a actualizar</param>
        /// <returns>DataBaseBO para Actualizar</returns>
        private static DataBaseBO ArmarActualizar(CalendarioFijoBO objCalendarioFijoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Saves the calendar header and sends each changed date to its own ArmarActualizar,
            // all inside one scope.
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // This constructor overload sets only the timeout, so the isolation level stays at the
            // TransactionScope default, Serializable. Everything inside rolls back if any step
            // throws before Complete.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 00)))
            {
                // A deleted calendar is not saved or deleted here; only its dates are processed.
                if (objCalendarioFijoBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    DataEstatica.Salvar<CalendarioFijoBO>(objCalendarioFijoBO, ObjDrararaTokenBO, ref objDataBaseBO, false);
                }

                // Dates still in the Inicial state are skipped. Every other date goes to the
                // FechaCalendarioFijoBO overload of ArmarActualizar, and its return value is
                // discarded.
                foreach (FechaCalendarioFijoBO FechaCalendarioFijoActual in objCalendarioFijoBO.Lista_Fechas)
                {
                    if (FechaCalendarioFijoActual.Estado != GeneralBO.Estado.Inicial)
                    {
                        ArmarActualizar(FechaCalendarioFijoActual, ObjDrararaTokenBO);
                    }
                }

                // Reached only when the header save and every date update succeed, which commits
                // them together.
                scope.Complete();
            }

            // Reflects only the header save; when the calendar is marked Eliminado it is still the
            // freshly created instance.
            return objDataBaseBO;
        }
        #endregion
    }
}
