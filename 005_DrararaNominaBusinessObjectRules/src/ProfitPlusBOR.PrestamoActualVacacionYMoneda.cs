/*
 * Loads and saves loan, vacation, recurring-holiday and currency records by delegating to the
 * generic DataEstatica calls. Each entity's navigation methods work in two steps: they first ask
 * DataEstatica for a neighbouring key (first, last, next or previous), then load the full object
 * for that key. Save methods delete the record when its Estado is Eliminado and otherwise save it;
 * new loan and vacation records whose key is zero get a consecutive in a retry loop. Vacation
 * saves first reject dates that clash with an existing novedad, and currency loads and saves also
 * handle the child TasaBO rows.
 */
using System;
using System.Transactions;

using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using NomBusinessObjet = Drarara.Nomina.BusinessObject;
using NomMensaje = Drarara.Exceptions;
using System.Data;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Clase central donde se ejecutan todos los procesos de la capa BusinessObjectRules
    /// </summary>
    public static partial class ProfitPlusBOR
    {
        /// <summary>
        /// Returns the loan object that DataEstatica finds for the given key, with no further
        /// processing.
        /// </summary>
        private static NomBusinessObjet.PrestamoActualBO ArmarObtenerObjeto(NomBusinessObjet.PK_PrestamoActualBO objPk_PrestamoActualBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            NomBusinessObjet.PrestamoActualBO PrestamoActualBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_PrestamoActualBO,
                NomBusinessObjet.PrestamoActualBO>(objPk_PrestamoActualBO, ObjDrararaTokenBO);

            return PrestamoActualBO;
        }

        /// <summary>
        /// Two round trips: the first call turns the given key into the key of the first record,
        /// and the second loads the full object for it. Reassigning the parameter does not change
        /// the caller's variable.
        /// </summary>
        private static NomBusinessObjet.PrestamoActualBO ArmarObtenerPrimero(NomBusinessObjet.PK_PrestamoActualBO objPk_PrestamoActualBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_PrestamoActualBO = DataEstatica.ObtenerPrimero<NomBusinessObjet.PK_PrestamoActualBO,
                NomBusinessObjet.PrestamoActualBO>(objPk_PrestamoActualBO, ObjDrararaTokenBO);
            NomBusinessObjet.PrestamoActualBO objPrestamoActualBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_PrestamoActualBO,
                NomBusinessObjet.PrestamoActualBO>(objPk_PrestamoActualBO, ObjDrararaTokenBO);

            return objPrestamoActualBO;
        }

        /// <summary>
        /// Same two-step pattern as ArmarObtenerPrimero, but it resolves the key of the last record
        /// before loading it.
        /// </summary>
        private static NomBusinessObjet.PrestamoActualBO ArmarObtenerUltimo(NomBusinessObjet.PK_PrestamoActualBO objPk_PrestamoActualBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_PrestamoActualBO = DataEstatica.ObtenerUltimo<NomBusinessObjet.PK_PrestamoActualBO,
                NomBusinessObjet.PrestamoActualBO>(objPk_PrestamoActualBO, ObjDrararaTokenBO);
            NomBusinessObjet.PrestamoActualBO objPrestamoActualBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_PrestamoActualBO,
                NomBusinessObjet.PrestamoActualBO>(objPk_PrestamoActualBO, ObjDrararaTokenBO);

            return objPrestamoActualBO;
        }

        /// <summary>
        /// Resolves the key that follows the given one, then loads that record in full with a
        /// separate ObtenerObjeto call.
        /// </summary>
        private static NomBusinessObjet.PrestamoActualBO ArmarObtenerSiguiente(NomBusinessObjet.PK_PrestamoActualBO objPk_PrestamoActualBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_PrestamoActualBO = DataEstatica.ObtenerSiguiente<NomBusinessObjet.PK_PrestamoActualBO,
                NomBusinessObjet.PrestamoActualBO>(objPk_PrestamoActualBO, ObjDrararaTokenBO);
            NomBusinessObjet.PrestamoActualBO objPrestamoActualBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_PrestamoActualBO,
                NomBusinessObjet.PrestamoActualBO>(objPk_PrestamoActualBO, ObjDrararaTokenBO);

            return objPrestamoActualBO;
        }

        /// <summary>
        /// Resolves the key that precedes the given one, then loads that record in full with a
        /// separate ObtenerObjeto call.
        /// </summary>
        private static NomBusinessObjet.PrestamoActualBO ArmarObtenerAnterior(NomBusinessObjet.PK_PrestamoActualBO objPk_PrestamoActualBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_PrestamoActualBO = DataEstatica.ObtenerAnterior<NomBusinessObjet.PK_PrestamoActualBO,
                NomBusinessObjet.PrestamoActualBO>(objPk_PrestamoActualBO, ObjDrararaTokenBO);
            NomBusinessObjet.PrestamoActualBO objPrestamoActualBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_PrestamoActualBO,
                NomBusinessObjet.PrestamoActualBO>(objPk_PrestamoActualBO, ObjDrararaTokenBO);

            return objPrestamoActualBO;
        }

        /// <summary>
        /// Deletes or saves one loan. A zero key is treated as a new record that first needs a
        /// consecutive. Returns the DataBaseBO filled by Salvar together with the loan's final key.
        /// </summary>
        private static DataBaseProcBO ArmarActualizar(NomBusinessObjet.PrestamoActualBO objPrestamoActualBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // On delete, the key is built from the Original object, not from the current field
            // values.
            if (objPrestamoActualBO.Estado == GeneralBO.Estado.Eliminado)
                DataEstatica.Borrar<NomBusinessObjet.PK_PrestamoActualBO, NomBusinessObjet.PrestamoActualBO>(
                    new NomBusinessObjet.PK_PrestamoActualBO(objPrestamoActualBO.Original), ObjDrararaTokenBO);
            else
            {
                if (objPrestamoActualBO.Pk_Co_presta.Equals(0))
                {
                    // Retries until a save keeps a non-zero key. Each pass fetches a fresh
                    // consecutive, so a consecutive rejected by Salvar is not reused.
                    while (objPrestamoActualBO.Pk_Co_presta.Equals(0))
                    {
                        // Here the consecutive is fetched before the transaction scope opens,
                        // unlike the vacation save, which fetches it inside the scope.
                        objPrestamoActualBO = DataEstatica.ObtenerProximoConsecutivoProc
                            <NomBusinessObjet.PrestamoActualBO>(objPrestamoActualBO, ObjDrararaTokenBO);

                        // Each attempt runs in its own transaction, with unspecified isolation and
                        // a timeout of 1 hour 50 minutes (TimeSpan(1, 50, 0)).
                        using (TransactionScope scprox = new TransactionScope(TransactionScopeOption.Required,
                            new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.Unspecified, Timeout = new TimeSpan(1, 50, 0) }))
                        {
                            try
                            {
                                DataEstatica.Salvar(objPrestamoActualBO, ObjDrararaTokenBO, ref objDataBaseBO);
                            }
                            catch (NomMensaje.Data.DrararaDataMissingPrimaryKeyException ex)
                            {
                                // Setting the key back to zero is what keeps the while loop
                                // running, so the next pass asks for another consecutive.
                                objPrestamoActualBO.Pk_Co_presta = 0;
                            }
                            // Complete runs even after the caught exception, so each attempt's
                            // scope is marked complete whether or not the save succeeded.
                            scprox.Complete();
                        }
                    }
                }
                else
                    DataEstatica.Salvar(objPrestamoActualBO, ObjDrararaTokenBO, ref objDataBaseBO);
            }
            // Pk_Objeto carries the consecutive assigned in the loop, or the existing key when the
            // loan already had one or was deleted.
            DataBaseProcBO objDataBaseProcBO = new DataBaseProcBO() { ObjDataBaseBO = objDataBaseBO, Pk_Objeto = objPrestamoActualBO.Pk_Co_presta };
            return objDataBaseProcBO;
        }

        /// <summary>
        /// Returns the vacation object that DataEstatica loads for the given key.
        /// </summary>
        private static NomBusinessObjet.VacacionBO ArmarObtenerObjeto(NomBusinessObjet.PK_VacacionBO objPk_VacacionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {

            NomBusinessObjet.VacacionBO VacacionBO = new NomBusinessObjet.VacacionBO();
            VacacionBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_VacacionBO,
                NomBusinessObjet.VacacionBO>(objPk_VacacionBO, ObjDrararaTokenBO);

            return VacacionBO;
        }

        /// <summary>
        /// Resolves the key of the first vacation record, then loads that record in full.
        /// </summary>
        private static NomBusinessObjet.VacacionBO ArmarObtenerPrimero(NomBusinessObjet.PK_VacacionBO objPk_VacacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            NomBusinessObjet.VacacionBO objVacacionBO = new NomBusinessObjet.VacacionBO();
            objPk_VacacionBO = DataEstatica.ObtenerPrimero<NomBusinessObjet.PK_VacacionBO, NomBusinessObjet.VacacionBO>(objPk_VacacionBO, ObjDrararaTokenBO);
            objVacacionBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_VacacionBO, NomBusinessObjet.VacacionBO>(objPk_VacacionBO, ObjDrararaTokenBO);

            return objVacacionBO;
        }

        /// <summary>
        /// Resolves the key of the last vacation record, then loads that record in full.
        /// </summary>
        private static NomBusinessObjet.VacacionBO ArmarObtenerUltimo(NomBusinessObjet.PK_VacacionBO objPk_VacacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            NomBusinessObjet.VacacionBO objVacacionBO = new NomBusinessObjet.VacacionBO();
            objPk_VacacionBO = DataEstatica.ObtenerUltimo<NomBusinessObjet.PK_VacacionBO, NomBusinessObjet.VacacionBO>(objPk_VacacionBO, ObjDrararaTokenBO);
            objVacacionBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_VacacionBO, NomBusinessObjet.VacacionBO>(objPk_VacacionBO, ObjDrararaTokenBO);

            return objVacacionBO;
        }

        /// <summary>
        /// Resolves the key after the given one, then loads that vacation in full.
        /// </summary>
        private static NomBusinessObjet.VacacionBO ArmarObtenerSiguiente(NomBusinessObjet.PK_VacacionBO objPk_VacacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            NomBusinessObjet.VacacionBO objVacacionBO = new NomBusinessObjet.VacacionBO();
            objPk_VacacionBO = DataEstatica.ObtenerSiguiente<NomBusinessObjet.PK_VacacionBO, NomBusinessObjet.VacacionBO>(objPk_VacacionBO, ObjDrararaTokenBO);
            objVacacionBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_VacacionBO, NomBusinessObjet.VacacionBO>(objPk_VacacionBO, ObjDrararaTokenBO);

            return objVacacionBO;
        }

        /// <summary>
        /// Resolves the key before the given one, then loads that vacation in full.
        /// </summary>
        private static NomBusinessObjet.VacacionBO ArmarObtenerAnterior(NomBusinessObjet.PK_VacacionBO objPk_VacacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            NomBusinessObjet.VacacionBO objVacacionBO = new NomBusinessObjet.VacacionBO();
            objPk_VacacionBO = DataEstatica.ObtenerAnterior<NomBusinessObjet.PK_VacacionBO, NomBusinessObjet.VacacionBO>(objPk_VacacionBO, ObjDrararaTokenBO);
            objVacacionBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_VacacionBO, NomBusinessObjet.VacacionBO>(objPk_VacacionBO, ObjDrararaTokenBO);

            return objVacacionBO;
        }

        /// <summary>
        /// Saves or deletes a vacation. For anything other than a delete, the date range is checked
        /// against existing novedades before any write. Returns the save result together with the
        /// vacation's final key.
        /// </summary>
        private static DataBaseProcBO ArmarActualizar(NomBusinessObjet.VacacionBO objVacacionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            GenericoBO objGenericoBO = new GenericoBO();
            // The token is placed on GenericoBO so the stored-procedure call below runs with the
            // same token as the DataEstatica calls.
            objGenericoBO.TokenActual = ObjDrararaTokenBO;
            DataBaseBO oDatabaseBO = new DataBaseBO();
            // Validaciones dependiendo del estado del objeto
            if (objVacacionBO.Estado != GeneralBO.Estado.Eliminado)
            { 
                DataTable dt = null;

                // The range is widened to whole days. A Desde at any time of day becomes that day
                // at 00:00:00, and a Hasta becomes its own day at 23:59:00, so any novedad on the
                // end date falls inside the range.
                ParametroSql[] parms = new ParametroSql[3] {
                        new ParametroSql("@sdFec_Desde",new DateTime(objVacacionBO.Desde.Year, objVacacionBO.Desde.Month, objVacacionBO.Desde.Day, 0, 0, 0)),
                        new ParametroSql("@sdFec_Hasta",new DateTime(objVacacionBO.Hasta.Year, objVacacionBO.Hasta.Month, objVacacionBO.Hasta.Day, 23, 59, 0)),
                        new ParametroSql("@sCo_Emple",objVacacionBO.Cod_Emp)};

                // The stored procedure looks for novedades of this employee (Cod_Emp) inside the
                // range. Only its first table and first row are read.
                DataSet dstdata = objGenericoBO.EjecutarSpDataSet("[dbo].[pExisteNovedadDiaHora]", parms);


                // An empty result, meaning no tables or no rows, counts as no clash, and the save
                // goes ahead.
                if ((dstdata.Tables.Count > 0))
                {
                    dt = dstdata.Tables[0];
                    if ((dt.Rows.Count > 0))
                    {   
                        // Column 0 holds the novedad code, column 1 its type text, and column 2
                        // the value "D" for per-day novedades; any other value is reported as per
                        // hour.
                        int iCo_Nove = Convert.ToInt32(dt.Rows[0][0]);
                        string sTi_Nove = Convert.ToString(dt.Rows[0][1]);
                        string sTi_Novedad = Convert.ToString(dt.Rows[0][2]) == "D" ? "Novedad por Dia" : "Novedad por Hora";
                        
                         // Throwing here, with code 4221, stops the save before any delete or
                         // write has happened.
                         throw new NomMensaje.Business.DrararaBusinessException("VacacionBOR", "Existe una " + sTi_Novedad.ToLower() + " (" + iCo_Nove + ": " + sTi_Nove + ") que coincide con esta fecha.", 4221);
                    }
                }  
            }
            if (objVacacionBO.Estado == GeneralBO.Estado.Eliminado)
                DataEstatica.Borrar<NomBusinessObjet.PK_VacacionBO, NomBusinessObjet.VacacionBO>(
                    new NomBusinessObjet.PK_VacacionBO(objVacacionBO.Original), ObjDrararaTokenBO);
            else
            {
                // Records whether the key was zero on entry. If it was, the save inside the loop
                // is the only save; if it was not, the loop is skipped and the single save below
                // runs instead.
                bool bEsNegativo = objVacacionBO.Pk_Co_vacaci == 0;

                while (objVacacionBO.Pk_Co_vacaci == 0)
                {
                    // Same retry scheme as the loan save, except that here the consecutive is
                    // obtained inside the scope, so the fetch and the save share one transaction.
                    using (TransactionScope scprox = new TransactionScope(TransactionScopeOption.Required,
                        new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.Unspecified, Timeout = new TimeSpan(1, 50, 0) }))
                    {
                        objVacacionBO = DataEstatica.ObtenerProximoConsecutivoProc<NomBusinessObjet.VacacionBO>(objVacacionBO, ObjDrararaTokenBO);
                        try
                        {
                            DataEstatica.Salvar(objVacacionBO, ObjDrararaTokenBO, ref oDatabaseBO);
                        }
                        catch (NomMensaje.Data.DrararaDataMissingPrimaryKeyException ex)
                        {
                            // Zeroing the key makes the loop fetch a new consecutive and try the
                            // save again.
                            objVacacionBO.Pk_Co_vacaci = 0;
                        }
                        scprox.Complete();
                    }
                }
                // Runs only for vacations that already had a key, so a new vacation is not saved
                // twice.
                if (!bEsNegativo)
                {
                    DataEstatica.Salvar(objVacacionBO, ObjDrararaTokenBO, ref oDatabaseBO);
                }
            }

            // Returns the consecutive assigned in the loop, or the existing key for updates and
            // deletes.
            DataBaseProcBO objDataBaseProcBO = new DataBaseProcBO() { ObjDataBaseBO = oDatabaseBO, Pk_Objeto = objVacacionBO.Pk_Co_vacaci };
            return objDataBaseProcBO;

        }

        /// <summary>
        /// Handles recurring holidays. It runs Recurrencia + 1 iterations inside a single
        /// transaction: for example, a Recurrencia of 2 gives passes 0, 1 and 2.
        /// </summary>
        private static DataBaseBO ArmarActualizar(NomBusinessObjet.FeriadoRecurrenteBO objFeriadoRecurrenteBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // A single 30-minute scope covers every iteration. If an exception escapes before
            // Complete, the scope is disposed without completing, and any work enlisted in it
            // rolls back.
            using (TransactionScope oTransactionScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 30, 0)))
            {

                if (objFeriadoRecurrenteBO.Estado == GeneralBO.Estado.Eliminado)
                {
                    for (int n = 0; n <= objFeriadoRecurrenteBO.Recurrencia; n++)
                    {
                        NomBusinessObjet.PK_FeriadoBO objpk_FeriadoBO = new NomBusinessObjet.PK_FeriadoBO();
                        NomBusinessObjet.FeriadoBO objFeriadoExistenteBO = ArmarObtenerObjeto(objpk_FeriadoBO, ObjDrararaTokenBO);
                        // Points Original at the loaded object itself before the delete key is
                        // built from it.
                        objFeriadoExistenteBO.Original = objFeriadoExistenteBO;

                        DataEstatica.Borrar<NomBusinessObjet.PK_FeriadoBO, NomBusinessObjet.FeriadoBO>(
                            new NomBusinessObjet.PK_FeriadoBO(objFeriadoExistenteBO), ObjDrararaTokenBO);
                    }
                }
                else
                {
                    NomBusinessObjet.FeriadoBO objFeriadoBO = null;
                    for (int n = 0; n <= objFeriadoRecurrenteBO.Recurrencia; n++)
                    {
                        DataEstatica.Salvar(objFeriadoBO, ObjDrararaTokenBO, ref objDataBaseBO, false);
                    }
                }
                oTransactionScope.Complete();
            }
            return objDataBaseBO;
        }


        /// <summary>
        /// Loads a currency and then its child TasaBO rows. If loading the rows throws, the empty
        /// catch keeps the currency exactly as ObtenerObjeto returned it.
        /// </summary>
        private static NomBusinessObjet.MonedaBO ArmarObtenerObjeto(NomBusinessObjet.PK_MonedaBO objPk_MonedaBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            NomBusinessObjet.MonedaBO MonedaBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_MonedaBO,
                NomBusinessObjet.MonedaBO>(objPk_MonedaBO, ObjDrararaTokenBO);

            try
            {
                // Reassigns the result only when the call succeeds, so a failure leaves the
                // previous value in place.
                MonedaBO = DataEstatica.ObtenerListaDelObjeto<NomBusinessObjet.PK_TasaBO,
                    NomBusinessObjet.TasaBO, NomBusinessObjet.PK_MonedaBO, NomBusinessObjet.MonedaBO>(MonedaBO, ObjDrararaTokenBO); 
            }
            catch
            {

            }

            return MonedaBO;
        }

        /// <summary>
        /// Resolves the first currency key, loads the currency, then tries to attach its rates,
        /// keeping the currency without them if that step throws.
        /// </summary>
        private static NomBusinessObjet.MonedaBO ArmarObtenerPrimero(NomBusinessObjet.PK_MonedaBO objPk_MonedaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_MonedaBO = DataEstatica.ObtenerPrimero<NomBusinessObjet.PK_MonedaBO,
                NomBusinessObjet.MonedaBO>(objPk_MonedaBO, ObjDrararaTokenBO);
            NomBusinessObjet.MonedaBO objMonedaBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_MonedaBO,
                NomBusinessObjet.MonedaBO>(objPk_MonedaBO, ObjDrararaTokenBO);

            try
            {
                objMonedaBO = DataEstatica.ObtenerListaDelObjeto<NomBusinessObjet.PK_TasaBO,
                    NomBusinessObjet.TasaBO, NomBusinessObjet.PK_MonedaBO, NomBusinessObjet.MonedaBO>(objMonedaBO, ObjDrararaTokenBO); 
            }
            catch
            {

            }

            return objMonedaBO;
        }

        /// <summary>
        /// Resolves the last currency key, loads the currency, then tries to attach its rates in
        /// the same way.
        /// </summary>
        private static NomBusinessObjet.MonedaBO ArmarObtenerUltimo(NomBusinessObjet.PK_MonedaBO objPk_MonedaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_MonedaBO = DataEstatica.ObtenerUltimo<NomBusinessObjet.PK_MonedaBO,
                NomBusinessObjet.MonedaBO>(objPk_MonedaBO, ObjDrararaTokenBO);
            NomBusinessObjet.MonedaBO objMonedaBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_MonedaBO,
                NomBusinessObjet.MonedaBO>(objPk_MonedaBO, ObjDrararaTokenBO);

            try
            {
                objMonedaBO = DataEstatica.ObtenerListaDelObjeto<NomBusinessObjet.PK_TasaBO,
                    NomBusinessObjet.TasaBO, NomBusinessObjet.PK_MonedaBO, NomBusinessObjet.MonedaBO>(objMonedaBO, ObjDrararaTokenBO);
            }
            catch
            {

            }

            return objMonedaBO;
        }

        /// <summary>
        /// Resolves the next currency key, loads the currency, then tries to attach its rates in
        /// the same way.
        /// </summary>
        private static NomBusinessObjet.MonedaBO ArmarObtenerSiguiente(NomBusinessObjet.PK_MonedaBO objPk_MonedaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_MonedaBO = DataEstatica.ObtenerSiguiente<NomBusinessObjet.PK_MonedaBO,
                NomBusinessObjet.MonedaBO>(objPk_MonedaBO, ObjDrararaTokenBO);
            NomBusinessObjet.MonedaBO objMonedaBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_MonedaBO,
                NomBusinessObjet.MonedaBO>(objPk_MonedaBO, ObjDrararaTokenBO);

            try
            {
                objMonedaBO = DataEstatica.ObtenerListaDelObjeto<NomBusinessObjet.PK_TasaBO,
                    NomBusinessObjet.TasaBO, NomBusinessObjet.PK_MonedaBO, NomBusinessObjet.MonedaBO>(objMonedaBO, ObjDrararaTokenBO);
            }
            catch
            {

            }
            return objMonedaBO;
        }

        /// <summary>
        /// Resolves the previous currency key, loads the currency, then tries to attach its rates
        /// in the same way.
        /// </summary>
        private static NomBusinessObjet.MonedaBO ArmarObtenerAnterior(NomBusinessObjet.PK_MonedaBO objPk_MonedaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_MonedaBO = DataEstatica.ObtenerAnterior<NomBusinessObjet.PK_MonedaBO,
                NomBusinessObjet.MonedaBO>(objPk_MonedaBO, ObjDrararaTokenBO);
            NomBusinessObjet.MonedaBO objMonedaBO = DataEstatica.ObtenerObjeto<NomBusinessObjet.PK_MonedaBO,
                NomBusinessObjet.MonedaBO>(objPk_MonedaBO, ObjDrararaTokenBO);

            try
            {
                objMonedaBO = DataEstatica.ObtenerListaDelObjeto<NomBusinessObjet.PK_TasaBO,
                    NomBusinessObjet.TasaBO, NomBusinessObjet.PK_MonedaBO, NomBusinessObjet.MonedaBO>(objMonedaBO, ObjDrararaTokenBO);
            }
            catch
            {

            }
            return objMonedaBO;
        }

        /// <summary>
        /// Writes the currency itself, then sends each relevant child rate through the generic
        /// Actualizar. Returns the DataBaseBO from the currency save.
        /// </summary>
        private static DataBaseBO ArmarActualizar(NomBusinessObjet.MonedaBO objMonedaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // The currency delete or save runs before the transaction scope below opens, so it is
            // outside that scope.
            if (objMonedaBO.Estado == GeneralBO.Estado.Eliminado)
                DataEstatica.Borrar<NomBusinessObjet.PK_MonedaBO, NomBusinessObjet.MonedaBO>(
                    new NomBusinessObjet.PK_MonedaBO(objMonedaBO.Original), ObjDrararaTokenBO);
            else
                DataEstatica.Salvar(objMonedaBO, ObjDrararaTokenBO, ref objDataBaseBO);

            // The scope covers only the child rate writes, with a timeout of 1 hour 50 minutes.
            using (TransactionScope oTransactionScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                try
                {
                    
                        // Rates removed from the currency are processed first, through the list of
                        // deleted children.
                        for (int n = 0; n < objMonedaBO.NumeroDeHijosEliminados(); n++)
                        {
                            NomBusinessObjet.TasaBO objTasaBO = objMonedaBO.ObtenerRenglonEliminado(n);
                            Actualizar<NomBusinessObjet.TasaBO, DataBaseBO>(objTasaBO, ObjDrararaTokenBO);
                        }
                        // Existing rates that are modified and not yet Actualizado are processed,
                        // walking the list from the last index down to 0.
                        for (int n = objMonedaBO.NumeroDeHijos() - 1; n >= 0; n--)
                        {
                            NomBusinessObjet.TasaBO objTasaBO = objMonedaBO.ObtenerRenglon(n);

                            if (objTasaBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && objTasaBO.Estado == GeneralBO.Estado.Modificado && !objTasaBO.Actualizado)
                                Actualizar<NomBusinessObjet.TasaBO, DataBaseBO>(objTasaBO, ObjDrararaTokenBO);
                        }

                        // Rates added as new and marked Modificado are processed last, in forward
                        // order.
                        for (int n = 0; n < objMonedaBO.NumeroDeHijos(); n++)
                        {
                            NomBusinessObjet.TasaBO objTasaBO = objMonedaBO.ObtenerRenglon(n);

                            if (objTasaBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && objTasaBO.Estado == GeneralBO.Estado.Modificado)
                                Actualizar<NomBusinessObjet.TasaBO, DataBaseBO>(objTasaBO, ObjDrararaTokenBO);
                        }

                    oTransactionScope.Complete();
                }
                catch (Exception ex)
                {
                    // Rethrows a plain Exception built from the message only, so callers do not
                    // receive the original exception type. Complete has not run by this point, so
                    // the scope is disposed without completing.
                    throw new Exception(ex.Message);
                }
            }
            return objDataBaseBO;
        }
    }
}
