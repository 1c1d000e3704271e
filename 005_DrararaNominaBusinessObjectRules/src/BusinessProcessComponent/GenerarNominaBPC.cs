/*
 * Generates the payroll receipts for one contract and period, and can delete them again.
 * GenerarNomina first validates the run. It then loads one row per employee and concept from a
 * stored procedure and, inside a snapshot transaction, works through the rows one employee at a
 * time. For each employee it loads the employee, contract, vacation, loan, novelty, department and
 * location data, lets each concept class decide whether it applies and what it is worth, and saves
 * the results as the lines of that employee's receipt. Cheque and transfer numbers come from
 * static counters, which Consecutivos must fill before ObtenerProxCheque or ObtenerProxTransf
 * runs. EliminarRecibos marks each generated receipt as deleted and resets the run's state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Transactions;

using Drarara.Nomina.BusinessObject;
using EstadoProcesoBO = Drarara.BusinessObject.EstadoProcesoBO;
using Drarara.Exceptions;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Objeto.Usuario;
using Drarara.Nomina.Objeto.Usuario.Funciones;
using Drarara.Nomina.Logger;

namespace Drarara.Nomina.BusinessObjectRules.BusinessProcessComponent
{

    /// <summary>
    /// All state lives in static fields, so every call in the process shares the cheque and
    /// transfer counters and the critical-zone flag.
    /// </summary>
    public static class GenerarNominaBPC
    {

        /// <summary>
        /// Each entry is a two-element array: {next cheque number, cheques still available in that
        /// range}. Consecutivos rebuilds the list and ObtenerProxCheque consumes it.
        /// </summary>
        private static List<int[]> Cheques;

        /// <summary>
        /// The next transfer number to hand out. Consecutivos seeds it from the run's starting
        /// number and ObtenerProxTransf advances it.
        /// </summary>
        private static int numTransfAct;

        #region Hilos

        /// <summary>
        /// Metodo para colocar el estado de ProcesarNomina en zona critica para el hilo
        /// </summary>
        /// <returns>verdadero si entro a zona critica, falso se encontraba en zona critica</returns>
        public static bool EntrarZoncaCritica()
        {
            // The test and the set happen under one lock, so when two threads call this at the
            // same time, exactly one of them gets true.
            lock (thisLock)
            {

                // The flag is already taken, so the caller is told it didn't enter the zone and
                // the flag is left unchanged.
                if (bZonaCritica)
                {
                    return false;
                }
                else
                {
                    bZonaCritica = true;
                    return true;
                }
            }
        }

        /// <summary>
        /// Metodo para colocar el estado de ProcesarNomina fuera de zona critica
        /// </summary>
        public static void ReleaseZoncaCritica()
        {
            lock (thisLock)
            {
                // The flag is cleared unconditionally, so it does not matter which caller took the
                // zone.
                bZonaCritica = false;
            }
        }

        /// <summary>
        /// Set by EntrarZoncaCritica and cleared by ReleaseZoncaCritica. It is read and written
        /// only inside lock(thisLock).
        /// </summary>
        private static bool bZonaCritica = false;

        /// <summary>
        /// The lock object that serialises every access to bZonaCritica.
        /// </summary>
        private static Object thisLock = new Object();

        #endregion

        /// <summary>
        /// Loads a contract by its code. It then copies the previous and next dates from the
        /// business object onto the object returned by ObjetoContrato(), which is the object later
        /// handed to the concept classes through ParametrosConstructorBO.
        /// </summary>
        private static ContratoBO ObtenerContrato(string Co_Cont, DrararaTokenBO ObjDrararaTokenBO)
        {
            PK_ContratoBO objPk = new PK_ContratoBO();
            objPk.Pk_Co_Cont = Co_Cont;
            // The code is wrapped in a PK object because the generic loader takes a key type and a
            // result type.
            var contrato = ProfitPlusBOR.ObtenerObjeto<PK_ContratoBO, ContratoBO>(objPk, ObjDrararaTokenBO);
            contrato.ObjetoContrato().Fec_Ant = contrato.Fec_Ant;
            contrato.ObjetoContrato().Fec_Sig = contrato.Fec_Sig;
            return contrato;
        }

        public static void GenerarNomina(GenerarNominaBO objGenerarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            // Per-employee "still to load" flags for department (acumulaV1) and location
            // (vacacionAcumula). They are reset to true at each new employee and set to false once
            // the object has been loaded.
            bool acumulaV1 = true, vacacionAcumula = true;
            // Times the whole run. It is stopped with summary data on success, or with error data
            // when a concept fails.
            Contador contadorProc = new Contador("Generacion de Nomina Completo");
            contadorProc.Iniciar();

            int cantTrab = 0, cantRecNomi = 0;

            GenericoBO objGenerico = new GenericoBO() { TokenActual = ObjDrararaTokenBO };
            TrabajadorBO objTrabajador = null;
            int it = 0;
            String codigoT = String.Empty;

            // Becomes true once at least one receipt has been saved. The run fails if it stays
            // false.
            bool PObjRecNomin = false;

            ContratoBO Contrato = ObtenerContrato(objGenerarNominaBO.Co_Cont, ObjDrararaTokenBO);

            // A cache of contracts already loaded, seeded with the run's own contract. Employees
            // whose contract differs add theirs here on first use.
            List<ContratoBO> lContrato = new List<ContratoBO>() { Contrato };

            #region Validaciones

            int tipoCont = Contrato.Tip_Cont;

            // Validation runs before ActualizarCargoSueldo, so a rejected run throws before
            // anything is updated.
            ValidarGenerarNomina(objGenerarNominaBO, Contrato.Tip_Cont, ObjDrararaTokenBO, Contrato.Fec_Sig);

            ProfitPlusBOR.ActualizarCargoSueldo(objGenerico, objGenerarNominaBO.DtFecha_Fin);

            #endregion

            // Empty filter values are sent as null rather than as empty strings. @bTipoBusqEmp is
            // 1 only when an employee group was chosen.
            ParametroSql[] Listaparam = new ParametroSql[]{ 
                                                            new ParametroSql("@sdFec_Cierre",objGenerarNominaBO.DtFecha_Fin),
                                                            new ParametroSql("@sdFec_InicioNomi",objGenerarNominaBO.DtFecha_Ini),
                                                            new ParametroSql("@sCo_Cont",objGenerarNominaBO.Co_Cont),
                                                            new ParametroSql("@sCo_Emple_d",string.IsNullOrEmpty(objGenerarNominaBO.Co_Emp_Desde)?null:objGenerarNominaBO.Co_Emp_Desde),
                                                            new ParametroSql("@sCo_Emple_h", string.IsNullOrEmpty(objGenerarNominaBO.Co_Emp_Hasta) ? null : objGenerarNominaBO.Co_Emp_Hasta),
                                                            new ParametroSql("@sCo_Depart_d",string.IsNullOrEmpty(objGenerarNominaBO.Co_Depart_Desde)?null:objGenerarNominaBO.Co_Depart_Desde),
                                                            new ParametroSql("@sCo_Depart_h",string.IsNullOrEmpty(objGenerarNominaBO.Co_Depart_Hasta)?null:objGenerarNominaBO.Co_Depart_Hasta),
                                                            new ParametroSql("@sGrupoEmpleado",string.IsNullOrEmpty(objGenerarNominaBO.SelEmple)? null: objGenerarNominaBO.SelEmple),
                                                            new ParametroSql("@bTipoBusqEmp",string.IsNullOrEmpty(objGenerarNominaBO.SelEmple)? 0: 1),
                                                            new ParametroSql("@iTipoConcepto",1),
                                                            new ParametroSql("@iTipoContrato",Contrato.Tip_Cont)
                                                          };


            // The first result table holds the rows the loop consumes: an employee code (cod_emp),
            // a concept code (co_conce), the payment and account fallbacks read by
            // ObtenerInfoAdmin, and the linked vacation, loan and novelty numbers with their
            // flags.
            DataTable DatosCalculo = objGenerico.EjecutarSpDataSet("pGenNomiConsultarConceptos2KDoce", Listaparam).Tables[0];
            // The progress total is one more than the row count, leaving room for the initial
            // "Obteniendo trabajadores" step.
            int TotalRegistros = DatosCalculo.Rows.Count + 1;

            #region Esta Generando

            // The progress callback is optional, so every report is guarded by a null check.
            if (!(ProfitPlusBOR.ProcesoEjecutandose == null))
            {
                ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objGenerarNominaBO.IdProceso, it++, TotalRegistros, "Obteniendo trabajadores "), null);
            }

            #endregion

            // An empty result means there is nothing to generate, and the run stops here before a
            // transaction is opened.
            if (DatosCalculo.Rows.Count <= 0)
            {
                throw new DrararaBusinessException("ProcesarNominaBPC", "El contrato no tiene trabajadores o conceptos asociados.", 3000);
            }

            try
            {
                // TiempoTimeOut is multiplied by 10,000 ticks, which is one millisecond, so it is
                // a value in milliseconds. For example, 60000 gives a 60-second timeout.
                TimeSpan lTimeOut = new TimeSpan(objGenerarNominaBO.TiempoTimeOut * 10000L);
                TransactionOptions trOptions = new TransactionOptions();
                trOptions.IsolationLevel = System.Transactions.IsolationLevel.Snapshot;
                trOptions.Timeout = lTimeOut;
                // RequiresNew makes the whole generation a transaction of its own. If any
                // exception leaves the using block before Complete, every receipt saved so far is
                // rolled back.
                using (TransactionScope trWork = new TransactionScope(TransactionScopeOption.RequiresNew, trOptions))
                {
                    NominaBO objNomina = new NominaBO();

                    ReciboBO oRecibo = new ReciboBO();

                    // The pair is filled when a concept's amount encodes a date, and read when the
                    // line's auxiliary text is built.
                    DateTime cheqNum = new DateTime();
                    bool EsCheque = false;

                    //consulta de una vez los 5 posibles numeros de cheq, para asi calcularlos en memoria y cuando
                    //se guarde el recibo colocarlo y aumentar en 1
                    Consecutivos(objGenerarNominaBO);

                    // A single concept-base instance is created by reflection and shared by every
                    // concept of the run. InicializarAcumulado resets it per employee and
                    // InicializarValores per row.
                    var objConceptoBase = EnsambladoBOR.CrearInstancia("ConceptoBase", null, true, true, ObjDrararaTokenBO);

                    // Each pass of this loop handles one employee: the rows of the current
                    // employee are removed from the table as they are processed, so the loop ends
                    // when the table is empty.
                    while (DatosCalculo.Rows.Count > 0)
                    {
                        // Every row of the previous employee has already been removed, so the
                        // first row left belongs to the next employee.
                        DataRow ud = DatosCalculo.Rows[0];
                        DataRow[] detalles = null;

                        #region Trabajador

                        CacheConceptosBOR cacheConceptos = null;

                        // A new employee starts when no code is held yet, or when the first row's
                        // non-null cod_emp differs from the held code.
                        if (string.IsNullOrEmpty(codigoT) || ((!(ud["cod_emp"] is DBNull)) && (!(codigoT.Equals(ud["cod_emp"])))))
                        {
                            codigoT = ud["cod_emp"].ToString();
                            // The code is trimmed, and single quotes are doubled inside the filter
                            // literal. Select returns an array copy, so rows can later be removed
                            // from the table while this array is iterated.
                            detalles = DatosCalculo.Select("cod_emp = '" + codigoT.Trim().Replace("'", "''") + "'");

                            PK_TrabajadorBO objPK_TrabajadorBo = new PK_TrabajadorBO();
                            objPK_TrabajadorBo.Pk_Cod_Emp = codigoT;
                            objTrabajador = ProfitPlusBOR.ObtenerObjeto<PK_TrabajadorBO, TrabajadorBO>(objPK_TrabajadorBo, ObjDrararaTokenBO);

                            // Resets the shared accumulators so that totals from the previous
                            // employee don't carry into this one.
                            InicializarAcumulado(objConceptoBase);

                            if (!string.IsNullOrEmpty(objTrabajador.Co_Cont))
                            {
                                // Where is deferred, so the First call below re-runs the query and
                                // sees a contract that was just added by the branch that follows.
                                var lInfoContrato = lContrato.Where(a => a.Pk_Co_Cont.Trim() == objTrabajador.Co_Cont.Trim());
                                if (lInfoContrato.Count() == 0)
                                {
                                    lContrato.Add(ObtenerContrato(objTrabajador.Co_Cont, ObjDrararaTokenBO));
                                }

                                // The contract attached to the employee's user object is the
                                // employee's own contract, which can differ from the run's
                                // contract.
                                objTrabajador.ObjetoUsuario().ObjUContrato = lInfoContrato.First().ObjetoContrato();
                            }

                            #region Nuevo

                            // A fresh concept-value cache is built for each employee, and the
                            // static concept list is reinitialised with it.
                            cacheConceptos = new CacheConceptosBOR();
                            CacheConceptosBOR.InicializarListaConceptos();

                            // totales
                            cantTrab++;

                            // restaurarlas labores para el siguiente trabajador
                            acumulaV1 = true;
                            // Resetting both flags forces the department and location to be
                            // reloaded for the new employee on its first concept row.
                            vacacionAcumula = true;
                            #endregion

                        }


                        if (!(ProfitPlusBOR.ProcesoEjecutandose == null))
                        {
                            ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objGenerarNominaBO.IdProceso, it++, TotalRegistros, "Generando recibo del trabajador " + codigoT), null);
                        }

                        //trabajador
                        oRecibo.Co_Cont = Contrato.Pk_Co_Cont;
                        // Receipt header fields are refilled each pass because oRecibo is replaced
                        // with a new instance after every employee.
                        oRecibo.Cod_Emp = objTrabajador.Pk_Cod_Emp;

                        // Contract types 1, 2 and 3 date the receipt at the period end. Every
                        // other type uses the emission date given for the run.
                        oRecibo.Fec_Emis = (tipoCont == 1 || tipoCont == 2 || tipoCont == 3 ? objGenerarNominaBO.DtFecha_Fin.Date : objGenerarNominaBO.DtFecha_Emis_Rec.Date);

                        oRecibo.Co_Depart = objTrabajador.Co_Depart;
                        oRecibo.Fec_Inic = objGenerarNominaBO.DtFecha_Ini;
                        //recibo
                        oRecibo.Co_GenNomi = objGenerarNominaBO.Pk_Co_GenNomi.ToString();

                        //Cheque/Transferencia
                        ObtenerInfoAdmin(ud, oRecibo);

                        // Only cheque ("CH") and transfer ("TR") payments take a number. Any other
                        // payment form leaves Cheq_Num unset.
                        switch (oRecibo.Forma_Pag)
                        {
                            case "CH":
                                int proxCheque = ObtenerProxCheque();
                                // 0 means every cheque range is used up, and the receipt then gets
                                // an empty cheque number.
                                oRecibo.Cheq_Num = (proxCheque != 0 ? proxCheque.ToString() : string.Empty);
                                break;

                            case "TR":
                                oRecibo.Cheq_Num = ObtenerProxTransf(objGenerarNominaBO.NumTransf, objGenerarNominaBO.CantTransf).ToString();
                                break;
                        }

                        #region Nuevo

                        VacacionBO objVacacion = new VacacionBO();
                        NovedadesPorDiaBO objNovedadesPorDiaBO = new NovedadesPorDiaBO();
                        NovedadesPorHoraBO objNovedadesPorHoraBO = new NovedadesPorHoraBO();
                        PrestamoActualBO objPrestamoActual = new PrestamoActualBO();
                        PrestamoDetalladoBO objPrestamoDetallado = new PrestamoDetalladoBO();
                        PrestamoDetalladoRenglonBO objPrestamoDetalladoRenglon = new PrestamoDetalladoRenglonBO();
                        DepartamentoBO objDepartamento = new DepartamentoBO();
                        UbicacionBO objUbicacion = new UbicacionBO();


                        // The rows are those of the current employee only, and each one is removed
                        // from the table once handled.
                        foreach (DataRow row in detalles)
                        {
                            // Dispose runs on the per-row objects before each row. The department
                            // and location are disposed only while their load flags are still
                            // true, so once they are loaded they are kept for the employee's
                            // remaining rows.
                            objVacacion.Dispose();
                            if (row["NUM_CONTROLPRESTAMO"] == DBNull.Value)
                            {
                                objPrestamoDetallado.Dispose();
                            }
                            else
                            {
                                if (objPrestamoDetallado.Pk_Co_presdet != (int)row["NUM_CONTROLPRESTAMO"])
                                {
                                    objPrestamoDetallado.Dispose();
                                }
                            }

                            objNovedadesPorDiaBO.Dispose();
                            objNovedadesPorHoraBO.Dispose();
                            objPrestamoActual.Dispose();
                            objPrestamoDetalladoRenglon.Dispose();
                            objPrestamoDetallado.Dispose();
                            if (acumulaV1) objDepartamento.Dispose();
                            if (vacacionAcumula) objUbicacion.Dispose();
                            // Rows without a concept code are removed without producing a line.
                            if (!string.IsNullOrEmpty(row["co_conce"].ToString()))
                            {

                                #region Nuevo

                                bool esDiaNovedad = false;

                                string pasoObjeto = string.Empty;

                                // Each linked record is loaded only when its flag column is true
                                // and its number column is not empty. The number is also stored on
                                // the payroll line.
                                if (((bool)row["re_vacacion"]) && !String.IsNullOrEmpty(row["NUM_VAC"].ToString()))
                                {
                                    objNomina.Numero_Vacaciones = (int)row["NUM_VAC"];
                                    objVacacion.Pk_Co_vacaci = objNomina.Numero_Vacaciones;
                                    objVacacion = ProfitPlusBOR.ObtenerObjeto<PK_VacacionBO, VacacionBO>(new PK_VacacionBO(objVacacion), ObjDrararaTokenBO);
                                }

                                if (((bool)row["re_prestamo"]) && !String.IsNullOrEmpty(row["NUM_PRESTA"].ToString()))
                                {
                                    objNomina.Numero_Prestamo = (int)row["NUM_PRESTA"];
                                    objPrestamoActual.Pk_Co_presta = objNomina.Numero_Prestamo;
                                    objPrestamoActual = ProfitPlusBOR.ObtenerObjeto<PK_PrestamoActualBO, PrestamoActualBO>(new PK_PrestamoActualBO(objPrestamoActual), ObjDrararaTokenBO);
                                }

                                if (((bool)row["Re_NovedadDia"]) && !String.IsNullOrEmpty(row["NUM_NOVEDADDIA"].ToString()))
                                {
                                    esDiaNovedad = true;
                                    objNomina.Numero_NovedadDia = (int)row["NUM_NOVEDADDIA"];
                                    objNovedadesPorDiaBO.Pk_Co_Novedad_Dia = objNomina.Numero_NovedadDia;
                                    objNovedadesPorDiaBO = ProfitPlusBOR.ObtenerObjeto<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(new PK_NovedadesPorDiaBO(objNovedadesPorDiaBO), ObjDrararaTokenBO);
                                }

                                if (((bool)row["Re_NovedadHora"]) && !String.IsNullOrEmpty(row["NUM_NOVEDADHORA"].ToString()))
                                {
                                    objNomina.Numero_NovedadHora = (int)row["NUM_NOVEDADHORA"];
                                    objNovedadesPorHoraBO.Pk_Co_Novedad_Hora = objNomina.Numero_NovedadHora;
                                    objNovedadesPorHoraBO = ProfitPlusBOR.ObtenerObjeto<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(new PK_NovedadesPorHoraBO(objNovedadesPorHoraBO), ObjDrararaTokenBO);
                                }

                                if (((bool)row["re_controlprestamo"]) && !String.IsNullOrEmpty(row["NUM_CONTROLPRESTAMO"].ToString()))
                                {
                                    objNomina.Num_ContPres = (Int32)row["NUM_CONTROLPRESTAMO"];
                                    // The loan detail is reloaded only when the row refers to a
                                    // different control number than the one already held.
                                    if (objPrestamoDetallado.Pk_Co_presdet != (int)row["NUM_CONTROLPRESTAMO"])
                                    {
                                        objPrestamoDetallado.Pk_Co_presdet = objNomina.Num_ContPres;
                                        objPrestamoDetallado = ProfitPlusBOR.ObtenerObjeto<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(new PK_PrestamoDetalladoBO(objPrestamoDetallado), ObjDrararaTokenBO);

                                    }
                                    if (!string.IsNullOrEmpty(row["NUM_CUOTACTRLPRESTAMO"].ToString()) && ((int)row["NUM_CUOTACTRLPRESTAMO"]) > 0)
                                    {
                                        // The installment number is 1-based and ObtenerRenglon
                                        // takes a 0-based index, so installment 3 reads line index
                                        // 2.
                                        objPrestamoDetalladoRenglon = objPrestamoDetallado.ObtenerRenglon((int)row["NUM_CUOTACTRLPRESTAMO"] - 1);
                                    }
                                }

                                // Department and location are loaded once per employee, on the
                                // first row that has a concept, and the flags then stay false.
                                if (acumulaV1)
                                {
                                    acumulaV1 = false;
                                    objDepartamento = ProfitPlusBOR.ObtenerObjeto<PK_DepartamentoBO, DepartamentoBO>(new PK_DepartamentoBO() { Pk_Co_Depart = objTrabajador.ObjetoUsuario().Co_Depart }, ObjDrararaTokenBO);
                                }
                                if (vacacionAcumula)
                                {
                                    vacacionAcumula = false;
                                    objUbicacion = ProfitPlusBOR.ObtenerObjeto<PK_UbicacionBO, UbicacionBO>(new PK_UbicacionBO() { Pk_Co_Ubicacion = objTrabajador.ObjetoUsuario().Co_Ubicacion }, ObjDrararaTokenBO);
                                }

                                try
                                {

                                    // Bundles everything a concept can read for this row: the
                                    // dates, the employee, the run's contract, the linked records,
                                    // the department, the location and a helper built with the
                                    // token.
                                    var Parametros = new ParametrosConstructorBO(row["co_conce"].ToString().Trim(), false, objGenerarNominaBO.DtFecha_Ini, objGenerarNominaBO.DtFecha_Fin, objGenerarNominaBO.DtFecha_Emis_Rec, objTrabajador.ObjetoUsuario(), Contrato.ObjetoContrato(),
                                                                                objVacacion.ObjetoVacacion(), objNovedadesPorDiaBO.ObjetoNovedadPorDia(), objNovedadesPorHoraBO.ObjetoNovedadPorHora(), objPrestamoActual.ObjetoPrestamoActual(), objPrestamoDetallado.ObjetoPrestamoDetallado(),
                                                                                objPrestamoDetalladoRenglon.ObjetoPrestamoDetalladoRenglon(), objDepartamento.ObjetoDepartamento(), objUbicacion.ObjetoUsuario(), new FuncionesBase(ObjDrararaTokenBO));

                                    // The shared base is initialised with this row's values before
                                    // the concept instance is created, so the concept sees the
                                    // current row's data.
                                    EnsambladoBOR.InvocarMetodo("InicializarValores", Parametros.ObtenerParametrosConcepto(), objConceptoBase);

                                    // The concept class is found by name as "C_" plus the trimmed
                                    // concept code. A null result means no class exists for that
                                    // code, and the run aborts.
                                    var objConcepto = EnsambladoBOR.CrearInstancia("C_" + row["co_conce"].ToString().Trim(), null, true, true, ObjDrararaTokenBO);

                                    if (ReferenceEquals(objConcepto, null))
                                    {
                                        throw new DrararaBusinessException("ProcesarNominaBPC", "No se encontro el concepto: " + row["co_conce"].ToString().Trim() + ".", 3001);
                                    }

                                    #region Esta Generando

                                    if (!(ProfitPlusBOR.ProcesoEjecutandose == null))
                                    {
                                        ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objGenerarNominaBO.IdProceso, it++, TotalRegistros, "Generando recibo del trabajador " + codigoT.TrimEnd() + Environment.NewLine + "Procesando concepto " + row["co_conce"]), null);
                                    }

                                    #endregion

                                    // pasoObjeto records which step of the concept is running, so
                                    // the error message can name the step that failed.
                                    pasoObjeto = "Aplicar";

                                    // Aplicar decides whether the concept applies to this employee
                                    // at all. When it returns false, no line is added.
                                    bool aplicaConcepto = (bool)EnsambladoBOR.InvocarMetodo("Aplicar", objConcepto);

                                    if (aplicaConcepto)
                                    {

                                        pasoObjeto = "Valor Concepto";

                                        //paso el codigo del concepto, el concepto debe tenerlo en memoria.
                                        EnsambladoBOR.AsignarPropiedad("CodigoConcepto", row["co_conce"].ToString().Trim(), objConceptoBase);

                                        // The value comes through the per-employee cache created
                                        // when this employee started.
                                        objNomina.Monto_Concepto = cacheConceptos.ObtenerValorConcepto(objConcepto, ObjDrararaTokenBO);

                                        // Amounts that round to zero at two decimals are dropped.
                                        // For example, 0.004 rounds to 0.00 and produces no line.
                                        if (Math.Round(objNomina.Monto_Concepto, 2) > 0)
                                        {

                                            // The amount is read as a tick count. An amount below
                                            // 864000000000 ticks (one day) still falls on
                                            // DateTime.MinValue's date, so 500.00 gives 0001-01-01
                                            // and is treated as an ordinary amount.
                                            cheqNum = new DateTime(Convert.ToInt64(objNomina.Monto_Concepto));

                                            EsCheque = (!cheqNum.Date.Equals(DateTime.MinValue.Date));

                                            // When the amount encodes a later date, the amount
                                            // becomes zero and the date is written into the line's
                                            // auxiliary text instead.
                                            if (EsCheque)
                                            {
                                                objNomina.Monto_Concepto = 0;
                                            }

                                            //INIICIALIZAR Y ACUMULAR TRABAJADOR
                                            CacheConceptosBOR.ActualizarValoresAcumulados(row["co_conce"].ToString().Trim(), Convert.ToInt16(row["tipo"]), objNomina.Monto_Concepto, new Dictionary<string, bool>{
                        				{"Acumulados", Convert.ToBoolean(row["acumula"])},
                        				{"Prestaciones", Convert.ToBoolean(row["prestaciones"])},
                        				{"Vacaciones", Convert.ToBoolean(row["vacacion"])},
                        				{"Utilidades", Convert.ToBoolean(row["utilidad"])},
                                        {"Salario_Art",Convert.ToBoolean(row["salarioart"])},
                        				{"Otros1", Convert.ToBoolean(row["otros1"])},
                        				{"Otros2", Convert.ToBoolean(row["otros2"])},
                        				{"Otros3", Convert.ToBoolean(row["otros3"])},
                        				{"Otros4", Convert.ToBoolean(row["otros4"])},
                        				{"Otros5", Convert.ToBoolean(row["otros5"])},
                        				{"Otros6", Convert.ToBoolean(row["otros6"])},
                        				{"Otros7", Convert.ToBoolean(row["otros7"])},
                        				{"Otros8", Convert.ToBoolean(row["otros8"])},
                        				{"Otros9", Convert.ToBoolean(row["otros9"])},
                        				{"Otros10", Convert.ToBoolean(row["otros10"])},
                        				{"Otros11", Convert.ToBoolean(row["otros11"])},
                        				{"Otros12", Convert.ToBoolean(row["otros12"])},
                        				{"Otros13", Convert.ToBoolean(row["otros13"])},
                        				{"Otros14", Convert.ToBoolean(row["otros14"])},
                        				{"Otros15", Convert.ToBoolean(row["otros15"])}
                        			});

                                            objNomina.SCo_Concep(row["co_conce"].ToString(), ObjDrararaTokenBO, false);
                                            objNomina.Co_Cont = Contrato.Pk_Co_Cont;

                                            pasoObjeto = "Comentario";
                                            objNomina.Comentario = (string)EnsambladoBOR.InvocarMetodo("Comentario", objConcepto);
                                            objNomina.Cod_Emp = codigoT;
                                            // The line date follows the same contract-type rule as
                                            // the receipt's emission date.
                                            objNomina.Fecha_Emision = (tipoCont == 1 || tipoCont == 2 || tipoCont == 3 ? objGenerarNominaBO.DtFecha_Fin.Date : objGenerarNominaBO.DtFecha_Emis_Rec.Date);

                                            objNomina.Fecha_Inicio = oRecibo.Fec_Inic;
                                            objNomina.Tipo_Concepto = (int)row["tipo"];

                                            pasoObjeto = "Valor Auxiliar";

                                            var valor = (string)EnsambladoBOR.InvocarMetodo("ValorAuxiliar", objConcepto);

                                            if (!string.IsNullOrEmpty(row["co_conce"].ToString()))
                                            {
                                                var valorNum = (decimal?)EnsambladoBOR.ObtenerPropiedad("Valor_Auxiliar_Numerico", objConceptoBase);
                                                var valorAlfa = (string)EnsambladoBOR.ObtenerPropiedad("Valor_Auxiliar_Alfanumerico", objConceptoBase);

                                                decimal decValor;
                                                // Uses the numeric auxiliary property set by the
                                                // concept when there is one, otherwise the parsed
                                                // string returned by ValorAuxiliar, otherwise 0. For
                                                // example, a null property with "12.5" returned
                                                // gives 12.5.
                                                objNomina.Auxiliar_Numero = valorNum.HasValue ? valorNum.Value : decimal.TryParse(valor, out decValor) ? decValor : 0;
                                                // The text is the encoded date as yyyy/MM/dd when
                                                // the amount held one, followed by the alphanumeric
                                                // property if set, otherwise the ValorAuxiliar
                                                // string.
                                                objNomina.Auxiliar_Caracter = (EsCheque ? cheqNum.ToString("yyyy/MM/dd") : string.Empty) + (!string.IsNullOrEmpty(valorAlfa) ? valorAlfa : valor);

                                                // The auxiliary properties live on the shared base,
                                                // so they are cleared after use to keep them from
                                                // leaking into the next concept.
                                                if (valorNum.HasValue || !string.IsNullOrEmpty(valorAlfa))
                                                {
                                                    EnsambladoBOR.AsignarPropiedad("Valor_Auxiliar_Numerico", null, objConceptoBase);
                                                    EnsambladoBOR.AsignarPropiedad("Valor_Auxiliar_Alfanumerico", string.Empty, objConceptoBase);
                                                }
                                            }

                                            // A paid day novelty must come with both pay dates set
                                            // by the concept. If either is missing, the whole run
                                            // aborts.
                                            if (esDiaNovedad && ((bool)row["Remunerado"]))
                                            {
                                                var lFecIniFin = new
                                                {
                                                    Ini = (DateTime?)EnsambladoBOR.ObtenerPropiedad("Fecha_Ini_Pago", objConceptoBase),
                                                    Fin = (DateTime?)EnsambladoBOR.ObtenerPropiedad("Fecha_Fin_Pago", objConceptoBase),
                                                };

                                                if (lFecIniFin.Ini.HasValue && lFecIniFin.Fin.HasValue)
                                                {
                                                    objNomina.Fecha_Inicio_Pago = new DateTime?(lFecIniFin.Ini.Value);
                                                    objNomina.Fecha_Fin_Pago = new DateTime?(lFecIniFin.Fin.Value);
                                                }
                                                else
                                                {
                                                    throw new DrararaBusinessException("ProcesarNominaBPC", "En el concepto: " + row["co_conce"].ToString().Trim() + " no se le asigno fechas de inicio y fin de pago.", 3000);
                                                }
                                            }

                                            // The line is appended at the end of the receipt's
                                            // current line list.
                                            oRecibo.Agregar_ListaRenglones(oRecibo.NumeroDeHijos(), objNomina);

                                        }

                                    }

                                    //si aplica concepto guarda los registros, para que se pueda consultar después
                                    //limpio el objNomina para volverlo a usar
                                    objNomina = new NominaBO();
                                }
                                catch (Exception pError)
                                {
                                    // The message names the failing step when one was recorded,
                                    // otherwise it names the concept in general.
                                    StringWriter lError = new StringWriter();
                                    if (!string.IsNullOrEmpty(pasoObjeto))
                                    {
                                        lError.WriteLine("Error al aplicar el \"" + pasoObjeto + "\" del concepto " + row["co_conce"].ToString().Trim() + " para el empleado " + objTrabajador.Pk_Cod_Emp + ".");
                                    }
                                    else
                                    {
                                        lError.WriteLine("Error al generar el concepto " + row["co_conce"].ToString().Trim() + " en el empleado " + objTrabajador.Pk_Cod_Emp + ".");
                                    }

                                    // Only when MostrarError is set is the innermost exception's
                                    // message added, because that holds the concept code's own
                                    // error.
                                    if (objGenerarNominaBO.MostrarError)
                                    {
                                        var inner = pError;

                                        //Se obtiene el error interno, en donde se encuentra resumidamente el error en el código del concepto
                                        while (inner.InnerException != null)
                                        {
                                            inner = inner.InnerException;
                                        }
                                        lError.WriteLine("Detalle del error: " + inner.Message);
                                    }

                                    // The failure and stack trace are recorded on the timer before
                                    // it is stopped.
                                    contadorProc.InformacionAdiciona = "Error Procesando el Trabajador: " + cantTrab + " " + lError + "Ubicacion:" + pError.StackTrace;
                                    contadorProc.Detener();

                                    // Throwing here leaves the transaction scope without Complete,
                                    // so no receipt of this run is kept.
                                    throw new DrararaBusinessException("ProcesarNominaBPC", lError.ToString(), 3000);
                                }

                                #endregion


                                // Removing the row shrinks the table that drives the outer while
                                // loop. This is allowed because foreach runs over the Select
                                // array, not over the table's Rows.
                                DatosCalculo.Rows.Remove(row);

                            }
                            else
                            {
                                DatosCalculo.Rows.Remove(row);
                            }

                        }

                        if (!(ProfitPlusBOR.ProcesoEjecutandose == null))
                        {
                            ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objGenerarNominaBO.IdProceso, it++, TotalRegistros, "Guardando recibo del trabajador " + codigoT), null);
                        }

                        #endregion

                        #endregion

                        // A receipt is saved only if at least one concept added a line to it.
                        if (oRecibo.NumeroDeHijos() > 0)
                        {
                            GuardarRecibo(oRecibo, ObjDrararaTokenBO, objGenerarNominaBO.MostrarError);
                            PObjRecNomin = true;
                            cantRecNomi++;
                        }

                        // A new receipt is created for the next employee, so header fields and
                        // lines don't carry over.
                        oRecibo = new ReciboBO();
                    }


                    // Rows were processed but no concept produced a line for any employee, and the
                    // run fails and rolls back.
                    if (!PObjRecNomin)
                    {
                        throw new DrararaBusinessException("ProcesarNominaBPC", "El proceso de nómina no generó recibos.", 3001);
                    }

                    // The run is marked as generated inside the same transaction, so its state and
                    // its receipts are committed together.
                    objGenerarNominaBO.EstadoNomina = GeneralBO.EstadoNomina.Generada;
                    ProfitPlusBOR.Actualizar<GenerarNominaBO, DataBaseProcBO>(objGenerarNominaBO, ObjDrararaTokenBO);

                    // Complete must be the last step in the scope. Anything that throws before it
                    // rolls back the whole run.
                    trWork.Complete();

                }
            }
            catch (TransactionException)
            {
                // Transaction failures such as a timeout or a conflicting change are reported as a
                // changed or missing record.
                throw new DrararaBORException("GenerarNomona", "El registro a actualizar fue alterado o no existe.", 3002);
            }

            // Summary statistics are recorded only when the run commits.
            contadorProc.InformacionAdiciona = "Tipo de Contrato: " + Contrato.Pk_Co_Cont + " Numero de Trabajadores Procesados: " + cantTrab + " Numero recibos Generados: " + cantRecNomi;
            contadorProc.Detener();

        }


        #region Metodos Privados

        /// <summary>
        /// Sets the shared concept base's accumulated rest days and Otros1 to Otros5 back to zero.
        /// It is called at the start of each employee.
        /// </summary>
        private static void InicializarAcumulado(object objConceptoBase)
        {
            EnsambladoBOR.AsignarPropiedad("Acum_Dias_Reposo", 0, objConceptoBase);
            EnsambladoBOR.AsignarPropiedad("Acum_Otros1", 0, objConceptoBase);
            EnsambladoBOR.AsignarPropiedad("Acum_Otros2", 0, objConceptoBase);
            EnsambladoBOR.AsignarPropiedad("Acum_Otros3", 0, objConceptoBase);
            EnsambladoBOR.AsignarPropiedad("Acum_Otros4", 0, objConceptoBase);
            EnsambladoBOR.AsignarPropiedad("Acum_Otros5", 0, objConceptoBase);
        }

        /// <summary>
        /// Metodo que se encarga de consultar los recibos generados en la nomina
        /// </summary>
        /// <param name="objGenerarNominaBO">Objeto con los datos para identificar la nomina</param>
        /// <param name="objSoftetchTokenBO">Objeto que contiene la información para la conexión a la Base de Datos</param>
        /// <returns>Datatable con los recibos generados por la nómina</returns>
        private static DataTable ObtenerRecNomina(IPKGenerarNominaBO objGenerarNominaBO, DrararaTokenBO objSoftetchTokenBO)
        {
            // Runs a table-valued function with the run's numeric key built into the query text,
            // and returns its first table. When no table comes back, an empty table is returned,
            // so callers can iterate without a null check.
            GenericoBO lgenerico = new GenericoBO() { TokenActual = objSoftetchTokenBO };

            lgenerico.Query.Append("SELECT * FROM [dbo].[RecibosGeneradosXNomina2KDoce](" + objGenerarNominaBO.Pk_Co_GenNomi + ")");

            DataSet ds = lgenerico.ObtenerDataset();
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// Metodo que se encarga de eliminar los recibos generados por la nomina
        /// </summary>
        /// <param name="objGenerarNominaBO">Generación de nómina cuyos recibos se eliminan</param>
        /// <returns>Retorna si se realizó la operación satisfactoriamente</returns>
        public static bool EliminarRecibos(GenerarNominaBO objGenerarNominaBO, DrararaTokenBO objDrararaTokenBO)
        {
            // Stays false when the contract code doesn't exist, in which case nothing is deleted.
            bool resultado = false;

            // Throws first if a later generation for this contract still exists, so runs can only
            // be deleted from the newest backwards.
            ValidarEliminarNomina(objGenerarNominaBO, objDrararaTokenBO);
            GenericoBO objGenerico = new GenericoBO();
            // Single quotes in the contract code are doubled before being placed in the query
            // literal.
            objGenerico.Query.Append("SELECT tip_cont FROM sncont WHERE co_cont = '" + (objGenerarNominaBO.Co_Cont ?? string.Empty).Replace("'", "''") + "'");
            objGenerico.TokenActual = objDrararaTokenBO;

            DataTable dt = objGenerico.ObtenerDataset().Tables[0];

            if (dt.Rows.Count > 0)
            {

                DataTable valoresEliminar = ObtenerRecNomina(objGenerarNominaBO, objDrararaTokenBO);

                if (!(ProfitPlusBOR.ProcesoEjecutandose == null))
                {
                    ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objGenerarNominaBO.IdProceso, 0, valoresEliminar.Rows.Count, "Obteniendo recibos "), null);
                }


                try
                {
                    // Every receipt deletion and the status update share one transaction with a 1
                    // hour 50 minute timeout, so either all receipts go or none do.
                    using (TransactionScope trWork = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                    {
                        foreach (DataRow reg2 in valoresEliminar.Rows)
                        {
                            try
                            {
                                PK_ReciboBO lpk_Recibo = new PK_ReciboBO();
                                // The receipt number and its stored row stamp (validador) make up
                                // the key. The stamp is carried as Marca_Tiempo on the key.
                                lpk_Recibo.Pk_Reci_Num = (int)reg2["reci_num"];
                                lpk_Recibo.Marca_Tiempo = (byte[])reg2["validador"];
                                ReciboBO elimRecibo = new ReciboBO(lpk_Recibo);
                                elimRecibo.Original = elimRecibo;
                                // Marking the object as Eliminado makes the generic Actualizar
                                // call remove it.
                                elimRecibo.Estado = GeneralBO.Estado.Eliminado;

                                if (!(ProfitPlusBOR.ProcesoEjecutandose == null))
                                {
                                    // Progress is reported as a 1-based position among the
                                    // receipts to delete.
                                    ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objGenerarNominaBO.IdProceso, valoresEliminar.Rows.IndexOf(reg2) + 1, valoresEliminar.Rows.Count, "Eliminando recibo #" + lpk_Recibo.Pk_Reci_Num), null);
                                }

                                ProfitPlusBOR.Actualizar<ReciboBO, DataBaseProcBO>(elimRecibo, objDrararaTokenBO);
                            }
                            catch (Exception)
                            {
                                // Any failure on a single receipt aborts the whole deletion, and
                                // the transaction rolls back.
                                throw new DrararaBusinessException("GenerarNominaBPC", "No fue posible eliminar los recibos anteriores.", 3001);
                            }
                        }

                        // The run returns to the "Ninguno" state once all its receipts are
                        // deleted.
                        objGenerarNominaBO.EstadoNomina = GeneralBO.EstadoNomina.Ninguno;

                        ProfitPlusBOR.Actualizar<GenerarNominaBO, DataBaseProcBO>(objGenerarNominaBO, objDrararaTokenBO);


                        trWork.Complete();

                    }
                }
                catch (TransactionException)
                {
                    throw new DrararaBORException("GenerarNomona", "El registro a actualizar fue alterado o no existe.", 3002);
                }

                resultado = true;
            }

            return resultado;
        }

        private static void GuardarRecibo(ReciboBO objRecibo, DrararaTokenBO objSoftetchTokenBO, bool mostrarDetalleError)
        {
            try
            {
                // Saves the receipt header with its lines. Framework errors are rethrown as a
                // business error with code 3002, and the original message is appended only when
                // mostrarDetalleError is true.
                ProfitPlusBOR.Actualizar<ReciboBO, DataBaseProcBO>(objRecibo, objSoftetchTokenBO);
            }
            catch (DrararaException Error)
            {
                throw new DrararaBusinessException("ProcesarNominaBPC", ("Conflictos al intentar guardar el recibo." + (mostrarDetalleError ? Error.Message : "")), 3002);
            }
        }

        private static void ObtenerInfoAdmin(DataRow pFila, IReciboBO objRecibo)
        {

            // Each field is taken from the employee's setting, falling back to the department's
            // and then the contract's. For example, an empty FPAG_EMP with FPAG_DEP "TR" gives
            // "TR".
            objRecibo.Forma_Pag = (!string.IsNullOrEmpty(pFila["FPAG_EMP"].ToString())) ? pFila["FPAG_EMP"].ToString() :
                                            (!string.IsNullOrEmpty(pFila["FPAG_DEP"].ToString()) ? pFila["FPAG_DEP"].ToString() : pFila["FPAG_CONT"].ToString());

            objRecibo.Cod_Ben = (!string.IsNullOrEmpty(pFila["BEN_EMP"].ToString()) ? pFila["BEN_EMP"].ToString() :
                                           (!string.IsNullOrEmpty(pFila["BEN_DEP"].ToString()) ? pFila["BEN_DEP"].ToString() : pFila["BEN_CONT"].ToString()));

            objRecibo.Co_Ingr = (!string.IsNullOrEmpty(pFila["INGR_EMP"].ToString()) ? pFila["INGR_EMP"].ToString() :
                                           (!string.IsNullOrEmpty(pFila["INGR_DEP"].ToString()) ? pFila["INGR_DEP"].ToString() : pFila["INGR_CONT"].ToString()));

            objRecibo.Cod_Suc = (!string.IsNullOrEmpty(pFila["SUC_EMP"].ToString()) ? pFila["SUC_EMP"].ToString() :
                                            (!string.IsNullOrEmpty(pFila["SUC_DEP"].ToString()) ? pFila["SUC_DEP"].ToString() : pFila["SUC_CONT"].ToString()));

            // A bank account is filled only for cheque or transfer payments.
            if (objRecibo.Forma_Pag == "CH" || objRecibo.Forma_Pag == "TR")
            {
                objRecibo.Cod_Cta = (!string.IsNullOrEmpty(pFila["CTA_EMP"].ToString()) ? pFila["CTA_EMP"].ToString() :
                                            (!string.IsNullOrEmpty(pFila["CTA_DEP"].ToString()) ? pFila["CTA_DEP"].ToString() : pFila["CTA_CONT"].ToString()));

            }
            // A cash box is filled only for "EF" payments. Other payment forms leave both Cod_Cta
            // and Cod_Caja unset.
            if (objRecibo.Forma_Pag == "EF")
            {
                objRecibo.Cod_Caja = (!string.IsNullOrEmpty(pFila["CAJA_EMP"].ToString()) ? pFila["CAJA_EMP"].ToString() :
                                            (!string.IsNullOrEmpty(pFila["CAJA_DEP"].ToString()) ? pFila["CAJA_DEP"].ToString() : pFila["CAJA_CONT"].ToString()));
            }
        }

        private static void Consecutivos(GenerarNominaBO objGenerarNomina)
        {

            // Up to five cheque ranges are kept, in order 1 to 5, and a range whose starting
            // number is 0 is skipped.
            Cheques = new List<int[]>();

            if (objGenerarNomina.NumCheq_1 != 0) { Cheques.Add(new int[] { objGenerarNomina.NumCheq_1, objGenerarNomina.CantCheq_1 }); }
            if (objGenerarNomina.NumCheq_2 != 0) { Cheques.Add(new int[] { objGenerarNomina.NumCheq_2, objGenerarNomina.CantCheq_2 }); }
            if (objGenerarNomina.NumCheq_3 != 0) { Cheques.Add(new int[] { objGenerarNomina.NumCheq_3, objGenerarNomina.CantCheq_3 }); }
            if (objGenerarNomina.NumCheq_4 != 0) { Cheques.Add(new int[] { objGenerarNomina.NumCheq_4, objGenerarNomina.CantCheq_4 }); }
            if (objGenerarNomina.NumCheq_5 != 0) { Cheques.Add(new int[] { objGenerarNomina.NumCheq_5, objGenerarNomina.CantCheq_5 }); }

            // Transfers count up from the run's starting number.
            numTransfAct = objGenerarNomina.NumTransf;
        }

        private static int ObtenerProxCheque()
        {
            var cheques = Cheques;
            // Ranges are used in order, and a range is skipped once its remaining count reaches 0.
            // With {100,2} and {500,1}, calls return 100, 101, 500 and then 0.
            for (var i = 0; i < cheques.Count; i++)
            {
                if (cheques[i][1] > 0)
                {
                    int chequeNum = cheques[i][0];
                    cheques[i][0] = cheques[i][0] + 1;
                    cheques[i][1] = cheques[i][1] - 1;
                    return chequeNum;
                }
            }
            return 0;
        }

        private static int ObtenerProxTransf(int pNumTransf, int pCantidad)
        {
            int lRes = numTransfAct;
            // The counter advances only while it is below the last number of the range. With start
            // 10 and quantity 3, calls return 10, 11, 12, 12, and so on. A quantity of 0 keeps
            // returning the start.
            if ((pNumTransf + pCantidad - 1) > numTransfAct)
            {
                numTransfAct++;
            }
            return lRes;
        }

        private static void ValidarGenerarNomina(GenerarNominaBO objGenerarNominaBO, int pTipoCont, DrararaTokenBO objToken, DateTime? Fec_Sig)
        {
            GenericoBO objGenerico = new GenericoBO();
            objGenerico.TokenActual = objToken;

            ParametroSql[] Lista = new ParametroSql[]{
				new ParametroSql("@sdFec_Nomina", objGenerarNominaBO.DtFecha_Fin),
				new ParametroSql("@sCo_Cont",objGenerarNominaBO.Co_Cont),
				new ParametroSql("@sCo_Emple_d",string.IsNullOrEmpty(objGenerarNominaBO.Co_Emp_Desde) ? null : objGenerarNominaBO.Co_Emp_Desde),
				new ParametroSql("@sCo_Emple_h",string.IsNullOrEmpty(objGenerarNominaBO.Co_Emp_Hasta) ? null : objGenerarNominaBO.Co_Emp_Hasta),
				new ParametroSql("@sCo_Depart_d",string.IsNullOrEmpty(objGenerarNominaBO.Co_Depart_Desde) ? null : objGenerarNominaBO.Co_Depart_Desde),
				new ParametroSql("@sCo_Depart_h",string.IsNullOrEmpty(objGenerarNominaBO.Co_Depart_Hasta) ? null : objGenerarNominaBO.Co_Depart_Hasta),
                new ParametroSql("@sGrupoEmpleado",string.IsNullOrEmpty(objGenerarNominaBO.SelEmple)? null:objGenerarNominaBO.SelEmple),
				new ParametroSql("@iTipoCont",pTipoCont),
				new ParametroSql("@iCo_Gennomi",objGenerarNominaBO.Pk_Co_GenNomi),
				new ParametroSql("@bObtenerEmpleado",1),
			};

            // The procedure returns one row, with a CAMPO column, for each selected employee that
            // already has a receipt for this contract and date.
            DataSet ds = objGenerico.EjecutarSpDataSet("pGenNomiReciboExiste", Lista);

            // Any such rows stop the run, and the message lists every affected employee.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                StringWriter mensaje = new StringWriter();
                mensaje.WriteLine("El (los) empleado(s): ");

                foreach (DataRow reg in ds.Tables[0].Rows)
                {
                    mensaje.WriteLine(reg["CAMPO"].ToString());
                }

                mensaje.WriteLine("Ya fue generada la nómina para ese contrato y esa fecha.");

                throw new DrararaBusinessException("GenerarNominaBPC", mensaje.ToString(), 3001);
            }

            // For every contract type except 4, the period must end on the contract's next payroll
            // date, which enforces generating payrolls in order.
            if (Fec_Sig.HasValue && pTipoCont != 4)
            {
                DateTime fSig = Fec_Sig.Value;

                if (!fSig.Date.Equals(objGenerarNominaBO.DtFecha_Fin))
                {
                    throw new DrararaBusinessException("GenerarNominaBPC", "Debe generar y cerrar las nóminas anteriores a la que desea generar.", 3001);
                }
            }
        }

        private static void ValidarEliminarNomina(GenerarNominaBO objGenerarNominaBO, DrararaTokenBO objToken)
        {
            GenericoBO objGenerico = new GenericoBO() { TokenActual = objToken };
            // Asks a scalar function whether this contract has a generation after this one. The
            // key, the quote-escaped contract code and the SQL-formatted emission date are placed
            // into the query text.
            objGenerico.Query.Append("Select " + "[dbo].[ExisteNominaGeneradaEmpleado](" + objGenerarNominaBO.Pk_Co_GenNomi + ",'" + (objGenerarNominaBO.Co_Cont ?? string.Empty).Replace("'", "''") + "'," + GeneralBOMetodos.ObtenerFechaSql(objGenerarNominaBO.DtFecha_Emis_Rec) + ")");
            DataTable dt = objGenerico.ObtenerDataset().Tables[0];

            // A first-row, first-column value of true blocks the deletion.
            if (dt.Rows.Count > 0 && (Convert.ToBoolean(dt.Rows[0][0])))
            {
                throw new DrararaBusinessException("GenerarNominaBPC", "Debe eliminar las generaciones de nómina posteriores de este contrato.", 3001);
            }
        }

        #endregion

    }
}
