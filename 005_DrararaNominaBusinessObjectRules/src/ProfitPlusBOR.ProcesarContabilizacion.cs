/*
 * Turns processed payroll receipts into journal vouchers in the accounting system. Procesar loads
 * the receipts and two rule tables. For each receipt it loads the worker, location, department and
 * contract, runs each NOME rule once and each NOMR rule once per payroll line, and turns every
 * applied rule into one voucher row per cost-centre share. Rows can be merged under
 * AgrupaTrabajador or AgrupaGlobal keys. A voucher is saved inside a transaction scope after the
 * last receipt or, with vouchers by date, whenever the next receipt's date changes. Any failure on
 * a receipt is rethrown with code 3002 and ends the run.
 */
namespace Drarara.Nomina.BusinessObjectRules
{
    #region Using a Directivas
    using System;
    using System.Collections;
    using System.Data;
    using System.Configuration;
    using System.IO;
    using System.Text;
    using System.Transactions;

    using Drarara.BusinessObject;
    using Drarara.Nomina.BusinessObject;
    using Drarara.Exceptions.Business;
    using GeneralBO = Drarara.Nomina.BusinessObject.GeneralBO;
    using GeneralBOMetodos = Drarara.Nomina.BusinessObject.GeneralBOMetodos;
    using ContabilizacionBO = Drarara.Nomina.BusinessObject.ContabilizacionBO;
    using ParametrosEmpresaBO = Drarara.Nomina.BusinessObject.ParametrosEmpresaBO;
    using DataBaseBO = Drarara.Nomina.BusinessObject.DataBaseBO;
    using BaseBO = Drarara.Nomina.BusinessObject.BaseBO;
    using GenericoBO = Drarara.Nomina.BusinessObject.GenericoBO;
    using DrararaTokenBOXml = Drarara.BusinessObject.DrararaTokenBOXml;
    using PK_ParametrosEmpresaBO = Drarara.Nomina.BusinessObject.PK_ParametrosEmpresaBO;
    using ParametroSql = Drarara.Nomina.BusinessObject.ParametroSql;
    #endregion

    /// <summary>
    /// Regla de negocio que maneja el proceso de integración especifico para el módulo ProfitPlus.
    /// </summary>
    public static partial class ProfitPlusBOR
    {
        #region Estructuras
        /// <summary>
        /// Hash key for merging voucher rows in the global grouping modes. Procesar always leaves
        /// Co_Trab empty and fills Co_Centro or Co_CtaGasto only when the criterion groups by them,
        /// so rows merge when account, column and the selected dimensions match. As a struct it
        /// compares by field values inside the Hashtable, so two keys built separately from the
        /// same codes find the same stored row.
        /// </summary>
        [Serializable]
        public struct AgrupaGlobal
        {
            #region Campos
            /// <summary>
            /// Refernecia al codigo del trabajador.
            /// </summary>
            private string _Co_Trab;
            /// <summary>
            /// Referencia al codigo de la cuenta contable.
            /// </summary>
            private string _Co_Cuenta;
            /// <summary>
            /// Referencia al codigo del centro de costo.
            /// </summary>
            private string _Co_Centro;
            /// <summary>
            /// Referencia al codigo de la cuenta de gasto.
            /// </summary>
            private string _Co_CtaGasto;
            /// <summary>
            /// Referencia a la columna del comprobante en la que se aplicó el monto.
            /// </summary>
            private string _Columna;
            #endregion

            #region Propiedades
            /// <summary>
            /// Always set to an empty string by Procesar, so it never separates global groups.
            /// </summary>
            public string Co_Trab
            {
                get { return _Co_Trab; }
                set { _Co_Trab = value; }
            }
            /// <summary>
            /// Copied from the row's Co_Cue after SCo_Cue has filled it, rather than straight from
            /// the rule's account string.
            /// </summary>
            public string Co_Cuenta
            {
                get { return _Co_Cuenta; }
                set { _Co_Cuenta = value; }
            }
            /// <summary>
            /// Holds the cost-centre code of the distribution share only for the CntrCostos and
            /// GlobalCostosGastos criteria; it is empty for the other global criteria.
            /// </summary>
            public string Co_Centro
            {
                get { return _Co_Centro; }
                set { _Co_Centro = value; }
            }
            /// <summary>
            /// Holds the expense account only for the CtaGastos and GlobalCostosGastos criteria;
            /// empty otherwise.
            /// </summary>
            public string Co_CtaGasto
            {
                get { return _Co_CtaGasto; }
                set { _Co_CtaGasto = value; }
            }
            /// <summary>
            /// "D" when the row has a non-zero debit amount, otherwise "H", so debits and credits
            /// to the same account stay in separate groups.
            /// </summary>
            public string Columna
            {
                get { return _Columna; }
                set { _Columna = value; }
            }
            #endregion
        }

        /// <summary>
        /// Hash key for merging voucher rows when grouping by worker: one merged row per worker
        /// code, account and column. In this mode the row description is replaced by the worker's
        /// name and code, so the rule's own description is not kept.
        /// </summary>
        [Serializable]
        public struct AgrupaTrabajador
        {
            #region Campos
            /// <summary>
            /// Refernecia al codigo del trabajador.
            /// </summary>
            private string _Co_Trab;
            /// <summary>
            /// Referencia al codigo de la cuenta contable.
            /// </summary>
            private string _Co_Cuenta;
            /// <summary>
            /// Referencia a la columna del comprobante en la que se aplicó el monto.
            /// </summary>
            private string _Columna;
            #endregion

