/*
 * Reads and updates an employee's loan balances and payroll dates for the payroll formulas, mostly
 * by building SQL text and running it through ObtenerDatosGenerico. Employee and contract values
 * come from the shared objTrabajador and objUContrato state, and loan-control updates also read
 * the current loan objects (objUPrestamoActual, objUPrestamoDetallado,
 * objUPrestamoDetalladoCuota). Those objects must be set before the matching method is called.
 * Every update method returns 1 at once, without touching the database, while isPrueba is set. The
 * Payment, Fv, Pv and month-boundary helpers are pure calculations with no database access.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Globalization;

namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
    public sealed partial class FuncionesNomina : FuncionesBase
    {
        #region Prestamos

        public decimal prestamo_deduccion_total(int? pTipo)
        {

            StringBuilder cadenaSql = new StringBuilder();

            // Calls the scalar function with the current employee, the payroll end date, and
            // pTipo, or SQL null when pTipo has no value.
            cadenaSql.Append("select dbo.ObtenerDeduccionTotalPrestamo('"
                + EscaparSql(objTrabajador.Pk_Cod_Emp) + "',"
                + ObtenerFechaSql(FechaFinNomina) + ", "
                + (pTipo != null ? pTipo.Value.ToString() : "null") + ") as total");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds))
                return 0;

            // ValidarDs is expected to ensure a first row exists. A DBNull total gives 0.
            return ds.Tables[0].Rows[0]["total"] is DBNull ? 0 : decimal.Parse(ds.Tables[0].Rows[0]["total"].ToString());
        }

        public decimal prestamo_pendiente_total(int? pTipo)
        {

            StringBuilder cadenaSql = new StringBuilder();

            // Fixing the separator to "." keeps the interest literal valid SQL under any current
            // culture. For example, 1234.5 is written as "1234.5" and not "1234,5".
            NumberFormatInfo formato = new NumberFormatInfo();
            formato.NumberDecimalSeparator = ".";

            // This is one amount that the CASE below adds to each row whose tip_inte is not 1.
            decimal interesCalculado = CalcularIntereses(false);

            // For each open loan (status = 0) row of this employee and the current loan code, the
            // query adds monto and interest, then subtracts what has been paid. When tip_inte = 1,
            // the interest is monto·interes/100. For example, monto 1000 with interes 5 gives 50.
            // Otherwise the interest is interesCalculado. The paid part is abonado plus
            // abono1–abono5. If any of those is NULL, the whole sum is NULL and ISNULL turns it
            // into 0.
            cadenaSql.Append(" SELECT   sum(isnull(monto,0)+" +
                                 "       case           when tip_inte=1 then isnull(monto*interes/100,0)           else " + interesCalculado.ToString(formato) + " end" +
                            " - isnull(abonado+abono1+abono2+abono3+abono4+abono5,0)) as pendiente " +
                            " FROM SNPRESTA WHERE status = 0 And cod_emp = '"
                            + EscaparSql(objTrabajador.Pk_Cod_Emp) + "' and co_presta = "
                            + objUPrestamoActual.Pk_Co_presta.ToString() + "");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds))
                return 0;

            return ds.Tables[0].Rows[0]["pendiente"] is DBNull ? 0 : decimal.Parse(ds.Tables[0].Rows[0]["pendiente"].ToString());
        }

        /// <summary>
        /// Both the regular loan updates and the wrappers below funnel into one stored procedure,
        /// with pAccion choosing the action. The other two arguments are sent only for the action
        /// they belong to and otherwise go as SQL null. The return value is always 1, so callers
        /// inside formulas get a constant.
        /// </summary>
        private decimal actualizar_prestamo(bool? pOperacion, bool? pIncrementar, ActualizarPrestamo pAccion)
        {
            if (isPrueba)
                return 1;

            // In T-SQL, EXEC arguments must be constants or variables. For that reason the payroll
            // start and end dates are first assigned to smalldatetime variables, and those
            // variables are passed to the procedure.
            StringBuilder cadenaSql = new StringBuilder(" declare @fechaVal smalldatetime; " +
                                 $"\r\n                select @fechaVal = {ObtenerFechaSql(FechaInicioNomina)};" +
                                 "  declare @fechaVal2 smalldatetime; " +
                                 $"\r\n                select @fechaVal2 = {ObtenerFechaSql(FechaFinNomina)};" +
                                 "  EXEC" + "\t" +
                                 "[dbo].[pFuncActualizarPrestamo]" +
                                 "    @sCod_Emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) +
                                 "',@sCo_Cont_Emp = '" + EscaparSql(objTrabajador.Co_Cont) +
                                 "' ,@bStatusEmp = " + ((!objTrabajador.Estatus.Equals("PL") && !objTrabajador.Estatus.Equals("L") && !objTrabajador.Estatus.Equals("EL")) ? "1" : "0") +
                                 ",@sCo_Cont_Actual = '" + EscaparSql(objUContrato.Pk_Co_Cont) +
                                 "' ,@iAccion = " + (Int32)Enum.Parse(typeof(ActualizarPrestamo), pAccion.ToString()) +
                                 ",@bOperacion = " + (pAccion == ActualizarPrestamo.MontoAbono && pOperacion != null ? Convert.ToInt16(pOperacion).ToString() : "null") +
                                 ",@bCanceladas = " + (pAccion == ActualizarPrestamo.CuotasCanceladas && pIncrementar != null ? Convert.ToInt16(pIncrementar).ToString() : "null") +
                                 ",@sdFec_Inicio = @fechaVal ,@sdFec_Fin = @fechaVal2 ");
            ObtenerDatosGenerico(cadenaSql);

            return 1;
        }

        public decimal actualizar_prestamo_liq(bool pOperacion)
        {
            if (isPrueba)
                return 1;
            // This is the liquidation variant. It takes no date parameters, and it always sends
            // pOperacion as 0 or 1.
            StringBuilder cadenaSql = new StringBuilder("EXEC" + "\t" +
                                 "[dbo].[pFuncActualizarPrestamoLiq]" +
                                 "    @sCod_Emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) +
                                 "',@sCo_Cont_Emp = '" + EscaparSql(objTrabajador.Co_Cont) +
                                 "' ,@bStatusEmp = " + ((!objTrabajador.Estatus.Equals("PL") && !objTrabajador.Estatus.Equals("L") && !objTrabajador.Estatus.Equals("EL")) ? "1" : "0") +
                                 ",@sCo_Cont_Actual = '" + EscaparSql(objUContrato.Pk_Co_Cont) +
                                 "' ,@bOperacion = " + Convert.ToInt16(pOperacion).ToString());

            ObtenerDatosGenerico(cadenaSql);

            return 1;
        }

        public decimal actualizar_montoabono(bool pOperacion)
        {
            // Sends the MontoAbono action, with pOperacion as @bOperacion.
            return actualizar_prestamo(pOperacion, null, ActualizarPrestamo.MontoAbono);
        }

        public decimal actualizar_cuotascanceladas(bool pIncrementar)
        {
            // Sends the CuotasCanceladas action, with pIncrementar as @bCanceladas.
            return actualizar_prestamo(null, pIncrementar, ActualizarPrestamo.CuotasCanceladas);
        }

        public decimal actualizar_cuotaespecial()
        {
            // Sends the CuotaEspecial action, with both flags null.
            return actualizar_prestamo(null, null, ActualizarPrestamo.CuotaEspecial);
        }

        /// <summary>
        /// Gives the fixed installment for an annuity: monto·i·(1+i)^n/((1+i)^n − 1). The power is
        /// computed in double and then converted to decimal. Example: monto 1000, i 0.01 and n 12
        /// give a base of about 1.126825 and a factor of about 0.088849, so the installment is
        /// about 88.85.
        /// </summary>
        public decimal Payment(decimal monto, decimal interesMensual, int cantidadCuotas)
        {
            decimal baseExponencial = Convert.ToDecimal(Math.Pow(Convert.ToDouble(1 + interesMensual), Convert.ToDouble(cantidadCuotas)));
            // At zero interest the base is 1 and the divisor would be zero, so the payment comes
            // out as monto / cantidadCuotas.
            decimal resultado = (baseExponencial - 1) != 0 ? (interesMensual * baseExponencial) / (baseExponencial - 1) : (cantidadCuotas != 0 ? 1m / cantidadCuotas : 0);
            return monto * resultado;
        }
        /// <summary>
        /// Example: payment 100, i 0.01 and 12 periods give about 100·12.6825 = 1268.25.
        /// Convert.ToDecimal throws OverflowException if the double result is beyond decimal's
        /// range.
        /// </summary>
        public decimal Fv(decimal payment, decimal interesMensual, int periodos)
        {
            // This is the future value of an annuity: payment·((1+i)^n − 1)/i. With i = 0 the
            // value is simply payment·n.
            if (interesMensual == 0)
                return payment * periodos;
            return payment * Convert.ToDecimal((((Math.Pow(Convert.ToDouble(1 + interesMensual), Convert.ToDouble(periodos))) - 1) / Convert.ToDouble(interesMensual)));
        }

        /// <summary>
        /// Example: payment 100, i 0.01 and 12 payments give about 100·11.2551 = 1125.51.
        /// </summary>
        public decimal Pv(decimal payment, decimal interesMensual, int totalPagos)
        {
            // This is the present value of an annuity: payment·(1 − (1+i)^−n)/i. Zero interest
            // is handled the same way as in Fv.
            if (interesMensual == 0)
                return payment * totalPagos;
            return payment * Convert.ToDecimal((((1 - (Math.Pow(Convert.ToDouble(1 + interesMensual), Convert.ToDouble(-totalPagos)))) / Convert.ToDouble(interesMensual))));
        }

        /// <summary>
        /// Updates the control for one installment. The installment is picked by the current
        /// detailed loan (Pk_Co_presdet) and its installment row (Pk_Reng_Num). The payroll issue
        /// date is passed through a variable, because EXEC accepts only constants or variables.
        /// </summary>
        public decimal actualizar_control_prestamo(bool pIncrementar)
        {
            if (isPrueba)
                return 1;

            StringBuilder cadenaSql = new StringBuilder($" declare @fechaVal smalldatetime; \r\n                select @fechaVal = {ObtenerFechaSql(FechaEmisionNomina)}; " +
                                 "EXEC" + "\t" + "[dbo].[pFuncActualizarControlPrestamo]" +
                                 "    @sCod_Emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) +
                                 "',@iCo_PresDet = '" + objUPrestamoDetallado.Pk_Co_presdet +
                                 "' ,@iReng_Num = '" + objUPrestamoDetalladoCuota.Pk_Reng_Num +
                                 "' ,@bOperacion = " + Convert.ToInt16(pIncrementar) +
                                 ",@sdFec_Emis = @fechaVal");
            ObtenerDatosGenerico(cadenaSql);
            return 1;
        }

        /// <summary>
        /// This is the same update as actualizar_control_prestamo, but it uses its own procedure.
        /// The date it passes is the end date (Hasta) of the current vacation object, so
        /// objUVacacion must be set.
        /// </summary>
        public decimal actualizar_control_prestamo_vacaciones(bool pIncrementar)
        {
            if (isPrueba)
                return 1;

            StringBuilder cadenaSql = new StringBuilder($" declare @fechaVal smalldatetime; \r\n                select @fechaVal = {ObtenerFechaSql(objUVacacion.Hasta)}; " +
                                 "EXEC" + "\t" + "[dbo].[pFuncActualizarControlPrestamoVacacion]" +
                                 "    @sCod_Emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) +
                                 "',@iCo_PresDet = '" + objUPrestamoDetallado.Pk_Co_presdet +
                                 "' ,@iReng_Num = '" + objUPrestamoDetalladoCuota.Pk_Reng_Num +
                                 "' ,@bOperacion = " + Convert.ToInt16(pIncrementar) +
                                 ",@sdFec_Emis = @fechaVal");

            ObtenerDatosGenerico(cadenaSql);
            return 1;
        }

        /// <summary>
        /// Works like actualizar_control_prestamo, but it calls its own procedure and also passes
        /// the current contract code.
        /// </summary>
        public decimal actualizar_control_prestamo_otros(bool pIncrementar)
        {
            if (isPrueba)
                return 1;
            StringBuilder cadenaSql = new StringBuilder($" declare @fechaVal smalldatetime; \r\n                select @fechaVal = {ObtenerFechaSql(FechaEmisionNomina)}; " +
                                 "EXEC" + "\t" + "[dbo].[pFuncActualizarControlPrestamoOtros]" +
                                 "    @sCod_Emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) +
                                 "',@sCo_Cont = '" + EscaparSql(objUContrato.Pk_Co_Cont) +
                                 "',@iCo_PresDet = '" + objUPrestamoDetallado.Pk_Co_presdet +
                                 "' ,@iReng_Num = '" + objUPrestamoDetalladoCuota.Pk_Reng_Num +
                                 "' ,@bOperacion = " + Convert.ToInt16(pIncrementar) +
                                 ",@sdFec_Emis = @fechaVal");

            ObtenerDatosGenerico(cadenaSql);
            return 1;
        }

        /// <summary>
        /// This liquidation variant identifies the target by employee, current contract and the
        /// worker's department, not by a loan detail row, and it passes no date.
        /// </summary>
        public decimal actualizar_control_prestamo_liq(bool pIncrementar)
        {
            if (isPrueba)
                return 1;
            StringBuilder cadenaSql = new StringBuilder("EXEC" + "\t" + "[dbo].[pFuncActualizarControlPrestamoLiq]" +
                                 "    @sCod_Emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) +
                                 "',@sCo_Cont = '" + EscaparSql(objUContrato.Pk_Co_Cont) +
                                 "',@sCo_Depart = '" + EscaparSql(objTrabajador.Co_Depart) +
                                 "',@bOperacion = " + Convert.ToInt16(pIncrementar));
            ObtenerDatosGenerico(cadenaSql);
            return 1;
        }

        public decimal monto_prestamo_pendiente()
        {
            StringBuilder cadenaSql = new StringBuilder();

            // Returns the pending amount computed by the database function for the current
            // employee. It returns 0 when ValidarDs rejects the result.
            cadenaSql.Append("select dbo.ObtenerMontoPrestamoPendiente('" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "') as total");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds))
                return 0;

            return decimal.Parse(ds.Tables[0].Rows[0]["total"].ToString());
        }
        #endregion

        #region Funcioones de fechas
        /// <summary>
        /// Empty or null employee and contract arguments fall back to the current worker's code and
        /// contract. The procedure's FEC_EMIS is returned, or null when it is DBNull.
        /// </summary>
        public DateTime? Ultima_Nomina(string pempleado, string pcontrato, bool bcerrada)
        {
            int cerrada = 0;
            if (bcerrada)
                cerrada = 1;

            StringBuilder cadenaSql = new StringBuilder("EXEC" + "\t" + "[dbo].[pObtenerUltimaNominaTrabajador] @bCerrada = " + cerrada +
                ",@sCo_Emple = '" + EscaparSql(string.IsNullOrEmpty(pempleado) ? objTrabajador.Pk_Cod_Emp : pempleado) +
                "',@sCo_Cont = '" + EscaparSql(string.IsNullOrEmpty(pcontrato) ? objTrabajador.Co_Cont : pcontrato) + "'");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds))
                return null;

            if (!(ds.Tables[0].Rows[0]["FEC_EMIS"] is DBNull))
                return Convert.ToDateTime(ds.Tables[0].Rows[0]["FEC_EMIS"]);
            return null;
        }

        public DateTime? Ultima_fecha_reci_emp(string pempleado, string pcontrato)
        {
            // MAX always yields a single row, even with no receipts. With no matches that row
            // holds NULL, which is why the DBNull check below returns null.
            StringBuilder cadenaSql = new StringBuilder("select MAX(fec_emis) as FEC_EMIS from snrecibo where cod_emp ='" +
                 EscaparSql(string.IsNullOrEmpty(pempleado) ? objTrabajador.Pk_Cod_Emp : pempleado) +
              "' and co_cont ='" + EscaparSql(string.IsNullOrEmpty(pcontrato) ? objTrabajador.Co_Cont : pcontrato) + "'");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds))
                return null;

            if (!(ds.Tables[0].Rows[0]["FEC_EMIS"] is DBNull))
                return Convert.ToDateTime(ds.Tables[0].Rows[0]["FEC_EMIS"]);
            return null;
        }

        /// <summary>
        /// When the requested contract is the one already loaded in objUContrato, its Fec_Sig is
        /// read directly. Any other contract is loaded through GetObjContrato and read by
        /// reflection. The string comparison is ordinal and case-sensitive.
        /// </summary>
        public DateTime? siguiente_nomina(string pcontrato)
        {
            if (string.IsNullOrEmpty(pcontrato))
                pcontrato = objTrabajador.Co_Cont;

            if (pcontrato == objUContrato.Pk_Co_Cont)
            {
                if ((pcontrato == objUContrato.Pk_Co_Cont) && objUContrato.Fec_Sig == null)
                    return null;
                return objUContrato.Fec_Sig;
            }

            object objContrato = GetObjContrato(pcontrato);
            DateTime? fecSig = (DateTime?)objContrato.GetType().GetProperty("Fec_Sig").GetValue(objContrato, null);
            if (fecSig == null)
                return null;
            return fecSig;
        }

        /// <summary>
        /// Builds a contract business object by type name and sets its key. It then wraps the
        /// object in a PK_ContratoBO criteria and fetches the full object. On the client side this
        /// goes through InvocarMetodo. On the server it calls the generic static ObtenerObjeto of
        /// the first exported type in objBOR, passing the token. The returned object replaces the
        /// key-only one.
        /// </summary>
        private object GetObjContrato(string pcontrato)
        {
            object oContrato = CrearInstancia("ContratoBO", null, true, false);
            oContrato.GetType().GetProperty("Pk_Co_Cont").SetValue(oContrato, pcontrato, null);
            object cri_contrato = CrearInstancia("PK_ContratoBO", new object[] { oContrato }, true, false);
            if (!IsServer())
                oContrato = InvocarMetodo(oContrato, new Type[] { cri_contrato.GetType(), oContrato.GetType() }, "ObtenerObjeto", new object[] { cri_contrato });
            else
                oContrato = objBOR.GetExportedTypes()[0].GetMethod("ObtenerObjeto").MakeGenericMethod(new Type[] { cri_contrato.GetType(), oContrato.GetType() }).Invoke(null, new object[] { cri_contrato, objDrararaTokenBO });
            return oContrato;
        }

        /// <summary>
        /// Mirrors siguiente_nomina, but reads Fec_Ant in place of Fec_Sig.
        /// </summary>
        public DateTime? anterior_nomina_cerrada(string pcontrato)
        {
            if (string.IsNullOrEmpty(pcontrato))
                pcontrato = objTrabajador.Co_Cont;

            if (pcontrato == objUContrato.Pk_Co_Cont)
            {
                if (pcontrato == objUContrato.Pk_Co_Cont && objUContrato.Fec_Ant == null)
                    return null;
                return objUContrato.Fec_Ant;
            }

            object objContrato = GetObjContrato(pcontrato);
            DateTime? fecSig = (DateTime?)objContrato.GetType().GetProperty("Fec_Ant").GetValue(objContrato, null);
            if (fecSig == null)
                return null;
            return fecSig;
        }

        /// <summary>
        /// Finds the receipt with the latest start date among the receipts of the contract issued
        /// on or before pfecha, and returns that start date. The query does not filter by employee,
        /// so receipts of any employee under the contract count.
        /// </summary>
        public DateTime? inicio_nomina(DateTime? pfecha, string pcontrato)
        {
            if (pfecha == null || string.IsNullOrEmpty(pcontrato))
                return null;

            StringBuilder cadenaSql = new StringBuilder("SELECT top(1)fec_inic FROM snrecibo WHERE ((fec_emis <= "
                + ObtenerFechaSql(pfecha.GetValueOrDefault()) +
                ") and (co_cont = '"
                + EscaparSql(pcontrato) +
                "')) order by fec_inic desc");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds) || ds.Tables[0].Rows[0]["fec_inic"] is DBNull)
                return null;

            return Convert.ToDateTime(ds.Tables[0].Rows[0]["fec_inic"]);
        }

        public DateTime? fin_nomina(DateTime? pfecha, string pcontrato)
        {
            if (pfecha == null || string.IsNullOrEmpty(pcontrato))
                return null;


            // Uses the same filter and ordering as inicio_nomina, so the two return the start and
            // issue dates of the same latest-starting receipt.
            StringBuilder cadenaSql = new StringBuilder("SELECT top(1)fec_emis FROM snrecibo WHERE ((fec_emis <= "
                                                            + ObtenerFechaSql(pfecha.GetValueOrDefault()) +
                                                            ") and (co_cont = '"
                                                            + EscaparSql(pcontrato) +
                                                            "')) order by fec_inic desc");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds) || ds.Tables[0].Rows[0]["fec_emis"] is DBNull)
                return null;

            return Convert.ToDateTime(ds.Tables[0].Rows[0]["fec_emis"]);

        }

        /// <summary>
        /// Loads every novelty of the current employee with the given cause. Each one is clipped to
        /// the [fechaInicio, fechaFin] window, and dias_transcurridos counts Dia inside the clipped
        /// range. Rows entirely outside the window match no case and add nothing.
        /// </summary>
        public int dias_semana_novedades(DateTime? fechaInicio, DateTime? fechaFin, DiaDeSemana Dia, NovedadesDia novedad)
        {
            if (fechaInicio == null || fechaFin == null)
                return 0;

            int diasTotales = 0;
            StringBuilder cadenaSql = new StringBuilder();
            cadenaSql.Append("Select * From  snnovedad_dia ");
            cadenaSql.AppendFormat("Where  cod_emp= '{0}' and causa={1} ", EscaparSql(objTrabajador.Pk_Cod_Emp), Convert.ToInt32(novedad));

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (ValidarDs(ds))
            {
                foreach (DataRow fila in ds.Tables[0].Rows)
                {

                    // & is not short-circuiting, so every date conversion in each test runs for
                    // every row. A DBNull date would therefore throw from Convert.ToDateTime even
                    // when another part of the test is false.
                    if (Between(fila["desde"], fechaInicio, fechaFin)
                    & Between(fila["hasta"], fechaInicio, fechaFin))
                    {
                        diasTotales += dias_transcurridos(Convert.ToDateTime(fila["desde"]), Convert.ToDateTime(fila["hasta"]), Dia);
                    }

                    // Case where the novelty starts before the window and ends inside it: counting
                    // starts at fechaInicio.
                    if (Convert.ToDateTime(fila["desde"]) < fechaInicio
                            & Between(fila["hasta"], fechaInicio, fechaFin))
                    {
                        diasTotales += dias_transcurridos(fechaInicio, Convert.ToDateTime(fila["hasta"]), Dia);

                    }

                    // Case where the novelty starts inside the window and ends after it: counting
                    // stops at fechaFin. For example, window 1–15 and novelty 10–20 are counted
                    // over 10–15.
                    if (Between(fila["desde"], fechaInicio, fechaFin)
                            & Convert.ToDateTime(fila["hasta"]) > fechaFin)
                    {
                        diasTotales += dias_transcurridos(Convert.ToDateTime(fila["desde"]), fechaFin, Dia);

                    }

                    // Case where the novelty covers the whole window: counting runs from
                    // fechaInicio to fechaFin.
                    if (Convert.ToDateTime(fila["desde"]) < fechaInicio
                         & Convert.ToDateTime(fila["hasta"]) > fechaFin)
                    {
                        diasTotales += dias_transcurridos(fechaInicio, fechaFin, Dia);
                    }
                }
            }

            return diasTotales;
        }

        /// <summary>
        /// Returns the earliest desde among the employee's overlapping novelties of this cause and
        /// paid flag. That date can be earlier than the period start. For example, period 1–15 and
        /// a novelty 28 of the previous month through 5 return the 28th.
        /// </summary>
        public DateTime? fecha_inicio_novedad(DateTime? pFecIniNomi, DateTime? pFecFinNomi, NovedadesDia novedad, bool remunerado)
        {
            if (pFecIniNomi == null || pFecFinNomi == null)
                return null;

            StringBuilder cadenaSql = new StringBuilder();

            // A novelty counts if either of its ends falls inside the period, or if it spans
            // the whole period.
            cadenaSql.Append("SELECT TOP(1) desde, co_novedad_dia " +
                " FROM snnovedad_dia " +
                " WHERE (desde BETWEEN " + ObtenerFechaSql(Convert.ToDateTime(pFecIniNomi)) +
                " AND " + ObtenerFechaSql(Convert.ToDateTime(pFecFinNomi)) +
                " or hasta BETWEEN " + ObtenerFechaSql(Convert.ToDateTime(pFecIniNomi)) +
                " AND " + ObtenerFechaSql(Convert.ToDateTime(pFecFinNomi)) +
                " or (desde < " + ObtenerFechaSql(Convert.ToDateTime(pFecIniNomi)) +
                " AND hasta > " + ObtenerFechaSql(Convert.ToDateTime(pFecFinNomi)) + "))" +
                "AND cod_emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "' AND causa = " + Convert.ToInt32(novedad) +
                " and remunerado = " + Convert.ToInt32(remunerado) +
                " order by desde asc");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds) || ds.Tables[0].Rows[0]["DESDE"] is DBNull)
                return null;

            return Convert.ToDateTime(ds.Tables[0].Rows[0]["DESDE"]);

        }

        /// <summary>
        /// This is the same overlap filter as fecha_inicio_novedad, but it orders by hasta
        /// descending, so it returns the latest end date. That date can fall after the period end.
        /// </summary>
        public DateTime? fecha_fin_novedad(DateTime? pFecIniNomi, DateTime? pFecFinNomi, NovedadesDia novedad, bool remunerado)
        {
            if (pFecIniNomi == null || pFecFinNomi == null)
                return null;

            StringBuilder cadenaSql = new StringBuilder();

            cadenaSql.Append("SELECT TOP(1) hasta, co_novedad_dia " +
                 " FROM snnovedad_dia \t " +
                 " WHERE (desde BETWEEN " + ObtenerFechaSql(Convert.ToDateTime(pFecIniNomi)) +
                 " AND " + ObtenerFechaSql(Convert.ToDateTime(pFecFinNomi)) +
                 " or hasta BETWEEN " + ObtenerFechaSql(Convert.ToDateTime(pFecIniNomi)) +
                 " AND " + ObtenerFechaSql(Convert.ToDateTime(pFecFinNomi)) +
                 " or (desde < " + ObtenerFechaSql(Convert.ToDateTime(pFecIniNomi)) +
                 " AND hasta > " + ObtenerFechaSql(Convert.ToDateTime(pFecFinNomi)) + "))" +
                 "AND cod_emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "' AND causa = " + Convert.ToInt32(novedad) +
                " and remunerado = " + Convert.ToInt32(remunerado) +
                 " order by hasta desc");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds) || ds.Tables[0].Rows[0]["hasta"] is DBNull)
                return null;

            return Convert.ToDateTime(ds.Tables[0].Rows[0]["hasta"]);


        }

        /// <summary>
        /// Returns the latest issue date of a receipt in which the concept was paid to the
        /// employee.
        /// </summary>
        public DateTime? fecha_ultimo_concep(string pCod_Concepto, string pCod_Emp)
        {
            return Fecha_Valor_Concepto(pCod_Concepto, pCod_Emp);
        }

        private DateTime? Fecha_Valor_Concepto(string pCod_Concepto, string pCod_Emp)
        {
            string concepto = string.Empty;

            if (string.IsNullOrEmpty(pCod_Concepto))
                return null;

            // The code is reduced to the bare concept. "X" stays "X" and "A_X" gives "X". With
            // more than one underscore, the first two characters are dropped, so "N_X_Y" gives
            // "X_Y".
            string[] codigo = pCod_Concepto.Split('_');

            if (codigo.Length < 2)
                concepto = codigo[0];

            if (codigo.Length == 2)
                concepto = codigo[1];

            if (codigo.Length > 2)
                concepto = pCod_Concepto.Substring(2);

            StringBuilder cadenaSql = new StringBuilder();

            // An empty pCod_Emp falls back to the current worker.
            string valor = " \tsnnomi.cod_emp = '" + EscaparSql(string.IsNullOrEmpty(pCod_Emp) ? objTrabajador.Pk_Cod_Emp : pCod_Emp) + "' " +
                     "   and snnomi.co_conce = '" + EscaparSql(concepto) + "'";

            cadenaSql.Append("Select " +
                "       top 1 snnomi.fec_emis " +
                "From snnomi  " +
                "  inner join snrecibo on snnomi.reci_num = snrecibo.reci_num " +
                "Where " + valor + " ORDER BY FEC_EMIS DESC");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds))
                return null;

            return Convert.ToDateTime(ds.Tables[0].Rows[0]["fec_emis"]);


        }

        public int reposos_cancelados(DateTime? Fecha_Ini_Nomina, DateTime? Fecha_Fin_Nomina)
        {
            if (Fecha_Ini_Nomina == null || Fecha_Fin_Nomina == null)
                return 0;

            int cantidad = 0;

            // Returns the database function's count for the current employee over the period. A
            // DBNull result gives 0.
            StringBuilder cadenaSql = new StringBuilder("Select [dbo].[DiasRespososCancelados](" + ObtenerFechaSql(Fecha_Ini_Nomina.Value) + "," +
                ObtenerFechaSql(Fecha_Fin_Nomina.Value) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "')");

            DataSet ds = ObtenerDatosGenerico(cadenaSql);

            if (!ValidarDs(ds) || ds.Tables[0].Rows[0][0] is DBNull)
                return cantidad;

            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);


        }
        #endregion

        #region Metodos privados

        /// <summary>
        /// Returns the first day of pfecha's month, or of the month before it when Actual is false.
        /// January steps back to December of the previous year. For example, 2024-01-10 gives
        /// 2023-12-01. The time of day is dropped.
        /// </summary>
        private static DateTime? primer_dia_mes(DateTime? pfecha, bool Actual)
        {
            if (pfecha == null)
                return null;
            if (Actual)
                return new DateTime(pfecha.Value.Year, pfecha.Value.Month, 1);
            else
                if (pfecha.Value.Month == 1)
                    return new DateTime(pfecha.Value.Year - 1, 12, 1);
                else
                    return new DateTime(pfecha.Value.Year, pfecha.Value.Month - 1, 1);
        }

        /// <summary>
        /// pri_mes and ini_mes_act are identical, and both return the first day of pfecha's own
        /// month.
        /// </summary>
        public DateTime? pri_mes(DateTime? pfecha)
        {
            return primer_dia_mes(pfecha, true);
        }

        public DateTime? ini_mes_ant(DateTime? pfecha)
        {
            return primer_dia_mes(pfecha, false);
        }

        public DateTime? ini_mes_act(DateTime? pfecha)
        {
            return primer_dia_mes(pfecha, true);
        }

        /// <summary>
        /// Returns the last day of pfecha's month, or of the month before it, and uses DaysInMonth
        /// so month length and leap years come out right. For example, 2024-03-15 with Actual false
        /// gives 2024-02-29.
        /// </summary>
        private DateTime? ultimo_dia_mes(DateTime? pfecha, bool Actual)
        {
            if (pfecha == null)
                return null;
            if (Actual)
                return new DateTime(pfecha.Value.Year, pfecha.Value.Month,
                    DateTime.DaysInMonth(pfecha.Value.Year, pfecha.Value.Month));
            else
                if (pfecha.Value.Month == 1)
                    return new DateTime(pfecha.Value.Year - 1, 12, 31);
                else
                    return new DateTime(pfecha.Value.Year, pfecha.Value.Month - 1,
                        DateTime.DaysInMonth(pfecha.Value.Year, pfecha.Value.Month - 1));
        }

        /// <summary>
        /// ult_mes and fin_mes_act are identical, and both return the last day of pfecha's own
        /// month.
        /// </summary>
        public DateTime? ult_mes(DateTime? pfecha)
        {
            return ultimo_dia_mes(pfecha, true);
        }

        public DateTime? fin_mes_ant(DateTime? pfecha)
        {
            return ultimo_dia_mes(pfecha, false);
        }

        public DateTime? fin_mes_act(DateTime? pfecha)
        {
            return ultimo_dia_mes(pfecha, true);
        }
        #endregion
    }
}
