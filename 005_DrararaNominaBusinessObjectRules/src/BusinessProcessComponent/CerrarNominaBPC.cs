/*
 * Closes a payroll for one contract with CerrarNomina, or reopens a closed one with ReAbrirNomina.
 * Both load the contract, run ValidarDatosGenerados, and then work inside one TransactionScope. In
 * that scope a stored procedure returns one row per employee and concept, ordered so that each
 * employee's rows can be handled as a run. For each row the code builds the concept's context and
 * runs the concept class by name through EnsambladoBOR. It then moves the contract's Fec_Ult date,
 * runs procedures that update employee fields and generated payroll states, and saves the closing
 * record. Any exception thrown before oScope.Complete() leaves the scope without completing it, so
 * the transaction's database work rolls back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Drarara.Nomina.BusinessObject;
using EstadoProcesoBO = Drarara.BusinessObject.EstadoProcesoBO;
using Drarara.Exceptions;
using Drarara.Exceptions.Business;
using System.Transactions;
using System.Linq;

namespace Drarara.Nomina.BusinessObjectRules.BusinessProcessComponent
{
    /// <summary>
    /// Keeps no fields, so calls do not share state here. Each public method builds its own
    /// GenericoBO query holder and contract list, and reports progress only through the static
    /// ProcesoEjecutandose delegate when one is assigned.
    /// </summary>
    public static class CerrarNominaBPC
    {
        /// <summary>
        /// Obtiene el contrato para generar la nómina
        /// </summary>
        /// <param name="Co_Cont">Código del contrato</param>
        /// <param name="ObjDrararaTokenBO">Token de acceso</param>
        /// <returns>Contrato</returns>
        private static ContratoBO ObtenerContrato(string Co_Cont, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Declaración de variables
            PK_ContratoBO objPKContrato;
            // Must be a ContratoBO fetched by primary key, because the caller reads its Tip_Cont
            // and date properties.
            ContratoBO objContrato;

            // Procesamiento
            objPKContrato = new PK_ContratoBO();
            // Only the key is set; ObtenerObjeto fills in the rest of the contract from it.
            objPKContrato.Pk_Co_Cont = Co_Cont;

            // Obtiene el contrato
            objContrato = ProfitPlusBOR.ObtenerObjeto<PK_ContratoBO, ContratoBO>(objPKContrato, ObjDrararaTokenBO);
            // Copies the contract's previous and next period dates onto the ObjetoContrato() view
            // as well, so the object later passed to concepts has the same Fec_Ant and Fec_Sig as
            // the business object.
            objContrato.ObjetoContrato().Fec_Ant = objContrato.Fec_Ant;
            objContrato.ObjetoContrato().Fec_Sig = objContrato.Fec_Sig;

            // Retorna el contrato
            return (objContrato);
        }

        /// <summary>
        /// Escapa un valor de texto para incluirlo en una sentencia SQL
        /// </summary>
        /// <param name="valor">Valor a escapar</param>
        /// <returns>Valor escapado</returns>
        private static string EscaparSql(string valor)
        {
            // Doubles each single quote so that the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil. Null stays null, and string concatenation then
            // inserts nothing between the quotes.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Método para cerrar una nómina
        /// </summary>
        public static void CerrarNomina(CerrarNominaBO objCerrarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Declaración de variables
            GenericoBO objGenerico = new GenericoBO();
            // Every query run through this holder carries the caller's access token.
            objGenerico.TokenActual = ObjDrararaTokenBO;

            // i is the current step of the progress report and starts at 1. j is the total, set
            // later to the number of concept rows plus 4 for the contract, field, payroll and
            // final steps.
            int i = 1, j = 0;
            // Holds the employee code of the row run being processed. It stays empty until the
            // first row, so the first row always counts as a change of employee.
            String _CoTrab = String.Empty;
            // dtFecha_Hasta gets a real value only on the vacation path (Tip_Cont > 3), and only
            // that path reads it. dtFecha_Sig is filled after the contract is saved.
            DateTime dtFecha_Hasta = DateTime.MinValue, dtFecha_Sig;

            PK_TrabajadorBO objPKTrabajador;
            TrabajadorBO objTrabajador = null;
            // These flags make the department and location lookups happen once per employee run
            // instead of once per concept row.
            bool bBuscDepartamento = true, bBuscUbicacion = true;
            DepartamentoBO objDepartamentoBO = new DepartamentoBO();
            UbicacionBO objUbicacionBO = new UbicacionBO();

            // Obtiene el contrato de la nomina
            ContratoBO objContrato = ObtenerContrato(objCerrarNominaBO.Co_Cont, ObjDrararaTokenBO);
            // Cache of contracts already loaded, seeded with the payroll's own contract. Employees
            // whose contract differs get theirs added on first use, so each contract is fetched at
            // most once per call.
            List<ContratoBO> lstContrato = new List<ContratoBO>();
            lstContrato.Add(objContrato);

            // Determina si es una nómina de vacaciones
            if (objContrato.Tip_Cont > 3)
            {
                // Empties the shared StringBuilder, because every query on this holder is built by
                // appending to the same buffer.
                objGenerico.Query.Remove(0, objGenerico.Query.Length);
                // Selects the generated payroll row (estado = 1) with the earliest fec_fin for
                // this contract. Its fec_emis becomes the closing date and its fec_fin becomes the
                // new last-closed date.
                objGenerico.Query.Append("Select top(1) fec_emis, fec_fin from sngennomi Where co_cont = '" + EscaparSql(objContrato.Pk_Co_Cont) + "'  And estado = 1 " +
                    " order by fec_fin asc");
                DataTable dtFechaNominas = objGenerico.ObtenerDataset().Tables[0];
                // With a matching row, DtFecha_Fin is overwritten before validation. Every later
                // query and procedure call therefore uses that issue date instead of the date the
                // caller supplied.
                if (dtFechaNominas.Rows.Count > 0)
                {
                    objCerrarNominaBO.DtFecha_Fin = Convert.ToDateTime(dtFechaNominas.Rows[0]["fec_emis"]);
                    dtFecha_Hasta = Convert.ToDateTime(dtFechaNominas.Rows[0]["fec_fin"]);
                }
                else
                {
                    // With no pending generated payroll, both dates fall back to the contract's
                    // next period date. The cast throws if Fec_Sig has no value.
                    objCerrarNominaBO.DtFecha_Fin = (DateTime)objContrato.Fec_Sig;
                    dtFecha_Hasta = (DateTime)objContrato.Fec_Sig;
                }
            }

            // Valida los datos generados
            ValidarDatosGenerados(objContrato, objCerrarNominaBO, ObjDrararaTokenBO);

            // Only TransactionException is translated here. Business exceptions from concepts or
            // from the contract save propagate unchanged, and the scope still rolls back because
            // Complete was never reached.
            try
            {
                //Parche para timeout menos de un minuto
                TimeSpan tsTime = new TimeSpan(objCerrarNominaBO.TiempoTimeOut * 10000L);
                // TiempoTimeOut is read as milliseconds, since one millisecond is 10,000 ticks.
                // For example, 50000 gives 500,000,000 ticks, a 50-second timeout. A value of 0
                // gives TimeSpan.Zero, which TransactionScope treats as no timeout.
                TransactionOptions txOption = new TransactionOptions();
                //se cambio la opción del nivel de aislamiento de transaccion a Snapshot
                //pues la anterior Serializable tiene grandes limitaciones en cuanto al
                //numero de registros a bloquear al hacer la transacción, en este caso 
                //de todos los recibos de un contratos originaba un escalamiento de bloqueo
                //a bloquear toda la tabla, esta opción aunque es un poco más costosa es mejor
                //a bloquear registro por registro, Snapshot es mejor que le provee un desempeño
                //mayor a ReadCommitted además evita lecturas sucias, fantasmas y repetidas
                txOption.IsolationLevel = System.Transactions.IsolationLevel.Snapshot;
                // Snapshot isolation needs the database to allow it. Because the scope is created
                // with Required, an existing ambient transaction is joined, and its isolation
                // level must match this one or the scope constructor throws.
                txOption.Timeout = tsTime;
                //Serializable esta sujeto a mucho bloqueo a nivel de fila, e incurre
                //en que el mucho tiempo de procesamiento se escale a nivel de tabla, 
                //lo que hace que el deadlock sea más pendiente, deja lecturas invalidas
                //Repeatable read presenta la misma problemática que Serializable
                //Se descarta Read uncommitted no retiene el readlock esto hace que presente
                //las lecturas inválidas de forma más pendiente, Read commited es el que tiene
                //menos desempeño, algunos sistemas no soportan SnapShot aunque ellos utilizan
                //otra técnica parecida para soportar el mismo método. En este caso recomiendan
                //no usar ni SnapShot ni Serializable, pues afecta el desempeño, al menos en los
                //DBMS que no lo soportan se recomienda usar Repeatable Read
                //para más info: http://msdn.microsoft.com/es-es/library/system.transactions.isolationlevel%28v=vs.80%29.aspx

                using (TransactionScope oScope = new TransactionScope(TransactionScopeOption.Required, txOption))
                {

                    // Procesa los conceptos
                    objGenerico.Query.Remove(0, objGenerico.Query.Length);
                    // The variable declaration and the EXEC go to the server as one batch, so the
                    // closing date is passed as a typed smalldatetime variable. Tip_Cont is an
                    // integer and is appended without quotes.
                    objGenerico.Query.Append("declare @fecha smalldatetime\r\n                                            select @fecha = " +
                                             GeneralBOMetodos.ObtenerFechaSql(objCerrarNominaBO.DtFecha_Fin) + " ");
                    objGenerico.Query.Append(
                        "exec pCerrNomiProcCampHistTrab @sdFec_Cierre = @fecha , @sCo_Cont = '" + EscaparSql(objCerrarNominaBO.Co_Cont) +
                        "', @iTip_Cont = " + objContrato.Tip_Cont);

                    // The first result table drives the whole per-concept loop. If the procedure
                    // returns no table, the loop is skipped and only the contract and payroll
                    // updates run.
                    DataSet ds = objGenerico.ObtenerDataset();
                    if (ds.Tables.Count > 0)
                    {
                        DataTable dtbl = ds.Tables[0];
                        // Example: 10 concept rows give j = 14. After the loop i is 11, and the
                        // three later reports all show step 11 of 14.
                        j = dtbl.Rows.Count + 4;

                        // The delegate is optional. Every progress report in this class checks it
                        // for null first, so closing works without a listener.
                        if (!object.Equals(ProfitPlusBOR.ProcesoEjecutandose, null))
                        {
                            ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objCerrarNominaBO.IdProceso, i, j, "Procesando conceptos de cierre del trabajador " + _CoTrab), null);
                        }

                        // An empty table still counts as a valid close: the code goes straight to
                        // the contract update with no concepts run.
                        if (dtbl.Rows.Count > 0)
                        {

                            // Recorre las personas
                            foreach (DataRow dr in dtbl.Rows)
                            {

                                // Detects a new employee by comparing the raw cod_emp value with
                                // the previous row's. The rows must come grouped by employee; if
                                // an employee appears again later, their data is simply loaded
                                // again.
                                if (String.IsNullOrEmpty(_CoTrab) || !_CoTrab.Equals(dr["cod_emp"].ToString()))
                                {
                                    _CoTrab = dr["cod_emp"].ToString();
                                    dtbl.Select("cod_emp = '" + _CoTrab.Trim() + "'");

                                    // Obtiene la informacion del trabajador
                                    objPKTrabajador = new PK_TrabajadorBO();
                                    objPKTrabajador.Pk_Cod_Emp = _CoTrab;
                                    // Loads the full employee record. Its user object becomes the
                                    // employee context for every concept in this run.
                                    objTrabajador = ProfitPlusBOR.ObtenerObjeto<PK_TrabajadorBO, TrabajadorBO>(objPKTrabajador, ObjDrararaTokenBO);
                                    // Obtiene la información del contrato del trabajador
                                    if (!String.IsNullOrEmpty(objTrabajador.Co_Cont))
                                    {
                                        // The query is deferred. It is not run here, and is
                                        // evaluated again each time Count() or First() is called
                                        // on it.
                                        var lstCont = from a in lstContrato where a.Pk_Co_Cont.Trim() == objTrabajador.Co_Cont.Trim() select a;
                                        if (lstCont.Count() == 0)
                                            lstContrato.Add(ObtenerContrato(objTrabajador.Co_Cont, ObjDrararaTokenBO));
                                        // Because the query is evaluated again, First() also finds
                                        // a contract added on the line above. The employee's
                                        // context therefore always points at the contract that
                                        // matches their own Co_Cont, which may differ from the
                                        // payroll's contract.
                                        objTrabajador.ObjetoUsuario().ObjUContrato = lstCont.First().ObjetoContrato();
                                    }

                                    // Carga el caché de conceptos
                                    new BusinessObjectRules.CacheConceptosBOR();
                                    // Concept definitions are reloaded once per employee run,
                                    // before any of that employee's concepts execute.
                                    CacheConceptosBOR.InicializarListaConceptos();

                                    // Forces the department and location to be fetched again on
                                    // the first row of the new employee.
                                    bBuscDepartamento = true;
                                    bBuscUbicacion = true;
                                }

                                // Incrementa el indicador del ídconst tecnico del proceso
                                if (!object.Equals(ProfitPlusBOR.ProcesoEjecutandose, null))
                                {
                                    // Reports the current step before the concept runs, so a
                                    // failure leaves the last message naming the concept and
                                    // employee that failed.
                                    ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objCerrarNominaBO.IdProceso, i, j, "Procesando concepto de cierre " + dr["co_conce"].ToString().Trim() + " del trabajador " + _CoTrab), null);
                                }

                                // Información de novedades
                                VacacionBO objVacacion = new VacacionBO();
                                // Each related object starts empty for every row. Concepts whose
                                // row has no vacation, absence, hour record or loan get an empty
                                // object, not one left over from the previous row.
                                NovedadesPorDiaBO objNovedadPorDia = new NovedadesPorDiaBO();
                                NovedadesPorHoraBO objNovedadPorHora = new NovedadesPorHoraBO();
                                PrestamoActualBO objPrestamoActual = new PrestamoActualBO();
                                PrestamoDetalladoBO objPrestamoDetallado = new PrestamoDetalladoBO();
                                PrestamoDetalladoRenglonBO objPrestamoDetalladoRenglon = new PrestamoDetalladoRenglonBO();

                                // Asignación de valores
                                if ((bool)dr["re_vacacion"] && !String.IsNullOrEmpty(dr["CO_VACACI"].ToString()))
                                {
                                    // The value must be an integer column, or the unboxing cast
                                    // throws. A DBNull value gives an empty ToString(), so the
                                    // lookup is skipped when the flag is set but no code is
                                    // present.
                                    objVacacion.Pk_Co_vacaci = (int)dr["CO_VACACI"];
                                    objVacacion = ProfitPlusBOR.ObtenerObjeto<PK_VacacionBO, VacacionBO>(new PK_VacacionBO(objVacacion), ObjDrararaTokenBO);
                                }

                                if ((bool)dr["re_prestamo"] && !String.IsNullOrEmpty(dr["CO_PRESTA"].ToString()))
                                {
                                    // Same pattern for the current loan: it is fetched only when
                                    // the row's flag is set and a loan code is present.
                                    objPrestamoActual.Pk_Co_presta = (int)dr["CO_PRESTA"];
                                    objPrestamoActual = ProfitPlusBOR.ObtenerObjeto<PK_PrestamoActualBO, PrestamoActualBO>(new PK_PrestamoActualBO(objPrestamoActual), ObjDrararaTokenBO);
                                }

                                if ((bool)dr["Re_NovedadDia"] && !String.IsNullOrEmpty(dr["CO_NOVEDAD_DIA"].ToString()))
                                {
                                    // Loads the per-day absence record that this concept row
                                    // refers to.
                                    objNovedadPorDia.Pk_Co_Novedad_Dia = (int)dr["CO_NOVEDAD_DIA"];
                                    objNovedadPorDia = ProfitPlusBOR.ObtenerObjeto<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(new PK_NovedadesPorDiaBO(objNovedadPorDia), ObjDrararaTokenBO);
                                }

                                if ((bool)dr["Re_NovedadHora"] && !String.IsNullOrEmpty(dr["CO_NOVEDAD_HORA"].ToString()))
                                {
                                    // Loads the per-hour absence record that this concept row
                                    // refers to.
                                    objNovedadPorHora.Pk_Co_Novedad_Hora = (int)dr["CO_NOVEDAD_HORA"];
                                    objNovedadPorHora = ProfitPlusBOR.ObtenerObjeto<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(new PK_NovedadesPorHoraBO(objNovedadPorHora), ObjDrararaTokenBO);
                                }

                                if ((bool)dr["re_controlprestamo"] && !String.IsNullOrEmpty(dr["CO_PRESDET"].ToString()))
                                {
                                    // The detailed loan is fetched only when the row's key differs
                                    // from the key of the object held. Because the object was just
                                    // created for this row, that key starts at the object's
                                    // default.
                                    if (objPrestamoDetallado.Pk_Co_presdet != (int)dr["CO_PRESDET"])
                                    {
                                        objPrestamoDetallado.Pk_Co_presdet = (int)dr["CO_PRESDET"];
                                        objPrestamoDetallado = ProfitPlusBOR.ObtenerObjeto<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(new PK_PrestamoDetalladoBO(objPrestamoDetallado), ObjDrararaTokenBO);
                                    }

                                    if (!String.IsNullOrEmpty(dr["CO_CUOTAPRESDET"].ToString()) && (int)dr["CO_CUOTAPRESDET"] > 0)
                                    {
                                        // Instalment numbers are treated as 1-based and
                                        // ObtenerRenglon as 0-based: instalment 3 reads line index
                                        // 2. Zero or negative numbers leave the empty line object
                                        // in place.
                                        objPrestamoDetalladoRenglon = objPrestamoDetallado.ObtenerRenglon((int)dr["CO_CUOTAPRESDET"] - 1);
                                    }
                                }

                                if (bBuscDepartamento)
                                {
                                    bBuscDepartamento = false;
                                    // Fetched only on the first row of each employee run; later
                                    // rows of the same employee reuse the cached department.
                                    objDepartamentoBO = ProfitPlusBOR.ObtenerObjeto<PK_DepartamentoBO, DepartamentoBO>(new PK_DepartamentoBO { Pk_Co_Depart = objTrabajador.ObjetoUsuario().Co_Depart }, ObjDrararaTokenBO);
                                }

                                if (bBuscUbicacion)
                                {
                                    bBuscUbicacion = false;
                                    // Same one-per-run caching for the location, keyed by the
                                    // employee's Co_Ubicacion.
                                    objUbicacionBO = ProfitPlusBOR.ObtenerObjeto<PK_UbicacionBO, UbicacionBO>(new PK_UbicacionBO { Pk_Co_Ubicacion = objTrabajador.ObjetoUsuario().Co_Ubicacion }, ObjDrararaTokenBO);
                                }

                                // Ejecuta el concepto
                                string strError = String.Empty;
                                try
                                {
                                    // On closing, the period starts the day after the contract's
                                    // last closed date (Fec_Ult + 1 day) and ends on DtFecha_Fin,
                                    // which is passed twice. The cast throws if Fec_Ult is null.
                                    ParametrosConstructorBO objParametrosConstructor = new ParametrosConstructorBO(
                                        dr["co_conce"].ToString(),
                                        false,
                                        ((DateTime)objContrato.Fec_Ult).AddDays(1),
                                        objCerrarNominaBO.DtFecha_Fin,
                                        objCerrarNominaBO.DtFecha_Fin,
                                        objTrabajador.ObjetoUsuario(),
                                        objContrato.ObjetoContrato(),
                                        objVacacion.ObjetoVacacion(),
                                        objNovedadPorDia.ObjetoNovedadPorDia(),
                                        objNovedadPorHora.ObjetoNovedadPorHora(),
                                        objPrestamoActual.ObjetoPrestamoActual(),
                                        objPrestamoDetallado.ObjetoPrestamoDetallado(),
                                        objPrestamoDetalladoRenglon.ObjetoPrestamoDetalladoRenglon(),
                                        objDepartamentoBO.ObjetoDepartamento(),
                                        objUbicacionBO.ObjetoUsuario(),
                                        new Objeto.Usuario.Funciones.FuncionesBase(ObjDrararaTokenBO)
                                    );

                                    // Obtiene el concepto base
                                    object objConceptoBase = EnsambladoBOR.CrearInstancia("ConceptoBase", null, true, true, ObjDrararaTokenBO);
                                    // The base concept is created and initialized with this row's
                                    // parameters before the specific concept class is created. The
                                    // order of these calls is kept as shown.
                                    EnsambladoBOR.InvocarMetodo("InicializarValores", objParametrosConstructor.ObtenerParametrosConcepto(), objConceptoBase);

                                    // Obtiene la instancia del concepto
                                    object objConcepto = EnsambladoBOR.CrearInstancia("C_" + dr["co_conce"].ToString().Trim(), null, true, true, ObjDrararaTokenBO);

                                    // Ejecuta los método de los conceptos
                                    strError = "Aplicar";
                                    // The concept class name is "C_" plus the trimmed concept
                                    // code; for example "A01 " gives C_A01. Aplicar must return a
                                    // bool, and only when it returns true do ValorConcepto,
                                    // ValorAuxiliar and Comentario run, in that order.
                                    if ((bool)EnsambladoBOR.InvocarMetodo("Aplicar", objConcepto))
                                    {
                                        strError = "ValorConcepto";
                                        EnsambladoBOR.InvocarMetodo("ValorConcepto", objConcepto);
                                        strError = "ValorAuxiliar";
                                        EnsambladoBOR.InvocarMetodo("ValorAuxiliar", objConcepto);
                                        strError = "Comentario";
                                        EnsambladoBOR.InvocarMetodo("Comentario", objConcepto);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // strError names the step that was running. If it is still
                                    // empty, the failure came earlier, while building the
                                    // parameters or creating an instance, and the second message
                                    // is used.
                                    StringWriter sr = new StringWriter();
                                    if (!String.IsNullOrEmpty(strError))
                                    {
                                        sr.WriteLine("Error al aplicar el \"" + strError + "\" del concepto " + dr["co_conce"].ToString().Trim() + " para el empleado " + objTrabajador.Pk_Cod_Emp + ".");
                                    }
                                    else
                                    {
                                        sr.WriteLine("Error al generar el concepto " + dr["co_conce"].ToString().Trim() + " en el empleado " + objTrabajador.Pk_Cod_Emp + ".");
                                    }
                                    if (objCerrarNominaBO.MostrarError)
                                    {
                                        Exception objException = ex;
                                        // Walks to the innermost exception, because exceptions
                                        // from invoked methods usually arrive wrapped. Only that
                                        // innermost message is added, and only when the caller
                                        // asked for details.
                                        while (objException.InnerException != null)
                                        {
                                            objException = objException.InnerException;
                                        }
                                        sr.WriteLine("Detalle del error: " + objException.Message);
                                    }
                                    // Throwing here stops the loop at the failing concept. The
                                    // scope is then disposed without Complete, so all changes made
                                    // so far in this call roll back.
                                    throw new DrararaBusinessException("ProcesarNominaBPC", sr.ToString(), 3000);
                                }

                                // Incrementa el indicador del ídconst tecnico del proceso
                                i++;
                            }

                        }

                    }
                   
                    // From here on, i no longer changes; these last reports describe the post-loop
                    // steps at the same count.
                    if (!object.Equals(ProfitPlusBOR.ProcesoEjecutandose, null))
                    {
                        ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objCerrarNominaBO.IdProceso, i, j, "Actualizando datos del contrato " + objContrato.Pk_Co_Cont), null);
                    }
                    //Si es una nómina de vacaciones 
                    if (objContrato.Tip_Cont > 3)
                    {
                        // For vacation contracts, the last closed date becomes the pending
                        // payroll's fec_fin (or Fec_Sig when none was found) rather than the
                        // closing date.
                        objContrato.Fec_Ult = dtFecha_Hasta;
                    }
                    else
                    {
                        // For other contract types, the contract is closed up to the closing date
                        // itself.
                        objContrato.Fec_Ult = objCerrarNominaBO.DtFecha_Fin;
                    }

                    // Records the modifying user and today's date. Estado must be Modificado so
                    // that Actualizar writes the contract as an update.
                    objContrato.Co_Us_Mo = objCerrarNominaBO.Co_Us_Mo;
                    objContrato.Fe_Us_Mo = System.DateTime.Today;
                    objContrato.Estado = GeneralBO.Estado.Modificado;

                    // Guarda el contrato
                    ActualizarContrato(objContrato, ObjDrararaTokenBO);

                    // Read after the contract has been saved and passed as the next payroll date
                    // to the field-recovery procedure. The cast throws if Fec_Sig has no value.
                    dtFecha_Sig = (DateTime)objContrato.Fec_Sig;

                    if (!object.Equals(ProfitPlusBOR.ProcesoEjecutandose, null))
                    {
                        ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objCerrarNominaBO.IdProceso, i, j, "Actualizando campos de trabajadores..."), null);
                    }



                    // Proceso de recuperación de campos
                    objGenerico.Query.Remove(0, objGenerico.Query.Length);
                    // Declares both dates in the same batch so that the procedure receives typed
                    // smalldatetime values for the closing date and the next payroll date.
                    objGenerico.Query.Append("declare @fecha smalldatetime, @fecha_sig smalldatetime\r\n                                            select @fecha = " +
                                             GeneralBOMetodos.ObtenerFechaSql(objCerrarNominaBO.DtFecha_Fin) + " " +
                                             "select @fecha_sig = " + GeneralBOMetodos.ObtenerFechaSql(dtFecha_Sig) + " ");
                    // The two recovery flags are sent inside quotes, as their string form, and the
                    // procedure converts them to its own parameter types.
                    objGenerico.Query.Append("exec pCerrNomiActRecCampos @sdFec_Cierre = @fecha , @sdFec_Prox_Nom = @fecha_sig , @sCo_Cont = '" + EscaparSql(objCerrarNominaBO.Co_Cont) +
                                             "', @bRec_Camp_Fijos = '" + objCerrarNominaBO.RecupFijo + "', @bRec_Camp_No_Fijos = '" + objCerrarNominaBO.RecupNoFijo + "'");
                    // Run only for its side effects; its result is discarded.
                    objGenerico.ObtenerDataset();


                    if (!object.Equals(ProfitPlusBOR.ProcesoEjecutandose, null))
                    {
                        ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objCerrarNominaBO.IdProceso, i, j, "Actualizando valores de las nominas generadas afectadas. Trabajador " + _CoTrab), null);
                    }

                    // Proceso de nominas cerradas
                    objGenerico.Query.Remove(0, objGenerico.Query.Length);
                    // Marks the contract's generated payrolls on the closing date with estado 2
                    // and the closing record's key. Reopening later calls the same procedure with
                    // estado 1 and a NULL key.
                    objGenerico.Query.Append("declare @fecha smalldatetime\r\n                                            select @fecha = " +
                                             GeneralBOMetodos.ObtenerFechaSql(objCerrarNominaBO.DtFecha_Fin) + " ");
                    objGenerico.Query.Append("exec pCerrNomiActGenNomi @sdFec_Cierre = @fecha , @sCo_Cont = '" + EscaparSql(objCerrarNominaBO.Co_Cont) +
                                             "', @iCo_Cernomi = " + objCerrarNominaBO.Pk_Co_CerNomi + ", @iEstado = 2");
                    objGenerico.ObtenerDataset();

                    // The closing record is flagged and saved inside the same transaction, and
                    // oScope.Complete() is reached only after this save succeeds.
                    objCerrarNominaBO.Cerrada = true;
                    // Se actualiza la historización del cierre
                    ProfitPlusBOR.Actualizar<CerrarNominaBO, Drarara.Nomina.BusinessObject.DataBaseProcBO>(objCerrarNominaBO, ObjDrararaTokenBO);

                    // Proceso finalizado
                    oScope.Complete();
                }
            }
            catch (System.Transactions.TransactionException)
            {
                //transacciones que son manejadas con .net system.transactios a nivel de aplicación deadlock por timeout
                //si especificar el timeout no estableciene el default que es de 1 minuto
                //si no se estableciece correctamente en SQL solo se estableciene la opción por defecto de SQL 500
                //si establecemos un timeout default de 50 segundos se manejan los bloqueos sin problemas
                throw new DrararaBORException("GenerarNomona", "El registro a actualizar fue alterado o no existe.", 3002);
            }
        }

        /// <summary>
        /// Método para reabrir una nómina
        /// </summary>
        public static void ReAbrirNomina(CerrarNominaBO objCerrarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Declaración de variables
            GenericoBO objGenerico = new GenericoBO();
            // A new holder whose query buffer is used without being cleared first, so the first
            // statement below is appended to it directly.
            objGenerico.TokenActual = ObjDrararaTokenBO;

            // Same progress scheme as closing: j becomes the number of rows plus 4 once the
            // concept table is known.
            int i = 1, j = 0;
            String _CoTrab = String.Empty;
            // Always assigned before use below: from the vacation lookup, or from Fec_Ant.
            DateTime dtFecha_Hasta = default(DateTime);

            PK_TrabajadorBO objPKTrabajador;
            TrabajadorBO objTrabajador = null;
            bool bBuscDepartamento = true, bBuscUbicacion = true;
            DepartamentoBO objDepartamentoBO = new DepartamentoBO();
            UbicacionBO objUbicacionBO = new UbicacionBO();

            // Obtiene el contrato de la nomina
            ContratoBO objContrato = ObtenerContrato(objCerrarNominaBO.Co_Cont, ObjDrararaTokenBO);
            // Contract cache seeded with the payroll's contract, filled per employee exactly as
            // when closing.
            List<ContratoBO> lstContrato = new List<ContratoBO>();
            lstContrato.Add(objContrato);

            // Valida los datos generados
            ValidarDatosGenerados(objContrato, objCerrarNominaBO, ObjDrararaTokenBO);

            // Only a TransactionException is translated; any other failure propagates and rolls
            // the scope back.
            try
            {
                // This overload takes a fixed timeout of 1 hour 50 minutes and the default
                // isolation level, not the snapshot setting used when closing.
                using (TransactionScope oScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    // Procesa los conceptos
                    objGenerico.Query.Append("declare @fecha smalldatetime\r\n                                            select @fecha = " +
                                             GeneralBOMetodos.ObtenerFechaSql(objCerrarNominaBO.DtFecha_Fin) + " ");
                    // The reopening procedure returns the concept rows to apply to each employee
                    // when reverting the closed payroll.
                    objGenerico.Query.Append("EXEC pReAbNomiConsultarConcReapTrab @sdFec_Nomina = @fecha , @sCo_Cont = '" +
                                EscaparSql(objCerrarNominaBO.Co_Cont) + "', @iTip_Cont = " + objContrato.Tip_Cont);

                    DataSet ds = objGenerico.ObtenerDataset();
                    if (ds.Tables.Count > 0)
                    {
                        DataTable dtbl = ds.Tables[0];
                        // Example: 6 rows give j = 10, and after the loop the last reports show
                        // step 7 of 10.
                        j = dtbl.Rows.Count + 4;
                        if (dtbl.Rows.Count > 0)
                        {
                            // Unlike closing, the first report is sent only when there is at least
                            // one row.
                            if (!object.Equals(ProfitPlusBOR.ProcesoEjecutandose, null))
                            {
                                ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objCerrarNominaBO.IdProceso, i, j, "Iniciando recorido de los conceptos de reapertura de los trabajadores."), null);
                            }

                            // Recorre las personas
                            foreach (DataRow dr in dtbl.Rows)
                            {

                                // Same grouping rule as closing: a change in the raw cod_emp value
                                // starts a new employee run.
                                if (String.IsNullOrEmpty(_CoTrab) || !_CoTrab.Equals(dr["cod_emp"].ToString()))
                                {
                                    _CoTrab = dr["cod_emp"].ToString();
                                    dtbl.Select("cod_emp = '" + _CoTrab.Trim() + "'");

                                    // Obtiene la informacion del trabajador
                                    objPKTrabajador = new PK_TrabajadorBO();
                                    objPKTrabajador.Pk_Cod_Emp = _CoTrab;
                                    objTrabajador = ProfitPlusBOR.ObtenerObjeto<PK_TrabajadorBO, TrabajadorBO>(objPKTrabajador, ObjDrararaTokenBO);
                                    // Obtiene la información del contrato del trabajador
                                    if (!String.IsNullOrEmpty(objTrabajador.Co_Cont))
                                    {
                                        // Deferred query, evaluated again by Count() and First()
                                        // on the lines below.
                                        var lstCont = from a in lstContrato where a.Pk_Co_Cont.Trim() == objTrabajador.Co_Cont.Trim() select a;
                                        if (lstCont.Count() == 0)
                                            lstContrato.Add(ObtenerContrato(objTrabajador.Co_Cont, ObjDrararaTokenBO));
                                        // Evaluated after the optional Add, so a contract loaded
                                        // just now is found and assigned.
                                        objTrabajador.ObjetoUsuario().ObjUContrato = lstCont.First().ObjetoContrato();
                                    }

                                    // The concept cache is not reloaded here, unlike in
                                    // CerrarNomina; only the department and location flags are
                                    // reset.
                                    bBuscDepartamento = true;
                                    bBuscUbicacion = true;
                                }

                                // Incrementa el indicador del ídconst tecnico del proceso
                                if (!object.Equals(ProfitPlusBOR.ProcesoEjecutandose, null))
                                {
                                    // This message sends the concept code untrimmed, so trailing
                                    // spaces from the column appear in the progress text.
                                    ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objCerrarNominaBO.IdProceso, i, j, "Procesando concepto de cierre " + dr["co_conce"].ToString() + " del trabajador " + _CoTrab), null);
                                }

                                // Información de novedades
                                VacacionBO objVacacion = new VacacionBO();
                                NovedadesPorDiaBO objNovedadPorDia = new NovedadesPorDiaBO();
                                NovedadesPorHoraBO objNovedadPorHora = new NovedadesPorHoraBO();
                                PrestamoActualBO objPrestamoActual = new PrestamoActualBO();
                                PrestamoDetalladoBO objPrestamoDetallado = new PrestamoDetalladoBO();
                                PrestamoDetalladoRenglonBO objPrestamoDetalladoRenglon = new PrestamoDetalladoRenglonBO();

                                // Asignación de valores
                                if ((bool)dr["re_vacacion"] && !String.IsNullOrEmpty(dr["CO_VACACI"].ToString()))
                                {
                                    // Loads the vacation record only when the row's flag is set
                                    // and a code is present; otherwise the empty object stays in
                                    // place.
                                    objVacacion.Pk_Co_vacaci = (int)dr["CO_VACACI"];
                                    objVacacion = ProfitPlusBOR.ObtenerObjeto<PK_VacacionBO, VacacionBO>(new PK_VacacionBO(objVacacion), ObjDrararaTokenBO);
                                }

                                if ((bool)dr["re_prestamo"] && !String.IsNullOrEmpty(dr["CO_PRESTA"].ToString()))
                                {
                                    objPrestamoActual.Pk_Co_presta = (int)dr["CO_PRESTA"];
                                    objPrestamoActual = ProfitPlusBOR.ObtenerObjeto<PK_PrestamoActualBO, PrestamoActualBO>(new PK_PrestamoActualBO(objPrestamoActual), ObjDrararaTokenBO);
                                }

                                if ((bool)dr["Re_NovedadDia"] && !String.IsNullOrEmpty(dr["CO_NOVEDAD_DIA"].ToString()))
                                {
                                    objNovedadPorDia.Pk_Co_Novedad_Dia = (int)dr["CO_NOVEDAD_DIA"];
                                    objNovedadPorDia = ProfitPlusBOR.ObtenerObjeto<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>(new PK_NovedadesPorDiaBO(objNovedadPorDia), ObjDrararaTokenBO);
                                }

                                if ((bool)dr["Re_NovedadHora"] && !String.IsNullOrEmpty(dr["CO_NOVEDAD_HORA"].ToString()))
                                {
                                    objNovedadPorHora.Pk_Co_Novedad_Hora = (int)dr["CO_NOVEDAD_HORA"];
                                    objNovedadPorHora = ProfitPlusBOR.ObtenerObjeto<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(new PK_NovedadesPorHoraBO(objNovedadPorHora), ObjDrararaTokenBO);
                                }

                                if ((bool)dr["re_controlprestamo"] && !String.IsNullOrEmpty(dr["CO_PRESDET"].ToString()))
                                {
                                    // The loan detail object is new for each row, so the
                                    // comparison is against its default key.
                                    if (objPrestamoDetallado.Pk_Co_presdet != (int)dr["CO_PRESDET"])
                                    {
                                        objPrestamoDetallado.Pk_Co_presdet = (int)dr["CO_PRESDET"];
                                        objPrestamoDetallado = ProfitPlusBOR.ObtenerObjeto<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(new PK_PrestamoDetalladoBO(objPrestamoDetallado), ObjDrararaTokenBO);
                                    }

                                    if (!String.IsNullOrEmpty(dr["CO_CUOTAPRESDET"].ToString()) && (int)dr["CO_CUOTAPRESDET"] > 0)
                                    {
                                        // Converts the 1-based instalment number to the 0-based
                                        // line index: instalment 1 reads index 0.
                                        objPrestamoDetalladoRenglon = objPrestamoDetallado.ObtenerRenglon((int)dr["CO_CUOTAPRESDET"] - 1);
                                    }
                                }
                                if (bBuscDepartamento)
                                {
                                    bBuscDepartamento = false;
                                    objDepartamentoBO = ProfitPlusBOR.ObtenerObjeto<PK_DepartamentoBO, DepartamentoBO>(new PK_DepartamentoBO { Pk_Co_Depart = objTrabajador.ObjetoUsuario().Co_Depart }, ObjDrararaTokenBO);
                                }

                                if (bBuscUbicacion)
                                {
                                    bBuscUbicacion = false;
                                    objUbicacionBO = ProfitPlusBOR.ObtenerObjeto<PK_UbicacionBO, UbicacionBO>(new PK_UbicacionBO { Pk_Co_Ubicacion = objTrabajador.ObjetoUsuario().Co_Ubicacion }, ObjDrararaTokenBO);
                                }

                                // Ejecuta el concepto
                                string strError = String.Empty;
                                try
                                {
                                    // On reopening, the period starts the day after the contract's
                                    // previous period date (Fec_Ant + 1 day) instead of after
                                    // Fec_Ult. The cast throws if Fec_Ant is null.
                                    ParametrosConstructorBO objParametrosConstructor = new ParametrosConstructorBO(
                                        dr["co_conce"].ToString(),
                                        false,
                                        ((DateTime)objContrato.Fec_Ant).AddDays(1),
                                        objCerrarNominaBO.DtFecha_Fin,
                                        objCerrarNominaBO.DtFecha_Fin,
                                        objTrabajador.ObjetoUsuario(),
                                        objContrato.ObjetoContrato(),
                                        objVacacion.ObjetoVacacion(),
                                        objNovedadPorDia.ObjetoNovedadPorDia(),
                                        objNovedadPorHora.ObjetoNovedadPorHora(),
                                        objPrestamoActual.ObjetoPrestamoActual(),
                                        objPrestamoDetallado.ObjetoPrestamoDetallado(),
                                        objPrestamoDetalladoRenglon.ObjetoPrestamoDetalladoRenglon(),
                                        objDepartamentoBO.ObjetoDepartamento(),
                                        objUbicacionBO.ObjetoUsuario(),
                                        new Objeto.Usuario.Funciones.FuncionesBase(ObjDrararaTokenBO)
                                    );

                                    // Obtiene el concepto base
                                    object objConceptoBase = EnsambladoBOR.CrearInstancia("ConceptoBase", null, true, true, ObjDrararaTokenBO);
                                    // The base concept is initialized with this row's parameters
                                    // before the concept class is created, as when closing.
                                    EnsambladoBOR.InvocarMetodo("InicializarValores", objParametrosConstructor.ObtenerParametrosConcepto(), objConceptoBase);

                                    // Obtiene la instancia del concepto
                                    object objConcepto = EnsambladoBOR.CrearInstancia("C_" + dr["co_conce"].ToString().Trim(), null, true, true, ObjDrararaTokenBO);

                                    // Ejecuta los método de los conceptos
                                    strError = "Aplicar";
                                    // The same Aplicar gate and call order as closing. A false
                                    // result skips the other three methods for this row.
                                    if ((bool)EnsambladoBOR.InvocarMetodo("Aplicar", objConcepto))
                                    {
                                        strError = "ValorConcepto";
                                        EnsambladoBOR.InvocarMetodo("ValorConcepto", objConcepto);
                                        strError = "ValorAuxiliar";
                                        EnsambladoBOR.InvocarMetodo("ValorAuxiliar", objConcepto);
                                        strError = "Comentario";
                                        EnsambladoBOR.InvocarMetodo("Comentario", objConcepto);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Builds the same message as closing, naming the failed method
                                    // or, if no method was reached, the concept generation step.
                                    StringWriter sr = new StringWriter();
                                    if (!String.IsNullOrEmpty(strError))
                                    {
                                        sr.WriteLine("Error al aplicar el \"" + strError + "\" del concepto " + dr["co_conce"].ToString().Trim() + " para el empleado " + objTrabajador.Pk_Cod_Emp + ".");
                                    }
                                    else
                                    {
                                        sr.WriteLine("Error al generar el concepto " + dr["co_conce"].ToString().Trim() + " en el empleado " + objTrabajador.Pk_Cod_Emp + ".");
                                    }
                                    if (objCerrarNominaBO.MostrarError)
                                    {
                                        Exception objException = ex;
                                        while (objException.InnerException != null)
                                        {
                                            objException = objException.InnerException;
                                        }
                                        sr.WriteLine("Detalle del error: " + objException.Message);
                                    }
                                    // Stops the reopening at the first failing concept; everything
                                    // written in the scope so far is rolled back.
                                    throw new DrararaBusinessException("ProcesarNominaBPC", sr.ToString(), 3000);
                                }

                                // Incrementa el indicador del ídconst tecnico del proceso
                                i++;
                            }
                        }
                    }

                    // Reports the contract update step with the final value of i.
                    if (!object.Equals(ProfitPlusBOR.ProcesoEjecutandose, null))
                    {
                        ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objCerrarNominaBO.IdProceso, i, j, "Actualizando datos del contrato " + objContrato.Pk_Co_Cont), null);
                    }
                    //Si es una nómina de vacaciones 
                    if (objContrato.Tip_Cont == 4)
                    {
                        // Assigns a new StringBuilder instead of clearing the old one. For type 4
                        // contracts it reads the start date of the generated payroll issued on the
                        // closing date, split into year, month and day.
                        objGenerico.Query = new System.Text.StringBuilder("Select top(1) year(fec_ini) anho,month(fec_ini) mes,day(fec_ini) dia from sngennomi where co_cont = '" + EscaparSql(objContrato.Pk_Co_Cont) +
                                                                            "' and fec_emis=" +
                                                                            GeneralBOMetodos.ObtenerFechaSql(objCerrarNominaBO.DtFecha_Fin));
                        var dsFecha = objGenerico.ObtenerDataset();
                        // Both checks are needed: a query can return a table with no rows when no
                        // payroll matches the date.
                        if (dsFecha.Tables.Count > 0 && dsFecha.Tables[0].Rows.Count>0)
                        {
                            // Rebuilds the date from its parts, which drops any time of day from
                            // fec_ini.
                            var dtFecha = new DateTime(Convert.ToInt32(dsFecha.Tables[0].Rows[0]["anho"]), Convert.ToInt32(dsFecha.Tables[0].Rows[0]["mes"]), Convert.ToInt32(dsFecha.Tables[0].Rows[0]["dia"]));
                            // Fec_Ult goes back to the day before that payroll started. A start on
                            // the 16th gives the 15th; a start on the 1st gives the last day of
                            // the previous month, since AddDays handles the month change.
                            dtFecha_Hasta = dtFecha.AddDays(-1);
                        }
                        else
                        {
                            // With no generated payroll on the closing date, Fec_Ult returns to
                            // the previous period date, as for the other contracts.
                            dtFecha_Hasta = (DateTime)objContrato.Fec_Ant;
                        }
                        
                    }
                    else
                    {
                        // For non-vacation contracts, reopening simply sets Fec_Ult back to the
                        // previous period date; the cast throws if Fec_Ant is null.
                        dtFecha_Hasta = (DateTime)objContrato.Fec_Ant;
                    }
                    // The contract is stamped with the reopening user and date and marked
                    // Modificado before it is saved.
                    objContrato.Fec_Ult = dtFecha_Hasta;
                    objContrato.Co_Us_Mo = objCerrarNominaBO.Co_Us_Mo;
                    objContrato.Fe_Us_Mo = System.DateTime.Today;
                    objContrato.Estado = GeneralBO.Estado.Modificado;

                    // Guarda el contrato
                    ActualizarContrato(objContrato, ObjDrararaTokenBO);

                    if (!object.Equals(ProfitPlusBOR.ProcesoEjecutandose, null))
                    {
                        ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objCerrarNominaBO.IdProceso, i, j, "Actualizando campos de trabajadores..."), null);
                    }

                    // Proceso de recuperación de campos
                    objGenerico.Query.Remove(0, objGenerico.Query.Length);
                    // Works on the buffer that replaced the original on the type 4 path, which is
                    // why it is cleared here rather than relying on a fresh one.
                    objGenerico.Query.Append("declare @fecha smalldatetime\r\n                                            select @fecha = " +
                                             GeneralBOMetodos.ObtenerFechaSql(objCerrarNominaBO.DtFecha_Fin) + " ");
                    // Unlike closing, the recovery flags are appended without quotes, so their
                    // string form becomes literal values in the EXEC statement.
                    objGenerico.Query.Append("EXEC pReAbrNomiProcVariaHistTrab @sdFec_Nomi = @fecha , @sCo_Cont = '" + EscaparSql(objCerrarNominaBO.Co_Cont) + 
                                             "', @iTip_Cont = " + objContrato.Tip_Cont + ", @bRec_Camp_Fijos = " + objCerrarNominaBO.RecupFijo +
                                             ", @bRec_Camp_No_Fijos = " + objCerrarNominaBO.RecupNoFijo);
                    // Run for its side effects only; any result sets are ignored.
                    objGenerico.ObtenerDataset();

                    if (!object.Equals(ProfitPlusBOR.ProcesoEjecutandose, null))
                    {
                        ProfitPlusBOR.ProcesoEjecutandose(new EstadoProcesoBO(objCerrarNominaBO.IdProceso, i, j, "Actualizando valores de las nominas generadas afectadas. Trabajador " + _CoTrab), null);
                    }

                    // Elimina la información de las nominas generadas
                    // Proceso de nominas cerradas
                    objGenerico.Query.Remove(0, objGenerico.Query.Length);
                    objGenerico.Query.Append("declare @fecha smalldatetime\r\n                                            select @fecha = " +
                                             GeneralBOMetodos.ObtenerFechaSql(objCerrarNominaBO.DtFecha_Fin) + " ");
                    // Returns the payrolls generated on the closing date to estado 1 and clears
                    // their link to a closing record by passing NULL.
                    objGenerico.Query.Append("exec pCerrNomiActGenNomi @sdFec_Cierre = @fecha , @sCo_Cont = '" + EscaparSql(objCerrarNominaBO.Co_Cont) +
                                             "', @iCo_Cernomi = NULL, @iEstado = 1");
                    // Must complete before the closing record is marked as not closed, so both
                    // changes commit or roll back together.
                    objGenerico.ObtenerDataset();

                    // The same CerrarNominaBO record is saved with Cerrada = false, and the scope
                    // completes only if this save succeeds.
                    objCerrarNominaBO.Cerrada = false;
                    // Se actualiza la historización del cierre
                    ProfitPlusBOR.Actualizar<CerrarNominaBO, Drarara.Nomina.BusinessObject.DataBaseProcBO>(objCerrarNominaBO, ObjDrararaTokenBO);

                    // Proceso finalizado
                    oScope.Complete();
                }
            }
            catch (System.Transactions.TransactionException)
            {
                // Converts a failure of the transaction itself into code 3002; business exceptions
                // pass through untouched.
                throw new DrararaBORException("GenerarNomona", "El registro a actualizar fue alterado o no existe.", 3002);
            }
        }

        /// <summary>
        /// Actualiza el contrato
        /// </summary>
        /// <param name="objContrato">Contrato</param>
        /// <param name="objSoftetchTokenBO">Token de acceso</param>
        private static void ActualizarContrato(ContratoBO objContrato, DrararaTokenBO objSoftetchTokenBO)
        {
            // Only exceptions of type DrararaException and its subtypes are translated; other
            // exception types leave this method as they are.
            try
            {
                // The contract must already have Estado set to Modificado and its new dates filled
                // in, because this call writes whatever the object holds.
                ProfitPlusBOR.Actualizar<ContratoBO, DataBaseBO>(objContrato, objSoftetchTokenBO);
            }
            catch (DrararaException)
            {
                // Becomes code 3003 with a fixed message, and the original exception is not
                // attached.
                throw new DrararaBusinessException("ProcesarNominaBPC", "Conflictos al intentar guardar el contrato.", 3003);
            }
        }

        /// <summary>
        /// Valida los datos generados de la nómina
        /// </summary>
        /// <param name="objContrato">Contrato de la nómina</param>
        /// <param name="objCerrar">Cierre de nómina</param>
        /// <param name="objToken">Token de acceso</param>
        private static void ValidarDatosGenerados(ContratoBO objContrato, CerrarNominaBO objCerrar, DrararaTokenBO objToken)
        {
            // Separate holder from the caller's, so the checks here do not touch the caller's
            // query buffer.
            GenericoBO objGenerico = new GenericoBO();
            objGenerico.TokenActual = objToken;

            // Valida que el contrato posea nominas generadas            
            objGenerico.Query.AppendFormat("SELECT COUNT(*) AS Cantidad FROM dbo.TrabConNomiGen({0},'{1}',{2})",
                                        GeneralBOMetodos.ObtenerFechaSql(objCerrar.DtFecha_Fin),
                                        EscaparSql(objContrato.Pk_Co_Cont),
                                        objContrato.Tip_Cont);
            // Every check below skips silently when the query returns no table or no row, so only
            // a positive result from the database can stop the process.
            DataSet ds = objGenerico.ObtenerDataset();
            if (ds.Tables.Count > 0)
            {
                DataTable dTbl = ds.Tables[0];
                // A count of zero blocks the operation only when the Cerrar flag is set; reopening
                // with Cerrar false skips this check.
                if (dTbl.Rows.Count > 0 && (int)dTbl.Rows[0]["Cantidad"] == 0 && objCerrar.Cerrar)
                {
                    throw new DrararaBusinessException("CerrarNominaBPC", "La nómina del contrato seleccionado no ha sido generada.", 5000);
                }
            }

            // Valida que el contrato posea solo trabajadores activos
            objGenerico.Query.Remove(0, objGenerico.Query.Length);
            // The database function returns a bit. A false value is read as generated receipts
            // existing for employees whose status is not active, and the operation is rejected.
            objGenerico.Query.Append("SELECT dbo.NomiGenTrabInacOtros(" + GeneralBOMetodos.ObtenerFechaSql(objCerrar.DtFecha_Fin) + ",'" +
                               EscaparSql(objContrato.Pk_Co_Cont) + "')");
            ds = objGenerico.ObtenerDataset();
            if (ds.Tables.Count > 0)
            {
                DataTable dTbl = ds.Tables[0];
                // Reads the first column by position, because the scalar select has no alias.
                if (dTbl.Rows.Count > 0 && !(bool)dTbl.Rows[0][0])
                {
                    throw new DrararaBusinessException("CerrarNominaBPC", "El contrato seleccionado posee recibos generados para trabajadores con status 'inactivo' u 'otro'. Cambie el status de dichos trabajadores o vuelva a generar la nómina para que se eliminen los recibos.", "SE10AUT002", 5001);
                }
            }

            // Valida que existen nominas cerradas
            if (objCerrar.Reabrir)
            {
                // The Reabrir flag chooses between the four reopening checks and the single
                // closing check below. The caller must set it to match the method being called.
                objGenerico.Query.Remove(0, objGenerico.Query.Length);
                // Rejects reopening when the function reports a closed payroll already existing
                // beyond this one for the contract.
                objGenerico.Query.Append("SELECT dbo.NomiCerradaExiste(" + GeneralBOMetodos.ObtenerFechaSql(objCerrar.DtFecha_Fin) + ",'" +
                               EscaparSql(objContrato.Pk_Co_Cont) + "') as Existe");
                ds = objGenerico.ObtenerDataset();

                if (ds.Tables.Count > 0)
                {
                    DataTable dTbl = ds.Tables[0];
                    // The Existe column must come back as a bit, or the cast to bool throws.
                    if (dTbl.Rows.Count > 0 && (bool)dTbl.Rows[0]["Existe"])
                    {
                        throw new DrararaBusinessException("CerrarNominaBPC", "No se puede re-abrir la nómina, porque ya ha sido cerrada una nómina posterior.", 5002);
                    }
                }

                // Valida que no existan recibos generados en una fecha posterior
                objGenerico.Query.Remove(0, objGenerico.Query.Length);
                // The closing record's key is appended as a number so that the function can
                // exclude or compare against this closing when looking for later receipts.
                int CoCer = objCerrar.Pk_Co_CerNomi;
                // The contract code is trimmed before escaping here, unlike in the other checks.
                objGenerico.Query.Append("SELECT dbo.fGetReciboNomCer(" + CoCer + "," + GeneralBOMetodos.ObtenerFechaSql(objCerrar.DtFecha_Fin) + ",'" + EscaparSql(objContrato.Pk_Co_Cont.Trim()) + "') as Existe");
                ds = objGenerico.ObtenerDataset();
                if (ds.Tables.Count > 0)
                {
                    DataTable dTbl = ds.Tables[0];
                    // Uses code 5002, the same as the previous check, so callers can tell the two
                    // apart only by the message.
                    if (dTbl.Rows.Count > 0 && (bool)dTbl.Rows[0]["Existe"])
                    {
                        throw new DrararaBusinessException("CerrarNominaBPC", "No se puede re-abrir la nómina, porque ya se han generados recibos en una fecha posterior.", 5002);
                    }
                }

                // Valida si la nómina fue contabilizada
                objGenerico.Query.Remove(0, objGenerico.Query.Length);
                // A receipt on this contract and date with NUMCOM above zero is taken as already
                // posted to accounting.
                objGenerico.Query.Append("SELECT RECI_NUM, NUMCOM FROM SNRECIBO WHERE CO_CONT = '" +
                    EscaparSql(objContrato.Pk_Co_Cont) + "' AND FEC_EMIS = " +
                    GeneralBOMetodos.ObtenerFechaSql(objCerrar.DtFecha_Fin) + " AND NUMCOM > 0");
                ds = objGenerico.ObtenerDataset();
                if (ds.Tables.Count > 0)
                {
                    var dtRecibo = ds.Tables[0];
                    // Only the first matching row's number appears in the message, even when
                    // several receipts match.
                    if (dtRecibo.Rows.Count > 0)
                    {
                        // Stops the reopening; nothing is written, because validation runs before
                        // the transaction.
                        throw new DrararaBusinessException("CerrarNominaBPC", "No se puede re-abrir la nómina porque fue contabilizada. Contabilización Nº: " + dtRecibo.Rows[0]["NUMCOM"].ToString() + ".", 5002);
                    }
                }

                // Valida si la nómina fue transferida
                objGenerico.Query.Remove(0, objGenerico.Query.Length);
                // A row in SNINTEGR with PROCESADA = 1 for this contract and payroll date is taken
                // as an already transferred payroll.
                objGenerico.Query.Append("SELECT INTE_NUM FROM SNINTEGR WHERE CO_CONT = '" +
                    EscaparSql(objContrato.Pk_Co_Cont) + "' AND FEC_NOMI = " + 
                    GeneralBOMetodos.ObtenerFechaSql(objCerrar.DtFecha_Fin) + " AND PROCESADA = 1");
                ds = objGenerico.ObtenerDataset();
                if (ds.Tables.Count > 0)
                {
                    var dtRecibo = ds.Tables[0];
                    if (dtRecibo.Rows.Count > 0)
                    {
                        // This exception also carries the "SE10AUT005" code, like the
                        // inactive-worker check with "SE10AUT002", and its numeric code is 5003.
                        throw new DrararaBusinessException("CerrarNominaBPC", "No se puede re-abrir la nómina porque fue transferida a administrativo. Transferencia Nº: " + dtRecibo.Rows[0]["INTE_NUM"].ToString() + ".", "SE10AUT005", 5003);
                    }
                }

            }
            else
            {
                objGenerico.Query.Remove(0, objGenerico.Query.Length);
                // When not reopening, the check requires a generated payroll to exist for the
                // contract on the closing date.
                objGenerico.Query.Append("SELECT dbo.NomiGenExiste(" + GeneralBOMetodos.ObtenerFechaSql(objCerrar.DtFecha_Fin) + ",'" +
                               EscaparSql(objContrato.Pk_Co_Cont) + "') as Existe");
                ds = objGenerico.ObtenerDataset();
                if (ds.Tables.Count > 0)
                {
                    DataTable dTbl = ds.Tables[0];
                    // A false Existe rejects the close; a missing table or row lets it proceed.
                    if (dTbl.Rows.Count > 0 && !(bool)dTbl.Rows[0]["Existe"])
                    {
                        // Same message as the first check but with code 5002, so the count check
                        // and this check cannot be told apart by message alone.
                        throw new DrararaBusinessException("CerrarNominaBPC", "La nómina del contrato seleccionado no ha sido generada.", 5002);
                    }
                }
            }
        }
    }
}