            #region Propiedades
            /// <summary>
            /// Taken from the receipt's Cod_Emp, so all receipts of one worker within the same
            /// voucher feed the same groups.
            /// </summary>
            public string Co_Trab
            {
                get { return _Co_Trab; }
                set { _Co_Trab = value; }
            }
            /// <summary>
            /// Set from the row's Co_Cue as filled by SCo_Cue.
            /// </summary>
            public string Co_Cuenta
            {
                get { return _Co_Cuenta; }
                set { _Co_Cuenta = value; }
            }
            /// <summary>
            /// "D" for a non-zero debit, otherwise "H"; a share that computes to zero therefore
            /// lands in the H group.
            /// </summary>
            public string Columna
            {
                get { return _Columna; }
                set { _Columna = value; }
            }
            #endregion
        }
        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Método que realiza la integración de la information de recibos de nomina con el modulo ProfitPlus para generar un Comprobante Diario.
        /// </summary>
        /// <param name="objContabilizacion">Referencia al objeto de integración a procesar.</param>
        /// <param name="ObjDrararaTokenBO">Toquen del usuario logueado</param>
        /// <returns>Devuelve un valor que indica si el proceso fue cumplido satisfactoriamente.</returns>
        public static Boolean Procesar(ContabilizacionBO objContabilizacion, Drarara.Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            #region Variables
            // Each run starts with an empty _Cuentas dictionary, so account data kept there by
            // other members of this class does not carry over from a previous call.
            _Cuentas = new System.Collections.Generic.Dictionary<String, CuentaContableBO>();
            // Ult has two roles. It holds the last account whose auxiliary flags were loaded, so
            // those flags are re-read only when the account changes. During saving it holds the
            // marker "SAVECONTABILIDAD", which the catch block uses to word its message.
            String Ult = String.Empty;
            // objContModificable receives the dates and number of each saved voucher, while
            // objContabilizacion keeps the run's settings and is cloned again after each dated
            // voucher.
            ContabilizacionBO objContModificable = new ContabilizacionBO();
            objContModificable = (ContabilizacionBO)objContabilizacion.Clonar();
            // A null table skips all processing and ends in the exception at the bottom. Row order
            // matters: the worker, location, department and contract caches and the date-change
            // test both compare neighbouring rows.
            DataTable TablaRecibos = ObtenerRecibos(objContabilizacion, ObjDrararaTokenBO);
            // Receipts to be stamped with the saved voucher's number and date; filled only when
            // Marcar is set and replaced by an empty list after each dated voucher.
            System.ComponentModel.BindingList<ReciboBO> RecibosMarcar = new System.ComponentModel.BindingList<ReciboBO>();
            int i = 0;
            // RecConsecutivos is the receipt count used by the end-of-voucher test;
            // RenglonComprobante numbers rows within the current voucher from 1 and returns to 0
            // after each save.
            int RecConsecutivos = 0,
                RenglonComprobante = 0;
            String tipoAuxiliar = string.Empty;
            String regla = string.Empty;
            // Flags of the current account: man_aux decides whether rows get an auxiliary code,
            // and isAddAdi with add_aux decide the additional code. They persist across rules and
            // receipts and are refreshed only when the account differs from Ult.
            Boolean man_aux = false;
            Boolean nuevoComp = false;
            Object tempManAux = null;
            Boolean isAddAdi = false;
            String add_aux = string.Empty;
            Object[] tempAddAux = null;
            // Emission date of the receipt processed last; it becomes the date of each dated
            // voucher, the Hasta date of a single voucher and, with Act_Ultf, the company's last
            // integration date.
            DateTime Feccom = new DateTime();
            Hashtable lstReglasNomina = ObtenerListaReglas(objContabilizacion, ObjDrararaTokenBO, "NOME"); // variable donde se almacenan todas las reglas de nómina
            // NOMR rules run once per payroll line of every receipt. In both tables the key is the
            // rule code and the value is a string: "1" sends the amount to the debit column, any
            // other value to the credit column.
            Hashtable lstReglasRecibo = ObtenerListaReglas(objContabilizacion, ObjDrararaTokenBO, "NOMR");
            // The token sits in a static field of BaseBO for the whole run and is set to null just
            // before the method returns true.
            BaseBO.objDrararaTokenBO = ObjDrararaTokenBO;
            // The connection test runs once per call, after the receipts and both rule tables have
            // already been read.
            new GenericoBO() { TokenActual = ObjDrararaTokenBO }.TestConexion(1);
            #endregion

            #region Proceso de grabación
            // All voucher generation happens inside this branch; the else branch only throws.
            if (TablaRecibos != null)
            {
                // Progress total: the sum of the num column over all receipts times the number of
                // NOMR rules, plus one step per receipt for each NOME rule. For example, 3
                // receipts whose num values add to 10, with 4 NOMR and 2 NOME rules, give 10 × 4 +
                // 3 × 2 = 46.
                long numContabilizar = (long)TablaRecibos.Compute("sum(num)", null) * lstReglasRecibo.Count;
                numContabilizar += TablaRecibos.Rows.Count * lstReglasNomina.Count;
                long numRegistros = 1;
                // Collects rows until it is saved; with Compxfec a new voucher object replaces it
                // after each save.
                ComprobanteDiarioBO objDiario = new ComprobanteDiarioBO();
                // Prefix for auxiliary codes: with Auxiliar_Nom worker E01 gets auxiliary "OE01",
                // otherwise "TE01". The prefix is used only on accounts whose man_aux flag is set.
                tipoAuxiliar = objContabilizacion.Auxiliar_Nom ? "O" : "T";


                #region Validar licencia y servidor de contabilidad
                // One GenericoBO serves both par_emp queries; TokenActual and Query are reassigned
                // before each ObtenerDataset call.
                GenericoBO objGeneric = new GenericoBO();
                objGeneric.TokenActual = ObjDrararaTokenBO;
                // objToken is the accounting-side token. It is passed to SCo_Cue when each row's
                // account is set and to the accounting service clients, while ObjDrararaTokenBO
                // keeps serving the payroll side.
                Drarara.BusinessObject.DrararaTokenBO objToken = objGeneric.CrearTokenContab();
                // The edition check is skipped when Serial is "2.0". Otherwise a Corporativa
                // payroll token together with a Profesional accounting token stops the run before
                // any receipt is processed.
                if (!objContabilizacion.Serial.Equals("2.0"))
                {
                    if (objToken.TipoLicencia == Drarara.BusinessObject.GeneralBO.TipoLicencia.Profesional && ObjDrararaTokenBO.TipoLicencia == GeneralBO.TipoLicencia.Corporativa)
                    {
                        throw new Exception("La edición de Nómina que posee no es compatible con la edición de Contabilidad que desea integrar");
                    }
                }


                objGeneric.TokenActual = ObjDrararaTokenBO;
                // Reads the company's accounting web server address from par_emp. When a row
                // exists and the value is not NULL it is trimmed and written into the
                // UrlServidorWebContab app setting, so later reads of that setting in this process
                // see it; otherwise the configured value stays.
                objGeneric.Query = new StringBuilder("Select urlservidorweb_cont from par_emp");
                DataTable dt = objGeneric.ObtenerDataset().Tables[0];

                if (dt.Rows.Count > 0 && !(dt.Rows[0]["urlservidorweb_cont"] is System.DBNull))
                {
                    ConfigurationManager.AppSettings.Set("UrlServidorWebContab", dt.Rows[0]["urlservidorweb_cont"].ToString().Trim());
                }
                #endregion

                // Per-run caches: lstCuenta4 maps grouping keys to the merged voucher row,
                // lstCuenta2 maps an account to its man_aux flag, and lstCuenta3 maps an account
                // to an object array holding the additional-code flag and value. Only lstCuenta4
                // is ever replaced, and only after a dated voucher is saved.
                Hashtable lstCuenta4 = new Hashtable();
                Hashtable lstCuenta2 = new Hashtable();
                Hashtable lstCuenta3 = new Hashtable();
                RecConsecutivos = TablaRecibos.Rows.Count;
                string cuentaAjuste = string.Empty;

                #region Cargar auxiliar y centro de ajuste por diferencia
                // With Ajustexdif the adjustment account is read up front from the first par_emp
                // row, so it is at hand when a voucher turns out unbalanced at save time.
                if (objContabilizacion.Ajustexdif)
                {
                    objGeneric.TokenActual = ObjDrararaTokenBO;
                    objGeneric.Query = new StringBuilder("Select co_cue_aju from par_emp");
                    DataTable datos = objGeneric.ObtenerDataset().Tables[0];
                    cuentaAjuste = datos.Rows[0]["co_cue_aju"].ToString();
                    if (cuentaAjuste == null)
                        throw new Exception("No se ha definido en parámetros de empresa la cuenta de ajuste por diferencia");
                }
                #endregion

                #region resto
                // Codes of the worker, location, department and contract loaded last. When the
                // next receipt carries the same code, after trimming trailing spaces, the loaded
                // object is reused; receipts of workers E01, E01, E02 in that order cause two
                // worker lookups. An empty code always triggers a lookup.
                string emp = String.Empty; //CODIGO DEL EMPLEADO DEL RECIBO =DataRow("cod_emp")
                string cod_ubi = String.Empty;
                string cod_dep = String.Empty;
                string cod_con = String.Empty;


                // variables BO para utilizar en el constructor
                TrabajadorBO objTra = null;
                UbicacionBO objUbicacion = null;
                DepartamentoBO objDepartamento = null;
                ContratoBO objContrato = null;    
                #endregion

                // Accounts already confirmed by ValidarCuenta. Each distinct account is checked
                // against accounting once per run, and an account not found there stops the run.
                Hashtable lstCuentas = new Hashtable();
                // Each receipt is handled inside its own try block, and any exception becomes a
                // 3002 business exception, so the first failing receipt ends the run. Vouchers
                // whose transaction scopes were already completed for earlier dates are not undone
                // by that.
                foreach (DataRow recibo in TablaRecibos.Rows)
                {
                    regla = String.Empty;
                    String reglaCodigo2 = String.Empty;
                    // regla and prop name the rule and the stage being evaluated, and the catch
                    // block quotes them. prop is emptied for every receipt, so a failure before
                    // the first rule call, such as a missing worker, gets the generic message.
                    String prop = String.Empty;
                    // Worker's full name, used only for the row description in Trabajador
                    // grouping.
                    String strNombreComp = recibo["nombre_completo"].ToString();
                    try
                    {

                        #region Obtener referencias a los objetos hijos
                        ReciboBO objRecB = new ReciboBO();
                        // Only the receipt number is read from the table row; the full receipt is
                        // loaded by key and Calcular runs on it before its emission date, branch,
                        // contract and lines are used.
                        objRecB.Pk_Reci_Num = Int32.Parse(recibo["reci_num"].ToString());
                        objRecB = ObtenerObjeto<PK_ReciboBO, ReciboBO>(new PK_ReciboBO(objRecB), ObjDrararaTokenBO);
                        objRecB.Calcular();
                        Boolean buscarTra = true;

                        #region Trabajador 
                        if (!String.IsNullOrEmpty(emp) && emp.Equals(recibo["cod_emp"].ToString().TrimEnd()))
                        {
                            buscarTra = false;
                        }
                        if (buscarTra)
                        {
                            objTra = new TrabajadorBO();
                            objTra.Pk_Cod_Emp = recibo["cod_emp"].ToString();
                            objTra = ObtenerObjeto<PK_TrabajadorBO, TrabajadorBO>(new PK_TrabajadorBO(objTra), ObjDrararaTokenBO);
                            // The trimmed key of the loaded worker becomes the comparison value
                            // for the next receipt.
                            emp = objTra.Pk_Cod_Emp.TrimEnd();
                        }
                        #endregion

                        #region Ubicación
                        Boolean buscarUbicacion = true;
                        if (!String.IsNullOrEmpty(cod_ubi) && cod_ubi.Equals(recibo["co_ubicacion"].ToString().TrimEnd()))
                        {
                            buscarUbicacion = false;
                        }
                        if (buscarUbicacion)
                        {
                            objUbicacion = new UbicacionBO();
                            objUbicacion.Pk_Co_Ubicacion = recibo["co_ubicacion"].ToString();
                            objUbicacion = ObtenerObjeto<PK_UbicacionBO, UbicacionBO>(new PK_UbicacionBO(objUbicacion), ObjDrararaTokenBO);
                            // Same caching as for the worker: the trimmed key is kept for
                            // comparison with the next receipt's co_ubicacion.
                            cod_ubi = objUbicacion.Pk_Co_Ubicacion.TrimEnd();
                        }
                        #endregion

                        #region Departamento

                        Boolean buscarDepartamento = true;
                        if (!String.IsNullOrEmpty(cod_dep) && cod_dep.Equals(recibo["co_depart"].ToString().TrimEnd()))
                        {
                            buscarDepartamento = false;
                        }
                        if (buscarDepartamento)
                        {
                            objDepartamento = new DepartamentoBO();
                            objDepartamento.Pk_Co_Depart = recibo["co_depart"].ToString();
                            objDepartamento = ObtenerObjeto<PK_DepartamentoBO, DepartamentoBO>(new PK_DepartamentoBO(objDepartamento), ObjDrararaTokenBO);
                            cod_dep = objDepartamento.Pk_Co_Depart.TrimEnd();
                        }


                        #endregion

                        #region Contrato
                        Boolean buscarContrato = true;
                        if (!String.IsNullOrEmpty(cod_con) && cod_con.Equals(recibo["co_cont"].ToString().TrimEnd()))
                        {
                            buscarContrato = false;
                        }
                        if (buscarContrato)
                        {
                            objContrato = new ContratoBO();
                            objContrato.Pk_Co_Cont = recibo["co_cont"].ToString();
                            objContrato = ObtenerObjeto<PK_ContratoBO, ContratoBO>(new PK_ContratoBO(objContrato), ObjDrararaTokenBO);
                            cod_con = objContrato.Pk_Co_Cont.TrimEnd();
                        }
                        #endregion                        
                        #endregion

                        // Overwritten by every receipt, so at save time it holds the emission date
                        // of the last receipt in the voucher.
                        Feccom = objRecB.Fec_Emis;
                        // The receipt is queued for stamping even when none of the rules apply to
                        // it.
                        if (objContabilizacion.Marcar)
                        {
                            RecibosMarcar.Add(objRecB);
                        }
                        // Progress is reported only when a handler is attached, with a null second
                        // argument.
                        if (!object.Equals(ProcesoEjecutandose, null))
                        {
                            ProcesoEjecutandose(new EstadoProcesoBO(objContabilizacion.IdProceso, Convert.ToInt32(numRegistros), Convert.ToInt32(numContabilizar), "Procesando recibo " + recibo["reci_num"].ToString().Trim() + "."), null);
                        }
                        // Reassigned on every receipt so the static token is set while the rules
                        // run.
                        BaseBO.objDrararaTokenBO = ObjDrararaTokenBO;


                        #region Llamando a las reglas
                        // NOME rules run once per receipt. They receive a fresh NominaBO and a new
                        // ConceptoBO object in place of a payroll line, plus the receipt, worker,
                        // location, department and contract. A Hashtable enumerates its keys in no
                        // defined order, so rules run, and rows are numbered, in hash order.
                        foreach (object llaveRegla in lstReglasNomina.Keys)
                        {
                            // One progress step per rule evaluated, whether or not the rule
                            // applies.
                            numRegistros++;
                            reglaCodigo2 = (String)lstReglasNomina[llaveRegla];
                            regla = llaveRegla.ToString().TrimEnd();
                            ParametrosConstructorBO parametrosConstructor = new ParametrosConstructorBO(llaveRegla.ToString().TrimEnd(),
                                                                                                        new NominaBO().ObjetoNomina(),
                                                                                                        objRecB.ObjetoUsuario(),
                                                                                                        new ConceptoBO().ObjetoConcepto,
                                                                                                        new Drarara.Nomina.Objeto.Usuario.Funciones.FuncionesBase(ObjDrararaTokenBO),
                                                                                                        objTra.ObjetoUsuario(),
                                                                                                        objUbicacion.ObjetoUsuario(),
                                                                                                        objDepartamento.ObjetoDepartamento(),
                                                                                                        objContrato.ObjetoContrato()
                                                                                                        );
                            //Se crea la instancia de la regla de negocio y se invoca su metodo para inicializar sus propiedades
                            object Instancia = EnsambladoBOR.CrearInstancia("ReglaIntegracionBase", null, false, true, ObjDrararaTokenBO);
                            // InicializarValores is invoked on a ReglaIntegracionBase instance
                            // with the constructor parameters; the rule class, named R_ plus the
                            // trimmed code, is created afterwards with no arguments and all later
                            // stage methods are invoked on it. A rule class that cannot be created
                            // stops the run with code 3001.
                            EnsambladoBOR.InvocarMetodo("InicializarValores", parametrosConstructor.ObtenerParametrosReglaInt(), Instancia);
                            object InstanciaRegla = EnsambladoBOR.CrearInstancia("R_" + llaveRegla.ToString().TrimEnd(), null, false, true, ObjDrararaTokenBO);
                            if (Object.ReferenceEquals(InstanciaRegla, null))
                            {
                                throw new DrararaBusinessException("ContabilizacionBOR", "No se encontró la regla de integración: " + llaveRegla.ToString().TrimEnd() + ".", 3001);
                            }
                            // prop is set before each reflective call, so an exception inside that
                            // call is reported with the name of the stage that failed.
                            prop = "Aplicar";   //llama la instancia                      

                            // A rule whose Aplicar returns false adds nothing for this receipt,
                            // and none of its other methods are called.
                            if ((Boolean)EnsambladoBOR.InvocarMetodo("Aplicar", InstanciaRegla))
                            {
                                #region Cuenta Contable
                                prop = "CuentaContable";
                                // An empty account stops the run with code 3006; a new account is
                                // validated once and then remembered in lstCuentas.
                                String cuCu = (String)EnsambladoBOR.InvocarMetodo("CuentaContable", InstanciaRegla);
                                if (String.IsNullOrEmpty(cuCu))
                                {
                                    throw new DrararaBusinessException("ContabilizacionBOR", "La regla no genera cuenta contable.", 3006);
                                }
                                else
                                {

                                    #region validar contabilidad

                                    if (!lstCuentas.ContainsKey(cuCu))
                                    {
                                        if (!ValidarCuenta(cuCu, ObjDrararaTokenBO))
                                        {
                                            throw new DrararaBusinessException("ContabilizacionBOR", "La regla genera la cuenta contable " + cuCu + " la cual no está asociada en Contabilidad", 3006);
                                        }
                                        else
                                        {
                                            lstCuentas.Add(cuCu, String.Empty);
                                        }
                                    }
                                    #endregion

                                    // Auxiliary and additional-code flags are loaded only when the
                                    // account differs from the one before. Each lookup is also
                                    // cached per account, so ObtenerMan_AuxCuenta and
                                    // ObtenerMan_AdiCuenta run at most once per account per run.
                                    if (cuCu != Ult)
                                    {
                                        Ult = cuCu;

                                        tempManAux = lstCuenta2[cuCu];
                                        if (tempManAux != null)
                                        {
                                            man_aux = (Boolean)tempManAux;
                                        }
                                        else
                                        {
                                            man_aux = ObtenerMan_AuxCuenta(cuCu, ObjDrararaTokenBO);
                                            lstCuenta2.Add(cuCu, man_aux);
                                        }
                                        // The cached entry is the object array itself: index 0 is
                                        // the bool flag and index 1 the additional code.
                                        tempAddAux = (object[])lstCuenta3[cuCu];
                                        if (tempAddAux != null)
                                        {
                                            isAddAdi = (Boolean)tempAddAux[0];
                                            add_aux = (String)tempAddAux[1];
                                        }
                                        else
                                        {
                                            tempAddAux = ObtenerMan_AdiCuenta(cuCu, ObjDrararaTokenBO);
                                            isAddAdi = (Boolean)tempAddAux[0];
                                            add_aux = (String)tempAddAux[1];
                                            lstCuenta3.Add(cuCu, tempAddAux);
                                        }
                                    }
                                }
                                #endregion

                                #region Centros de Costo
                                prop = "DistribucionCentros";

                                // Only Ninguno, CntrCostos and GlobalCostosGastos take the rule's
                                // own distribution, which must be non-empty (code 3006). Every
                                // other criterion sends the whole amount to the account's default
                                // cost centre, written in the same bracket form so the parsing
                                // below treats both alike.
                                String distribucionCentros;
                                // para poder agrupar por centros de costo o cuentas de gasto, necesito separar el centro de costo de la cuenta de gasto
                                if (objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Ninguno || objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.CntrCostos ||
                                    objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.GlobalCostosGastos)
                                {
                                    distribucionCentros = (string)EnsambladoBOR.InvocarMetodo("DistribucionCentros", InstanciaRegla);
                                    if (string.IsNullOrEmpty(distribucionCentros))
                                    {
                                        throw new DrararaBusinessException("ContabilizacionBOR", "La regla no genera centro de costo.", 3006);
                                    }
                                }
                                else
                                {
                                    // An account whose default Co_Cen is CC01 gives "[CC01;100]",
                                    // one share carrying the full amount.
                                    distribucionCentros = "[" + ObtenerCuenta(cuCu, ObjDrararaTokenBO).Co_Cen + ";100]";
                                }

                                if (cuCu != Ult)
                                {
                                    Ult = cuCu;
                                    tempManAux = lstCuenta2[cuCu];
                                    if (tempManAux != null)
                                    {
                                        man_aux = (Boolean)tempManAux;
                                    }
                                    else
                                    {
                                        man_aux = ObtenerMan_AuxCuenta(cuCu, ObjDrararaTokenBO);
                                        lstCuenta2.Add(cuCu, man_aux);
                                    }
                                }
                                #endregion

                                #region Cuentas de Gasto
                                // An empty expense account from the rule is accepted, unlike an
                                // empty account or an empty distribution.
                                prop = "CuentaGasto";
                                String cuentaGasto;
                                if (objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Ninguno || objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.CtaGastos ||
                                    objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.GlobalCostosGastos)
                                {
                                    cuentaGasto = (string)EnsambladoBOR.InvocarMetodo("CuentaGasto", InstanciaRegla);    // si las cuentas de gasto van agrupadas, les toma en cuenta la agrupación
                                }
                                else
                                {
                                    cuentaGasto = ObtenerCuenta(cuCu, ObjDrararaTokenBO).Co_Gas;                       // de lo contrario toma la cuenta de gasto de la cuenta contable
                                }
                                #endregion

                                #region Calculo  Descripción y Monto
                                prop = "Descripcion";
                                // Description and amount are read last. The amount's sign is
                                // dropped below, so the debit or credit column comes only from the
                                // rule's table value.
                                String descripcion = (String)EnsambladoBOR.InvocarMetodo("Descripcion", InstanciaRegla);
                                prop = "Monto";
                                Decimal monto = (Decimal)EnsambladoBOR.InvocarMetodo("Monto", InstanciaRegla);
                                #endregion

                                // Splits the distribution into cost-centre shares. For
                                // "[C1;60][C2;40]", removing "[" gives "C1;60]C2;40]" and
                                // splitting on "]" gives "C1;60", "C2;40" and a trailing empty
                                // entry, which the blank check skips. Each remaining share becomes
                                // its own voucher row.
                                string[] split1 = distribucionCentros.Replace("[", "").Split(']');

                                for (int d = 0; d < split1.Length; d++)
                                {
                                    if (!String.IsNullOrEmpty(split1[d].Trim()))
                                    {
                                        string[] split2 = split1[d].Split(';');
                                        ComprobanteDiarioRenglonBO objDiarioRen = new ComprobanteDiarioRenglonBO();

                                        // The account is set through SCo_Cue with the accounting
                                        // token; the grouping keys later read Co_Cue back from the
                                        // row.
                                        objDiarioRen.SCo_Cue(cuCu, objToken, true);
                                        objDiarioRen.Cu_Gasto = cuentaGasto;
                                        objDiarioRen.Regla = llaveRegla.ToString().Trim();
                                        // Rows point back to the receipt by number, with document
                                        // type NOMI and the receipt's emission date, branch and
                                        // contract.
                                        objDiarioRen.Doc_Ref = objRecB.Pk_Reci_Num.ToString().Trim();
                                        objDiarioRen.Tipo_Doc = "NOMI";
                                        objDiarioRen.Fec_Doc = objRecB.Fec_Emis;
                                        objDiarioRen.Co_Sucu = objRecB.Cod_Suc;
                                        objDiarioRen.Co_Cont = objRecB.Co_Cont;

                                        // The auxiliary and additional codes come from the flags
                                        // loaded for this row's account, since Ult was just
                                        // updated to it.
                                        if (man_aux)
                                            objDiarioRen.Co_Aux = tipoAuxiliar + objRecB.Cod_Emp;
                                        else
                                            objDiarioRen.Co_Aux = "";

                                        if (isAddAdi)
                                        {
                                            objDiarioRen.Co_Adi = add_aux;
                                        }
                                        else
                                        {
                                            objDiarioRen.Co_Adi = "";
                                        }
                                        // Each share must split into exactly two parts, centre and
                                        // percentage; anything else stops the run with code 3000.
                                        if (split2.Length == 2)
                                        {
                                            // Percentages are parsed with a dot as decimal
                                            // separator and no group separator, so "33.33" reads
                                            // as 33.33 whatever the machine's regional settings.
                                            System.Globalization.CultureInfo cu = new System.Globalization.CultureInfo("ES-VE");
                                            cu.NumberFormat.NumberDecimalSeparator = ".";
                                            cu.NumberFormat.NumberGroupSeparator = String.Empty;
                                            cu.NumberFormat.NumberDecimalDigits = 2;
                                            // Each share is |monto × percentage / 100| rounded to
                                            // 2 decimals. With monto -1000 and shares of 60 and 40
                                            // the rows get 600.00 and 400.00; rule value "1" puts
                                            // them in Monto_D, any other value in Monto_H.
                                            if (reglaCodigo2.Equals("1"))
                                            {
                                                objDiarioRen.Monto_D = Math.Round(Math.Abs(monto * Decimal.Parse(split2[1], cu) / 100), 2);
                                            }
                                            else
                                            {
                                                objDiarioRen.Monto_H = Math.Round(Math.Abs(monto * Decimal.Parse(split2[1], cu) / 100), 2);
                                            }
                                            objDiarioRen.Descri = descripcion;
                                            // The centre code is stored as written in the share,
                                            // without trimming.
                                            objDiarioRen.Co_Cen = split2[0];
                                        }
                                        else
                                        {
                                            throw new DrararaBusinessException("ContabilizacionBOR", "Para el renglon el recibo " + recibo["reci_num"].ToString() +
                                                                                                     ". Aplicando regla #" + llaveRegla.ToString() +
                                                                                                     ". No se definió el centro de costo.", 3000);
                                        }
                                        // Without grouping every share becomes a new numbered row.
                                        // With grouping the share is merged into the row stored
                                        // under its key in lstCuenta4, and only the first row per
                                        // key is numbered and added to the voucher.
                                        if (objContabilizacion.Agrupam != GeneralBO.CriterioAgrupacion.Ninguno)
                                        {
                                            AgrupaTrabajador llaveAgrupa = new AgrupaTrabajador();
                                            AgrupaGlobal llaveAgrupaGlobal = new AgrupaGlobal();

                                            if (objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Trabajador)
                                            {
                                                // Worker grouping keys by worker, account and
                                                // column, and labels the row with the worker's name
                                                // and code.
                                                objDiarioRen.Descri = "Trab: " + strNombreComp + " / Cód: " + objRecB.Cod_Emp;
                                                llaveAgrupa.Co_Trab = objRecB.Cod_Emp;
                                                llaveAgrupa.Co_Cuenta = objDiarioRen.Co_Cue;
                                                if (objDiarioRen.Monto_D != 0)
                                                {
                                                    llaveAgrupa.Columna = "D";
                                                }
                                                else
                                                {
                                                    llaveAgrupa.Columna = "H";
                                                }
                                            }
                                            else
                                            {
                                                // Global modes clear the description, because one
                                                // merged row can carry amounts from many receipts
                                                // and rules.
                                                objDiarioRen.Descri = string.Empty;
                                                llaveAgrupaGlobal.Co_Trab = string.Empty;
                                                llaveAgrupaGlobal.Co_Cuenta = objDiarioRen.Co_Cue;
                                                llaveAgrupaGlobal.Co_Centro = objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.CntrCostos || objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.GlobalCostosGastos 
                                                                                ? split1[d].Split(';')[0] 
                                                                                : string.Empty;
                                                llaveAgrupaGlobal.Co_CtaGasto = objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.CtaGastos || objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.GlobalCostosGastos ? cuentaGasto : string.Empty;
                                                // A share that computes to 0 leaves Monto_D at 0 and
                                                // therefore falls in the H group, even for a debit
                                                // rule.
                                                if (objDiarioRen.Monto_D != 0)
                                                {
                                                    llaveAgrupaGlobal.Columna = "D";
                                                }
                                                else
                                                {
                                                    llaveAgrupaGlobal.Columna = "H";
                                                }
                                            }
                                            // Only the key matching the criterion was filled; the
                                            // Hashtable returns null when that key has not been
                                            // seen yet.
                                            ComprobanteDiarioRenglonBO objCollAgrupa = objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Trabajador ? (ComprobanteDiarioRenglonBO)lstCuenta4[llaveAgrupa] : (ComprobanteDiarioRenglonBO)lstCuenta4[llaveAgrupaGlobal];

                                            #region Agrupar los renglones
                                            // Merging adds the new share's amount into the stored
                                            // row and drops the new row object. Debit shares add
                                            // only to Monto_D and credit shares only to Monto_H,
                                            // and the key's column keeps the two apart.
                                            if (objCollAgrupa != null)
                                            {
                                                if (objDiarioRen.Monto_D != 0)
                                                {
                                                    objCollAgrupa.Monto_D += objDiarioRen.Monto_D;
                                                }
                                                else
                                                {
                                                    objCollAgrupa.Monto_H += objDiarioRen.Monto_H;
                                                }

                                                if (objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Trabajador)
                                                {
                                                    lstCuenta4[llaveAgrupa] = objCollAgrupa;
                                                }
                                                else
                                                {
                                                    lstCuenta4[llaveAgrupaGlobal] = objCollAgrupa;
                                                }
                                            }
                                            else
                                            {
                                                // si no ha sido agregado el renglón, entonces lo agrega
                                                if (objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Trabajador)
                                                {
                                                    // The first row for a key becomes the group's
                                                    // accumulator and is added to the voucher with the
                                                    // next row number.
                                                    lstCuenta4.Add(llaveAgrupa, objDiarioRen);
                                                }
                                                else
                                                {
                                                    lstCuenta4.Add(llaveAgrupaGlobal, objDiarioRen);
                                                }
                                                RenglonComprobante++;
                                                objDiario.Agregar_ListaRenglones(RenglonComprobante, objDiarioRen);
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            // Without grouping, row numbers simply follow the
                                            // order in which shares are produced.
                                            RenglonComprobante++;
                                            objDiario.Agregar_ListaRenglones(RenglonComprobante, objDiarioRen);
                                        }

                                    }
                                }
                            }
                        }

                        #endregion

                        #region Se ejecutan las reglas de integración para los recibos
                        // NOMR rules run for every payroll line of the receipt, each with that
                        // line and its concept. Progress is reported once per line and advanced
                        // once per rule.
                        for (int r = 0; r < objRecB.NumeroDeHijos(); r++)
                        {
                            NominaBO objNom = objRecB.ObtenerRenglon(r);
                            // The concept is loaded by the line's concept code on every line,
                            // including lines that share a concept.
                            ConceptoBO objConcep = ObtenerObjeto<PK_ConceptoBO, ConceptoBO>(new PK_ConceptoBO { Pk_Co_Conce = objNom.Co_Conce }, ObjDrararaTokenBO);
                            ICollection llavesReglasRecibo = lstReglasRecibo.Keys;
                            if (!object.Equals(ProcesoEjecutandose, null))
                            {
                                ProcesoEjecutandose(new EstadoProcesoBO(objContabilizacion.IdProceso, Convert.ToInt32(numRegistros), Convert.ToInt32(numContabilizar), "Procesando renglón " + objNom.Pk_Reng_Num + " del recibo " + recibo["reci_num"].ToString().Trim() + "."), null);
                            }
                            #region por cada llave de la regla, la manda a crear
                            foreach (Object llaveRegla in llavesReglasRecibo)
                            {
                                numRegistros++;
                                reglaCodigo2 = (String)lstReglasRecibo[llaveRegla];
                                regla = llaveRegla.ToString().TrimEnd();
                                ParametrosConstructorBO parametrosConstructor = new ParametrosConstructorBO(llaveRegla.ToString().TrimEnd(),
                                                                                                            objNom.ObjetoNomina(),
                                                                                                            objRecB.ObjetoUsuario(),
                                                                                                            objConcep.ObjetoConcepto,
                                                                                                            new Drarara.Nomina.Objeto.Usuario.Funciones.FuncionesBase(ObjDrararaTokenBO),
                                                                                                            objTra.ObjetoUsuario(),
                                                                                                            objUbicacion.ObjetoUsuario(),
                                                                                                            objDepartamento.ObjetoDepartamento(),
                                                                                                            objContrato.ObjetoContrato()
                                                                                                            );
                                //Se crea la instancia de la regla de negocio y se invoca su método para inicializar sus propiedades
                                object Instancia = EnsambladoBOR.CrearInstancia("ReglaIntegracionBase", null, false, true, ObjDrararaTokenBO);
                                EnsambladoBOR.InvocarMetodo("InicializarValores", parametrosConstructor.ObtenerParametrosReglaInt(), Instancia);
                                object InstanciaRegla = EnsambladoBOR.CrearInstancia("R_" + llaveRegla.ToString().TrimEnd(), null, false, true, ObjDrararaTokenBO);
                                if (Object.ReferenceEquals(InstanciaRegla, null))
                                {
                                    throw new DrararaBusinessException("ContabilizacionBOR", "No se encontró la regla de integración: " + llaveRegla.ToString().TrimEnd() + ".", 3001);
                                }
                                // The stages repeat those of the receipt-level rules; error
                                // messages on this path name the line and the receipt.
                                prop = "Aplicar";  

                                if ((Boolean)EnsambladoBOR.InvocarMetodo("Aplicar", InstanciaRegla))
                                {
                                    #region Cuentas Contables
                                    prop = "CuentaContable";
                                    String cuCu = (String)EnsambladoBOR.InvocarMetodo("CuentaContable", InstanciaRegla);
                                    if (String.IsNullOrEmpty(cuCu))
                                    {
                                        // An empty account here stops the run with code 3001,
                                        // where the receipt-level path uses 3006.
                                        throw new DrararaBusinessException("ContabilizacionBOR", "El renglón " + objNom.Pk_Reng_Num + " del recibo " + recibo["reci_num"].ToString() + " no emite una cuenta contable", 3001);
                                    }
                                    else
                                    {
                                        #region Validar cuentas contable existan en contabilidad
                                        if (!lstCuentas.ContainsKey(cuCu))
                                        {
                                            if (!ValidarCuenta(cuCu, ObjDrararaTokenBO))
                                            {
                                                throw new DrararaBusinessException("ContabilizacionBOR", "El renglón " + objNom.Pk_Reng_Num + " del recibo " + recibo["reci_num"].ToString() + " no tiene la cuenta contable " + cuCu + " asociada en Contabilidad", 3001);
                                            }
                                            else
                                            {
                                                lstCuentas.Add(cuCu, string.Empty);
                                            }
                                        }
                                        // Same flag refresh as for receipt-level rules, sharing
                                        // Ult and both caches, so an account seen at either level
                                        // is looked up only once.
                                        if (cuCu != Ult)
                                        {
                                            Ult = cuCu;
                                            tempManAux = lstCuenta2[cuCu];
                                            if (tempManAux != null)
                                            {
                                                man_aux = (Boolean)tempManAux;
                                            }
                                            else
                                            {
                                                man_aux = ObtenerMan_AuxCuenta(cuCu, ObjDrararaTokenBO);
                                                lstCuenta2.Add(cuCu, man_aux);
                                            }
                                            tempAddAux = (object[])lstCuenta3[cuCu];
                                            if (tempAddAux != null)
                                            {
                                                isAddAdi = (Boolean)tempAddAux[0];
                                                add_aux = (String)tempAddAux[1];
                                            }
                                            else
                                            {
                                                tempAddAux = ObtenerMan_AdiCuenta(cuCu, ObjDrararaTokenBO);
                                                isAddAdi = (Boolean)tempAddAux[0];
                                                add_aux = (String)tempAddAux[1];
                                                lstCuenta3.Add(cuCu, tempAddAux);
                                            }
                                        }
                                        #endregion
                                    }
                                    #endregion
                                    
                                    #region Cálculo de Centros de Costo
                                    // Same choice between the rule's distribution and the
                                    // account's default centre as for receipt-level rules.
                                    prop = "DistribucionCentros";
                                    String distribucionCentros;
                                    if (objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Ninguno || objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.CntrCostos ||
                                    objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.GlobalCostosGastos)
                                    {
                                        distribucionCentros = (string)EnsambladoBOR.InvocarMetodo("DistribucionCentros", InstanciaRegla);
                                        if (string.IsNullOrEmpty(distribucionCentros))
                                        {
                                            throw new DrararaBusinessException("ContabilizacionBOR", "La regla no genera centro de costo.", 3006);
                                        }
                                    }
                                    else
                                    {
                                        distribucionCentros = "[" + ObtenerCuenta(cuCu, ObjDrararaTokenBO).Co_Cen + ";100]";
                                    }
                                    #endregion

                                    #region Cálculo de Cuentas de Gasto
                                    prop = "CuentaGasto";
                                    String cuentaGasto;
                                    if (objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Ninguno || objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.CtaGastos ||
                                    objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.GlobalCostosGastos)
                                    {
                                        cuentaGasto = (string)EnsambladoBOR.InvocarMetodo("CuentaGasto", InstanciaRegla);
                                    }
                                    else
                                    {
                                        cuentaGasto = ObtenerCuenta(cuCu, ObjDrararaTokenBO).Co_Gas;
                                    }
                                    #endregion

                                    #region Calculo Descripción y Monto
                                    prop = "Descripcion";
                                    String descripcion = (String)EnsambladoBOR.InvocarMetodo("Descripcion", InstanciaRegla);
                                    prop = "Monto";
                                    Decimal monto = (Decimal)EnsambladoBOR.InvocarMetodo("Monto", InstanciaRegla);
                                    #endregion

                                    // Shares are parsed exactly as above; for "[C1;100]" one row
                                    // is produced.
                                    string[] split1 = distribucionCentros.Replace("[", "").Split(']');

                                    for (int d = 0; d < split1.Length; d++)
                                    {
                                        if (!String.IsNullOrEmpty(split1[d].Trim()))
                                        {
                                            string[] split2 = split1[d].Split(';');
                                            ComprobanteDiarioRenglonBO objDiarioRen = new ComprobanteDiarioRenglonBO();

                                            objDiarioRen.SCo_Cue(cuCu, objToken, true);
                                            objDiarioRen.Cu_Gasto = cuentaGasto;

                                            objDiarioRen.Regla = llaveRegla.ToString();
                                            objDiarioRen.Doc_Ref = objRecB.Pk_Reci_Num.ToString();
                                            objDiarioRen.Tipo_Doc = "NOMI";
                                            objDiarioRen.Fec_Doc = objRecB.Fec_Emis;
                                            objDiarioRen.Co_Sucu = objRecB.Cod_Suc;
                                            objDiarioRen.Co_Cont = objRecB.Co_Cont;
                                            if (man_aux)
                                            {
                                                objDiarioRen.Co_Aux = tipoAuxiliar + objRecB.Cod_Emp;
                                            }
                                            else
                                            {
                                                objDiarioRen.Co_Aux = "";
                                            }
                                            if (isAddAdi)
                                            {
                                                objDiarioRen.Co_Adi = add_aux;
                                            }
                                            else
                                            {
                                                objDiarioRen.Co_Adi = "";
                                            }
                                            if (split2.Length == 2)
                                            {
                                                System.Globalization.CultureInfo cu = new System.Globalization.CultureInfo("ES-VE");
                                                cu.NumberFormat.NumberDecimalSeparator = ".";
                                                cu.NumberFormat.NumberGroupSeparator = String.Empty;
                                                cu.NumberFormat.NumberDecimalDigits = 2;

                                                // Line-rule amounts are not rounded here: monto
                                                // 33.335 at 50 percent gives 16.6675.
                                                if (reglaCodigo2.Equals("1"))
                                                {
                                                    objDiarioRen.Monto_D = Math.Abs(monto * Decimal.Parse(split2[1], cu) / 100);
                                                }
                                                else
                                                {
                                                    objDiarioRen.Monto_H = Math.Abs(monto * Decimal.Parse(split2[1], cu) / 100);
                                                }
                                                objDiarioRen.Descri = descripcion;
                                                objDiarioRen.Co_Cen = split2[0];
                                            }
                                            else
                                            {
                                                throw new DrararaBusinessException("ContabilizacionBOR", "Para el renglon " + objNom.Pk_Reng_Num + " del recibo " + recibo["reci_num"].ToString() + ". Aplicando regla #" + llaveRegla.ToString() + ". No se definió el centro de costo.", 3000);
                                            }
                                            // Grouping works as for receipt-level rules and shares
                                            // lstCuenta4, so receipt-level and line-level rows
                                            // with the same key merge into one row.
                                            if (objContabilizacion.Agrupam != GeneralBO.CriterioAgrupacion.Ninguno)
                                            {
                                                AgrupaTrabajador llaveAgrupa = new AgrupaTrabajador();
                                                AgrupaGlobal llaveAgrupaGlobal = new AgrupaGlobal();
                                                if (objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Trabajador)
                                                {
                                                    objDiarioRen.Descri = "Trab: " + strNombreComp + " / Cód: " + objRecB.Cod_Emp;
                                                    llaveAgrupa.Co_Trab = objRecB.Cod_Emp;
                                                    llaveAgrupa.Co_Cuenta = objDiarioRen.Co_Cue;
                                                    if (objDiarioRen.Monto_D != 0)
                                                    {
                                                        llaveAgrupa.Columna = "D";
                                                    }
                                                    else
                                                    {
                                                        llaveAgrupa.Columna = "H";
                                                    }
                                                }
                                                else
                                                {
                                                    objDiarioRen.Descri = string.Empty;
                                                    llaveAgrupaGlobal.Co_Trab = string.Empty;
                                                    llaveAgrupaGlobal.Co_Cuenta = objDiarioRen.Co_Cue;
                                                    llaveAgrupaGlobal.Co_Centro = objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.CntrCostos || objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.GlobalCostosGastos ? split1[d].Split(';')[0] : string.Empty;
                                                    llaveAgrupaGlobal.Co_CtaGasto = objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.CtaGastos || objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.GlobalCostosGastos ? cuentaGasto : string.Empty;
                                                    if (objDiarioRen.Monto_D != 0)
                                                    {
                                                        llaveAgrupaGlobal.Columna = "D";
                                                    }
                                                    else
                                                    {
                                                        llaveAgrupaGlobal.Columna = "H";
                                                    }
                                                }

                                                // The lookup key is chosen the same way as on the
                                                // receipt-level path.
                                                ComprobanteDiarioRenglonBO objCollAgrupa = objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Trabajador 
                                                                                            ? (ComprobanteDiarioRenglonBO)lstCuenta4[llaveAgrupa] 
                                                                                            :(ComprobanteDiarioRenglonBO)lstCuenta4[llaveAgrupaGlobal];
                                                if (objCollAgrupa != null)
                                                {
                                                    if (objDiarioRen.Monto_D != 0)
                                                    {
                                                        objCollAgrupa.Monto_D += objDiarioRen.Monto_D;
                                                    }
                                                    else
                                                    {
                                                        objCollAgrupa.Monto_H += objDiarioRen.Monto_H;
                                                    }

                                                    if (objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Trabajador)
                                                    {
                                                        lstCuenta4[llaveAgrupa] = objCollAgrupa;
                                                    }
                                                    else
                                                    {
                                                        lstCuenta4[llaveAgrupaGlobal] = objCollAgrupa;
                                                    }
                                                }
                                                else
                                                {
                                                    if (objContabilizacion.Agrupam == GeneralBO.CriterioAgrupacion.Trabajador)
                                                    {
                                                        lstCuenta4.Add(llaveAgrupa, objDiarioRen);
                                                    }
                                                    else
                                                    {
                                                        lstCuenta4.Add(llaveAgrupaGlobal, objDiarioRen);
                                                    }
                                                    // A new key numbers and adds its first row, as on
                                                    // the receipt-level path.
                                                    RenglonComprobante++;
                                                    objDiario.Agregar_ListaRenglones(RenglonComprobante, objDiarioRen);
                                                }
                                            }
                                            else
                                            {
                                                RenglonComprobante++;
                                                objDiario.Agregar_ListaRenglones(RenglonComprobante, objDiarioRen);
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion

                        #region Recibo
                        // i now counts the receipts processed, so row i is the next receipt and
                        // row i - 1 the one just handled.
                        i++;
                        #region Verificar si es nuevo comprobante
                        // With Compxfec a voucher closes when the next receipt's fec_emis differs
                        // from this one or after the last receipt. For dates A, A, B: after the
                        // first, A equals A, no save; after the second, B differs, so a
                        // two-receipt voucher is saved; after the third, i equals the count and a
                        // second voucher is saved. Only neighbouring rows are compared.
                        if (objContabilizacion.Compxfec)
                        {
                            if (i < RecConsecutivos)
                            {
                                if (Convert.ToDateTime(TablaRecibos.Rows[i]["fec_emis"].ToString()) != Convert.ToDateTime(TablaRecibos.Rows[i - 1]["fec_emis"].ToString()))
                                {
                                    nuevoComp = true;
                                }
                                else
                                {
                                    nuevoComp = false;
                                }
                            }
                            else
                            {
                                nuevoComp = true;
                            }
                        }
                        else
                        {
                            // Without Compxfec a single voucher is saved, after the last receipt.
                            nuevoComp = i == RecConsecutivos;
                        }
                        #endregion
                        if (nuevoComp)
                        {
                            // Row numbering restarts for the next voucher.
                            RenglonComprobante = 0;
                            // A new accounting service client is created for each voucher and
                            // given the accounting token wrapped in DrararaTokenBOXml.
                            Drarara.Nomina.BusinessObject.ComprobanteDiarioServices.ComprobanteDiario objNegocioDiario = new Drarara.Nomina.BusinessObject.ComprobanteDiarioServices.ComprobanteDiario();
                            objNegocioDiario.DrararaTokenBOXmlValue = new DrararaTokenBOXml(objToken);
                            // A dated voucher covers one day: Desde, Hasta and Feccom all take its
                            // date, and lstCuenta4 is replaced so the next date's rows are not
                            // merged into rows of this voucher. A single voucher only moves Hasta
                            // to the last receipt's date and keeps Feccom as configured.
                            if (objContabilizacion.Compxfec)
                            {
                                objContModificable.Desde = Feccom;
                                objContModificable.Hasta = Feccom;
                                objContModificable.Feccom = Feccom;
                                lstCuenta4 = new Hashtable();
                            }
                            else
                            {
                                objContModificable.Hasta = Feccom;
                            }
                            // Pk_Comp_Num carries Numcom, which is 0 for each voucher after a
                            // dated reset; the number used afterwards is the one returned by the
                            // accounting service.
                            objDiario.Pk_Comp_Num = objContModificable.Numcom;
                            objDiario.Pk_Fecha_Emision = objContModificable.Feccom;
                            // Origen "CON" is set on every generated voucher.
                            objDiario.Origen = "CON";
                            
                            #region Descripción del comprobante
                            // This first description uses objContabilizacion's number; it is
                            // rebuilt from objContModificable after the save.
                            objDiario.Descrip = objContModificable.Des_Cont + " / Inte. Nomi # " + objContabilizacion.Pk_Cont_Num;
                            if (!object.Equals(ProcesoEjecutandose, null))
                            {
                                // The progress event reports 1 of 1 while the voucher is being
                                // generated.
                                ProcesoEjecutandose(new EstadoProcesoBO(objContabilizacion.IdProceso, 1, 1, "Generando comprobante "), null);
                            }
                            #endregion

                            #region Ajustar por diferencia
                            // With Ajustexdif a non-zero Monto_Dif adds one row on the adjustment
                            // account: a difference of -12.50 becomes Monto_H 12.50, and a
                            // positive one goes to Monto_D. This row is added under the current
                            // child count, not the RenglonComprobante counter.
                            if (objContabilizacion.Ajustexdif && objDiario.Monto_Dif != 0)
                            {
                                ComprobanteDiarioRenglonBO objRenglonDif = new ComprobanteDiarioRenglonBO();
                                CuentaContableBO objCueDif = new CuentaContableBO();
                                Drarara.Nomina.BusinessObject.CuentaContableContServices.CuentaContable objCueDifNeg = new Drarara.Nomina.BusinessObject.CuentaContableContServices.CuentaContable();
                                objCueDifNeg.DrararaTokenBOXmlValue = new DrararaTokenBOXml(objToken);
                                objCueDif.Pk_Co_Cue = cuentaAjuste;
                                // The adjustment account is fetched from the accounting service by
                                // key, serialized on the way in and deserialized on the way out.
                                objCueDif = new GeneralBOMetodos().Deserializar<CuentaContableBO>(objCueDifNeg.ObtenerObjeto(new GeneralBOMetodos().Serializar(new PK_CuentaContableBO(objCueDif))));
                                objRenglonDif.SCo_Cue(objCueDif.Pk_Co_Cue, objToken, true);
                                objRenglonDif.Descri = "Renglon de ajuste por diferencia";
                                objRenglonDif.Co_Cen = objRenglonDif.Co_Cen;
                                if (objDiario.Monto_Dif < 0)
                                {
                                    objRenglonDif.Monto_H = Math.Abs(objDiario.Monto_Dif);
                                }
                                else
                                {
                                    objRenglonDif.Monto_D = Math.Abs(objDiario.Monto_Dif);
                                }
                                objDiario.Agregar_ListaRenglones(objDiario.NumeroDeHijos(), objRenglonDif);
                            }
                            else if (!objContabilizacion.Val_Cuad && objDiario.Monto_Dif != 0)
                            {
                                // Without adjustment an unbalanced voucher is rejected only when
                                // Val_Cuad is false; with Val_Cuad set it is saved with its
                                // difference.
                                throw new DrararaBusinessException("BOR", "El comprobante generado no esta balanceado.", 1000);
                            }
                            #endregion

                            #region Guardar comprobante en sistema de contabilidad
                            // Marks the save phase for the catch block; it also makes the next
                            // account differ from Ult, so flags are reloaded after the save.
                            Ult = "SAVECONTABILIDAD";
                            // Required joins an ambient transaction or starts one, with a timeout
                            // of 1 hour 50 minutes. Disposing without Complete rolls back the work
                            // enlisted in it.
                            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required, new System.TimeSpan(1, 50, 0)))
                            {
                                #region Generar registro de comprobante
                                // The service returns an object array whose element 1 is the
                                // number given to the voucher; it is parsed as an int and stored
                                // on the integration record, which is saved next.
                                object[] resultadoOperacion = new GeneralBOMetodos().Deserializar<Object[]>(objNegocioDiario.Actualizar(new GeneralBOMetodos().Serializar(objDiario)));
                                objContModificable.Numcom = int.Parse(resultadoOperacion[1].ToString());
                                Actualizar<ContabilizacionBO, DataBaseProcBO>(objContModificable, ObjDrararaTokenBO);
                                #endregion

                                #region Actualizar descripción del comprobante
                                // The stored voucher is read back by number, year and month, its
                                // description rebuilt from objContModificable, whose Pk_Cont_Num
                                // is 0 again after a dated reset, and saved again.
                                PK_ComprobanteBO pkComprobante = new PK_ComprobanteBO();
                                pkComprobante.Pk_Comp_Num = int.Parse(resultadoOperacion[1].ToString());
                                pkComprobante.Pk_Anho = objDiario.Pk_Anho;
                                pkComprobante.Pk_Mes = objDiario.Pk_Mes;
                                ComprobanteDiarioBO objtraer = new GeneralBOMetodos().Deserializar<ComprobanteDiarioBO>(objNegocioDiario.ObtenerObjeto(new GeneralBOMetodos().Serializar(pkComprobante)));
                                objtraer.Descrip = objContModificable.Des_Cont + " / Inte. Nomi # " + objContModificable.Pk_Cont_Num;
                                object[] resultadoOperacion2 = new GeneralBOMetodos().Deserializar<Object[]>(objNegocioDiario.Actualizar(new GeneralBOMetodos().Serializar(objtraer)));
                                #endregion

                                #region Actualizar Recibos
                                // Each queued receipt gets the voucher's date and number and is
                                // saved inside the same scope.
                                if (objContabilizacion.Marcar)
                                {
                                    foreach (ReciboBO objRec in RecibosMarcar)
                                    {
                                        objRec.FecCom = objContModificable.Feccom;
                                        objRec.NumCom = objContModificable.Numcom;
                                        Actualizar<ReciboBO, DataBaseProcBO>(objRec, ObjDrararaTokenBO);
                                    }
                                }
                                #endregion

                                #region Ordenar renglones del comprobante
                                // Rows are reordered by a stored procedure in the accounting
                                // database only when Orden is 1, so @iOrden is always sent as "0";
                                // month and year come from the voucher date.
                                if (objContabilizacion.Orden == 1)
                                {                               
                                    GenericoBO nego = new GenericoBO();
                                    nego.TokenActual = ObjDrararaTokenBO;
                                    ParametroSql[] parametros = new ParametroSql[] {
                                            new ParametroSql("@iComp_num", objContModificable.Numcom.ToString()),
                                            new ParametroSql("@iMes", objContModificable.Feccom.Month.ToString()),
                                            new ParametroSql("@iAnho", objContModificable.Feccom.Year.ToString()),
                                            new ParametroSql("@iOrden", Convert.ToString(objContabilizacion.Orden - 1))};
                                    nego.ObtenerGenericoSPContab("pOrdenarRenglonesComprobante", parametros);
                                }
                                #endregion

                                // Reached only when every step above succeeded; any exception
                                // skips Complete.
                                Ts.Complete();
                            }
                            #endregion

                            // Clearing the marker returns error messages to the rule-stage wording
                            // and forces account flags to reload on the next rule.
                            Ult = String.Empty;
                            #region Limpiar y reasignar variables
                            // For a dated run the next voucher starts from a fresh clone with
                            // Pk_Cont_Num and Numcom at 0, marked as a new modified object, plus a
                            // new empty voucher and an empty list of receipts to mark. Without
                            // Compxfec nothing is reset, since only one voucher is saved.
                            if (objContabilizacion.Compxfec)
                            {
                                objContModificable = new ContabilizacionBO();
                                objContModificable = (ContabilizacionBO)objContabilizacion.Clonar();
                                objContModificable.Pk_Cont_Num = 0;
                                objContModificable.Numcom = 0;
                                objContModificable.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                                objContModificable.Estado = GeneralBO.Estado.Modificado;
                                objDiario = new ComprobanteDiarioBO();
                                RecibosMarcar = new System.ComponentModel.BindingList<ReciboBO>();
                            }
                            #endregion
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        using (StringWriter sw = new StringWriter())
                        {
                            // The message names the failing phase: saving, the rule stage held in
                            // prop with the rule code, or rule generation in general when prop is
                            // empty.
                            if (Ult.Equals("SAVECONTABILIDAD"))
                            {
                                sw.WriteLine("Error grabando el comprobante en el sistema de contabilidad.");
                            }
                            else if (!String.IsNullOrEmpty(prop))
                            {
                                sw.WriteLine("Error al aplicar el \"" + prop +
                                             "\" de la regla " + regla + " para el recibo " +
                                             recibo["reci_num"].ToString() + ".");
                            }
                            else
                            {
                                sw.WriteLine("Error al generar la regla " + regla + " en el recibo " + recibo["reci_num"].ToString() + ".");
                            }
                            // Either way the run stops with error 3002. With MostrarError set it
                            // reports the named stage and the innermost cause; otherwise only the
                            // error's own message.
                            if (objContabilizacion.MostrarError)
                            {
                                // Follows InnerException to the last one, so the detail shows the
                                // deepest cause rather than a wrapping exception.
                                Exception objError= ex;
                                while (objError.InnerException != null )
                                {
                                    objError = objError.InnerException;
                                }
                                sw.WriteLine("Detalle del error: " + objError.Message);
                                throw new DrararaBusinessException("ContabilizacionBOR", sw.ToString(), 3002);
                            }
                            else
                            {
                                throw new DrararaBusinessException("ContabilizacionBOR", ex.Message, 3002);
                            }
                        }
                    }
                }
            }
            else
            {
                // Reached only when ObtenerRecibos returned null.
                throw new Exception("No se contabilizo ningún documento.");
            }

            #endregion


            //Act Ult Fecha de contab.
            if (objContabilizacion.Act_Ultf && TablaRecibos != null)
            {
                // With Act_Ultf the company parameters record gets Fec_Cont set to Feccom, the
                // emission date of the last receipt processed, after all vouchers have been saved.
                ParametrosEmpresaBO objEmp = ObtenerPrimero<PK_ParametrosEmpresaBO, ParametrosEmpresaBO>(new PK_ParametrosEmpresaBO(), ObjDrararaTokenBO);
                objEmp.Fec_Cont = Feccom;
                objEmp.Estado = GeneralBO.Estado.Modificado;
                Actualizar<ParametrosEmpresaBO, DataBaseBO>(objEmp, ObjDrararaTokenBO);
            }
            // Every failure leaves by an exception, so the method either returns true or throws.
            BaseBO.objDrararaTokenBO = null;
            return true;
        }

        #endregion
    }
}
