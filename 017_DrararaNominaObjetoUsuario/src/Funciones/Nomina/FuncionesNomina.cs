/*
 * Serves the functions that payroll concept formulas call for one worker. The constructors store
 * the worker, contract, vacation, daily and hourly novelty and loan objects together with the
 * payroll dates, and then load company parameters. Each public function builds SQL text in a
 * StringBuilder and runs it through ObtenerDatosGenerico. It then reads the first row of the first
 * table, and an empty result becomes null, 0 or an empty string. Vacation functions match snvacaci
 * rows by cod_emp or by the worker code listed in the row's trabajadores XML. Employee variable
 * functions share ObtenerCodigoVariableEmpleado and choose the value column by the variable's
 * tipo.
 */
using System;
using System.Data;
using System.Text;
using Drarara.Nomina.Exceptions;
using System.Collections.Generic;

namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
    /// <summary>
    /// Funciones de nómina disponibles para las fórmulas de los conceptos.
    /// </summary>
    public sealed partial class FuncionesNomina : FuncionesBase
    {
        #region "Constructor"

        /// <summary>
        /// Requires objBase to be non-null, because the base constructor reads its
        /// objDrararaTokenBO. This overload leaves objUDepartamento and objUUbicacion null, since
        /// those readonly fields are assigned only by the other constructor.
        /// </summary>
        public FuncionesNomina(string codigoConcepto, bool isPrueba, DateTime FechaIni, DateTime FechaFin, DateTime FechaEmis, UTrabajador objTrabajador, UContrato objUContrato, UVacacion objUVacacion,
            UNovedadesPorDia objUNovedadesPorDia, UNovedadesPorHora objUNovedadesPorHora, UPrestamoActual objUPrestamoActual, UControlPrestamo objUPrestamoDetallado, UControlPrestamoCuota objUPrestamoDetalladoCuota,
            FuncionesBase objBase)
            : base(objBase.objDrararaTokenBO)
        {
            this.objTrabajador = objTrabajador;
            this.FechaInicioNomina = FechaIni;
            this.FechaFinNomina = FechaFin;
            this.FechaEmisionNomina = FechaEmis;
            this.objUContrato = objUContrato;
            this.objUVacacion = objUVacacion;
            this.objUNovedadesPorDia = objUNovedadesPorDia;
            this.objUNovedadesPorHora = objUNovedadesPorHora;
            this.objUPrestamoActual = objUPrestamoActual;
            this.objUPrestamoDetallado = objUPrestamoDetallado;
            this.objUPrestamoDetalladoCuota = objUPrestamoDetalladoCuota;
            this.codigoConcepto = codigoConcepto;
            this.isPrueba = isPrueba;
            // Called only after every field has been assigned, so the company parameters load once
            // the worker and payroll dates are already in place.
            ObtenerDatosParametrosEmpresa();
        }

        /// <summary>
        /// Same as the first overload, plus the department and location objects. Use this overload
        /// when a formula needs either of those.
        /// </summary>
        public FuncionesNomina(string codigoConcepto, bool isPrueba, DateTime FechaIni, DateTime FechaFin, DateTime FechaEmis, UTrabajador objTrabajador, UContrato objUContrato, UVacacion objUVacacion,
           UNovedadesPorDia objUNovedadesPorDia, UNovedadesPorHora objUNovedadesPorHora, UPrestamoActual objUPrestamoActual, UControlPrestamo objUPrestamoDetallado, UControlPrestamoCuota objUPrestamoDetalladoCuota,
           UDepartamento objUDepartamento, UUbicacion objUUbicacion,
           FuncionesBase objBase)
            : base(objBase.objDrararaTokenBO)
        {
            this.objTrabajador = objTrabajador;
            this.FechaInicioNomina = FechaIni;
            this.FechaFinNomina = FechaFin;
            this.FechaEmisionNomina = FechaEmis;
            this.objUContrato = objUContrato;
            this.objUVacacion = objUVacacion;
            this.objUNovedadesPorDia = objUNovedadesPorDia;
            this.objUNovedadesPorHora = objUNovedadesPorHora;
            this.objUPrestamoActual = objUPrestamoActual;
            this.objUPrestamoDetallado = objUPrestamoDetallado;
            this.objUPrestamoDetalladoCuota = objUPrestamoDetalladoCuota;
            this.objUDepartamento = objUDepartamento;
            this.objUUbicacion = objUUbicacion;
            this.codigoConcepto = codigoConcepto;
            this.isPrueba = isPrueba;
            ObtenerDatosParametrosEmpresa();
        }

        #endregion "Constructor"

        #region "Variables Globales"

        private readonly bool isPrueba;
        System.Data.DataTable TablaTurnosEmpleadoActual;
        System.Data.DataTable TablaNovedadDiariaEmpleadoActual;
        private readonly UTrabajador objTrabajador;
        private UNovedadesPorHora objUNovedadesPorHora;
        private UVacacion objUVacacion;
        private string codigoConcepto;
        private readonly UContrato objUContrato;
        private readonly UNovedadesPorDia objUNovedadesPorDia;
        private readonly UPrestamoActual objUPrestamoActual;
        private readonly UControlPrestamo objUPrestamoDetallado;
        private readonly UControlPrestamoCuota objUPrestamoDetalladoCuota;
        private readonly UDepartamento objUDepartamento;
        private readonly UUbicacion objUUbicacion;
        private TimeSpan _iniJornadaDiurna;
        private TimeSpan _finJornadaDiurna;
        private TimeSpan _iniJornadaNocturna;
        private TimeSpan _finJornadaNocturna;
        private decimal _horasDiurnas;
        private bool _manejaMoneda;
        /// <summary>
        /// The DateTime.Now initializers on the three payroll date fields run before the
        /// constructor body, and both constructors overwrite them, so the initial values are never
        /// seen by the functions below.
        /// </summary>
        private readonly DateTime FechaEmisionNomina = DateTime.Now;
        private readonly DateTime FechaInicioNomina = DateTime.Now;
        private DateTime FechaFinNomina = DateTime.Now;
        private string _moneda = string.Empty;

        #endregion "Variables Globales"

        #region "Funciones"

        /// <summary>
        /// Indica si el DataSet tiene al menos una tabla con filas.
        /// </summary>
        private static bool ValidarDs(DataSet ds)
        {
            // Assumes ds is not null. Only the first table is checked, and every caller reads just
            // that table.
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Duplica las comillas simples de un valor que se coloca dentro de un literal SQL.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, for
            // example O'Hara becomes O''Hara. A null input comes back as null.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// 23/01/2011
        /// </summary>
        /// <returns>La fecha desde de una vacacion dentro de un periodo dado que comente entre el trabajador y la vacacion.</returns>
        public DateTime? fecha_inicio_vacacion(DateTime? Fecha_Ini_Nomina, DateTime? Fecha_Fin_Nomina)
        {
            // Rejects a missing date or an inverted period before any query runs. This check is
            // also what makes the Convert.ToDateTime calls below safe to use on the nullable
            // arguments.
            if ((Fecha_Ini_Nomina == null || Fecha_Fin_Nomina == null) || Fecha_Fin_Nomina < Fecha_Ini_Nomina)
            {
                return null;
            }
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("SELECT  top(1)v.desde, v.co_vacaci,v.colectiva ");
            sqlBuilder.Append("FROM snvacaci v ");
            // A vacation belongs to the worker when its cod_emp matches, or when the code appears
            // as a char(17) node under /Trabajadores/Trabajador in the row's trabajadores XML. The
            // second form covers collective vacations that list several workers.
            sqlBuilder.AppendFormat("WHERE (v.cod_emp= '{0}' or exists(SELECT R.i.value('.','char(17)')   [Codigo] ", EscaparSql(this.objTrabajador.Pk_Cod_Emp));
            sqlBuilder.Append("FROM v.trabajadores.nodes('/Trabajadores/Trabajador') R(i) ");
            sqlBuilder.AppendFormat("WHERE R.i.value('.','char(17)') = '{0}' )) ", EscaparSql(this.objTrabajador.Pk_Cod_Emp));
            // The three OR branches select vacations that overlap the period: a start inside it,
            // an end inside it, or a span that strictly covers it from before the start to after
            // the end.
            sqlBuilder.AppendFormat("and (v.desde between {0} and {1} ", ObtenerFechaSql(Convert.ToDateTime(Fecha_Ini_Nomina)),
                                                                             ObtenerFechaSql(Convert.ToDateTime(Fecha_Fin_Nomina)));
            sqlBuilder.AppendFormat("or v.hasta between {0} and {1} ", ObtenerFechaSql(Convert.ToDateTime(Fecha_Ini_Nomina)),
                                                                       ObtenerFechaSql(Convert.ToDateTime(Fecha_Fin_Nomina)));
            sqlBuilder.AppendFormat("or (v.desde < {0} and v.hasta > {1})) ", ObtenerFechaSql(Convert.ToDateTime(Fecha_Ini_Nomina)),
                                                                       ObtenerFechaSql(Convert.ToDateTime(Fecha_Fin_Nomina)));
            // Ordering by desde descending with top(1) returns the latest start among the
            // overlapping vacations. For example, with a period of 1–15 Mar and vacations of 20
            // Feb–5 Mar and 10–25 Mar, the result is 10 Mar.
            sqlBuilder.Append("order by v.desde desc");
            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            if (!ValidarDs(ds))
            {
                return null;
            }
            // Reached only when a row exists. The desde column is expected to be non-null here.
            return Convert.ToDateTime(ds.Tables[0].Rows[0]["desde"]);
        }

        /// <summary>
        /// 23/01/2011
        /// </summary>
        /// <returns>La fecha hasta de una vacacion dentro de un periodo dado que comente entre el trabajador y la vacacion.</returns>
        public DateTime? fecha_fin_vacacion(DateTime? Fecha_Ini_Nomina, DateTime? Fecha_Fin_Nomina)
        {
            // Uses the same guard as fecha_inicio_vacacion, and null means no valid period.
            if ((Fecha_Ini_Nomina == null || Fecha_Fin_Nomina == null) || Fecha_Fin_Nomina < Fecha_Ini_Nomina)
            {
                return null;
            }
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("SELECT  top(1)v.hasta, v.co_vacaci,v.colectiva ");
            sqlBuilder.Append("FROM snvacaci v ");
            sqlBuilder.AppendFormat("WHERE (v.cod_emp= '{0}' or exists(SELECT R.i.value('.','char(17)')   [Codigo] ", EscaparSql(this.objTrabajador.Pk_Cod_Emp));
            sqlBuilder.Append("FROM v.trabajadores.nodes('/Trabajadores/Trabajador') R(i) ");
            sqlBuilder.AppendFormat("WHERE R.i.value('.','char(17)') = '{0}' )) ", EscaparSql(this.objTrabajador.Pk_Cod_Emp));
            sqlBuilder.AppendFormat("and (v.desde between {0} and {1} ", ObtenerFechaSql(Convert.ToDateTime(Fecha_Ini_Nomina)),
                                                                        ObtenerFechaSql(Convert.ToDateTime(Fecha_Fin_Nomina)));
            sqlBuilder.AppendFormat("or v.hasta between {0} and {1} ", ObtenerFechaSql(Convert.ToDateTime(Fecha_Ini_Nomina)),
                                                                        ObtenerFechaSql(Convert.ToDateTime(Fecha_Fin_Nomina)));
            sqlBuilder.AppendFormat("or (v.desde < {0} and v.hasta > {1})) ", ObtenerFechaSql(Convert.ToDateTime(Fecha_Ini_Nomina)),
                                                                        ObtenerFechaSql(Convert.ToDateTime(Fecha_Fin_Nomina)));
            // Uses the same overlap filter as fecha_inicio_vacacion, but orders by hasta, so it
            // returns the latest end date. In the 1–15 Mar example, the result is 25 Mar.
            sqlBuilder.Append("order by v.hasta desc");
            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            if (!ValidarDs(ds))
            {
                return null;
            }
            return Convert.ToDateTime(ds.Tables[0].Rows[0]["hasta"]);
        }

        /// <summary>
        /// 25/01/2011
        /// </summary>
        /// <returns>El Campo de la unica vacacion del periodo que producto de la consulta resultado se obtiene(0 si no la hay, 1 si hay una y 2 si hay más de una).</returns>
        public object inf_vacaciones(string pcampo, DateTime? tfecini_nom, DateTime? tfecfin_nom, int pnumero)
        {
            // A missing field name, a missing date or a pnumero of zero or less returns null
            // without calling the procedure.
            if ((string.IsNullOrEmpty(pcampo) || tfecini_nom == null || tfecfin_nom == null) || pnumero <= 0)
            {
                return null;
            }
            // Calls the stored procedure pSeleccionarCampoVacacion with the requested column name,
            // the worker code, the two dates and pnumero, which is passed as a quoted string.
            // GetValueOrDefault never falls back to the default, because null dates were already
            // rejected.
            StringBuilder sqlBuilder = new StringBuilder("EXEC\t[dbo].[pSeleccionarCampoVacacion] @sCampo = '" +
                                                        EscaparSql(pcampo) +
                                                        "',@sCod_Emp = '" + EscaparSql(this.objTrabajador.Pk_Cod_Emp) +
                                                        "',@sFechaI = " + ObtenerFechaSql(tfecini_nom.GetValueOrDefault()) +
                                                        ",@sFechaF = " + ObtenerFechaSql(tfecfin_nom.GetValueOrDefault()) +
                                                        ",@sNumero = '" + pnumero + "'");
            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);

            if (!ValidarDs(ds))
            {
                return null;
            }
            // Reads the column whose name is pcampo, so the procedure's result must contain a
            // column with exactly that name, or the DataRow indexer throws. The value may be
            // DBNull.
            return ds.Tables[0].Rows[0][pcampo];
        }

        #region "Vacaciones "

        /// <summary>
        /// 25/01/2011
        /// </summary>
        /// <returns>El número de ciertos días tanto completos como parciales disfrutados por un trabajador según las vacaciones alocadas en la fecha indicada..</returns>
        public int dias_semana_vacaciones(DateTime? fechaInicio, DateTime? fechaFin, DiaDeSemana Dia)
        {
            // Acotar defaults to true, so vacation end dates on the 31st are clamped to the 30th.
            return dias_semana_vacaciones(fechaInicio, fechaFin, Dia, true);
        }

        /// <summary>
        /// 25/01/2011
        /// </summary>
        /// <returns>El número de ciertos días tanto completos como parciales disfrutados por un trabajador según las vacaciones alocadas en la fecha indicada..</returns>
        public int dias_semana_vacaciones(DateTime? fechaInicio, DateTime? fechaFin, DiaDeSemana Dia, bool Acotar)
        {
            // Loads every vacation of the worker with no date filter in SQL. The period filtering
            // happens row by row in memory below. The dates are not null-checked, and a lifted
            // comparison against a null date is simply false.
            StringBuilder sqlBuilder = new StringBuilder();
            int Dia_Desde = 0;
            sqlBuilder.AppendFormat("Select * From  snvacaci Where " +
                                    " cod_emp= '{0}' or " +
                                    "'{0}' in (select R.i.value('.','char(17)')   [Codigo]\r\n" +
                            "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tfrom snvacaci.trabajadores." +
                            "nodes('/Trabajadores/Trabajador') R(i))", EscaparSql(this.objTrabajador.Pk_Cod_Emp));
            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            if (!ValidarDs(ds))
            {
                return 0;
            }
            int dias = 0;
            DateTime Hasta, Fecha, UltimoDia;
            int Dias_Actual;
            foreach (DataRow fila in ds.Tables[0].Rows)
            {
                #region Asignacion de Dias de Vacaciones de acuerdo al primer o ultimo dia del mes
                // With Acotar, any end day of 30 or more outside February becomes 30, so 31 Jan is
                // treated as 30 Jan. Without Acotar, the real day is kept.
                if (Acotar == true)
                {
                    if (Convert.ToDateTime(fila["hasta"]).Day >= 30 && Convert.ToDateTime(fila["hasta"]).Month != 2)
                        Dia_Desde = 30;
                    else
                        Dia_Desde = Convert.ToDateTime(fila["hasta"]).Day;
                }
                else
                    Dia_Desde = Convert.ToDateTime(fila["hasta"]).Day;

                // Rebuilds the end date with the clamped day, keeping the year and month.
                Hasta = new DateTime(Convert.ToDateTime(fila["hasta"]).Year, Convert.ToDateTime(fila["hasta"]).Month, Dia_Desde);
                #endregion

                // Writes the clamped date back into the local row, so every later test in this
                // iteration sees the adjusted end date instead of the stored one.
                fila["hasta"] = Hasta;
                // The four overlap alternatives are all further restricted by requiring hasta
                // inside the period. The result is that the padding below applies only when the
                // vacation ends within this payroll.
                if ((((Between(fila["desde"], fechaInicio, fechaFin)) && Between(fila["hasta"], fechaInicio, fechaFin)) ||
                     (Convert.ToDateTime(fila["desde"]) < fechaInicio && (Between(fila["hasta"], fechaInicio, fechaFin))) ||
                     (Between(fila["desde"], fechaInicio, fechaFin) && (Convert.ToDateTime(fila["hasta"]) > fechaFin)) ||
                     (Convert.ToDateTime(fila["desde"]) < fechaInicio && Convert.ToDateTime(fila["hasta"]) > fechaFin)) &&
                    Between(fila["hasta"], fechaInicio, fechaFin))
                {
                    // Padding applies only to the all-days count when the vacation ends on the
                    // 28th or later. Outside February, either branch adds 0.
                    if (Convert.ToDateTime(fila["hasta"]).Day >= 28 &&
                       Dia == DiaDeSemana.Todos)
                    {
                        // With Acotar, February is padded to a 30-day month: an end on 28 Feb adds
                        // 2 days, and an end on 29 Feb adds 1.
                        if (Acotar == true)
                        {
                            dias += (Convert.ToDateTime(fila["hasta"]).Month != 2) ? //Si te trata de Febrero 
                                    0 : 30 - Convert.ToDateTime(fila["hasta"]).Day;
                        }
                        else
                        {
                            // Without Acotar, the padding is the gap to the real last day of
                            // February.
                            Fecha = Convert.ToDateTime(fila["hasta"]);
                            // Goes back to the first of the month, moves one month forward, and
                            // then steps back one day to get the month's last day. For 28 Feb
                            // 2012, that gives 29 Feb 2012, so 1 day is added, while 28 Feb 2011
                            // adds 0.
                            UltimoDia = Fecha.AddDays((Fecha.Day - 1) * -1).AddMonths(1).AddDays(-1);
                            Dias_Actual = UltimoDia.Day;
                            dias += (Convert.ToDateTime(fila["hasta"]).Month != 2) ? //Si te trata de Febrero 
                                                0 : Dias_Actual - Convert.ToDateTime(fila["hasta"]).Day;
                        }
                    }
                }
                //Se suman los días cuando esta dentro el rango de las 2 fechas
                if (Between(fila["desde"], fechaInicio, fechaFin) && Between(fila["hasta"], fechaInicio, fechaFin))
                {
                    // Counts, through dias_transcurridos, the days of the requested kind from the
                    // vacation start to its clamped end, for a vacation that lies entirely inside
                    // the period.
                    dias += dias_transcurridos(Convert.ToDateTime(fila["desde"]), Convert.ToDateTime(fila["hasta"]),  Dia);
                }
                //Si la primera fecha es la menor y esta entre el rango de fechas elegido se comienza a partir del día mínimo(mínimo = menor entre la fecha 1 elegida y la del primer campo) hasta el máximo(maximo = el dia de la segunda fechaelegida)
                if (Convert.ToDateTime(fila["desde"]) < fechaInicio && (Between(fila["hasta"], fechaInicio, fechaFin)))
                {
                    dias += dias_transcurridos(fechaInicio,  Convert.ToDateTime(fila["hasta"]), Dia);
                }
                //Si la segunda fecha es la mayor y esta entre el rango de fechas elegido se comienza a partir del minimo hasta el máximo del dia de la segunda fecha
                if ((Between(fila["desde"], fechaInicio, fechaFin)) && Convert.ToDateTime(fila["hasta"]) > fechaFin)
                {
                    // For a vacation that ends after the period, counting stops at the period end,
                    // so days belonging to the next payroll are left out.
                    dias += dias_transcurridos(Convert.ToDateTime(fila["desde"]), fechaFin,  Dia);
                }
                //Si la vacacion cubre todo el periodo se suman los dias del periodo completo
                if (Convert.ToDateTime(fila["desde"]) < fechaInicio && Convert.ToDateTime(fila["hasta"]) > fechaFin)
                {
                    // For a vacation that covers the whole period, the count runs over the full
                    // period.
                    dias += dias_transcurridos(fechaInicio, fechaFin,  Dia);
                }
            }
            // The total is accumulated across all of the worker's vacations, so several vacations
            // inside one period add together.
            return dias;
        }

        /// <summary>
        /// 26/01/2011
        /// </summary>
        /// <returns>Devuelve los días parciales o completos que corresponden a un código de vacaciones dado.</returns>
        public int dias_vacaciones(DateTime? fechaInicio, DateTime? fechaFin, int codVaca)
        {

            // Filters by co_vacaci in SQL as well as by worker. Unlike the overloads without a
            // code, the OR between cod_emp and the XML list is wrapped in parentheses, so the code
            // filter applies to both alternatives.
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.AppendFormat("Select * From  snvacaci Where co_vacaci = " + codVaca.ToString() + " and (" +
                                    " cod_emp= '{0}' or " +
                                    "'{0}' in (select R.i.value('.','char(17)')   [Codigo] " +
                            " from snvacaci.trabajadores." +
                            "nodes('/Trabajadores/Trabajador') R(i)))", EscaparSql(this.objTrabajador.Pk_Cod_Emp));
            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            if (!ValidarDs(ds))
            {
                return 0;
            }
            int dias = 0;
            foreach (DataRow fila in ds.Tables[0].Rows)
            {
                // Each overlap case assigns instead of adding, so when several rows overlap, the
                // last one read decides the result. The value is the row's stored dias in full,
                // not only the part inside the period.
                if (Between(fila["desde"], fechaInicio, fechaFin) && Between(fila["hasta"], fechaInicio, fechaFin))
                {
                    //Se toman los días cuando esta dentro el rango de las 2 fechas
                    dias = Convert.ToInt32(fila["dias"].ToString());
                }
                // Example: a vacation from 25 Jan to 10 Feb with dias 12 and a period of 1–15 Feb
                // returns 12, not the 10 days that fall inside February.
                if ((Convert.ToDateTime(fila["desde"]) < fechaInicio && (Between(fila["hasta"], fechaInicio, fechaFin))))
                {
                    dias = Convert.ToInt32(fila["dias"].ToString());
                }
                if ((Between(fila["desde"], fechaInicio, fechaFin)) && Convert.ToDateTime(fila["hasta"]) > fechaFin)
                {
                    dias = Convert.ToInt32(fila["dias"].ToString());
                }
                if (Convert.ToDateTime(fila["desde"]) < fechaInicio && Convert.ToDateTime(fila["hasta"]) > fechaFin)
                {
                    dias = Convert.ToInt32(fila["dias"].ToString());
                }
            }
            // Returns 0 when no row with this code overlaps the period.
            return dias;
        }

        #endregion

        /// <summary>
        /// 26/01/2011
        /// </summary>
        /// <returns>Cantidad total de los días que corresponden al total de vacaciones de un trabajador según un periodo de nómina dado.</returns>
        public int dias_total_vacaciones(DateTime? tfecini_nom, DateTime? tfecfin_nom)
        {
            // Counts every day of the worker's vacations in the period with Acotar on, which
            // includes the February padding.
            return dias_semana_vacaciones(tfecini_nom, tfecfin_nom, DiaDeSemana.Todos);
        }

        /// <summary>
        /// 26/01/2011
        /// </summary>
        /// <returns>Cantidad total de los días que corresponden al total de vacaciones de un trabajador según un periodo de nómina dado.</returns>
        public int dias_total_vacaciones(DateTime? tfecini_nom, DateTime? tfecfin_nom, bool Acotar)
        {
            // Same as the two-argument overload, with the clamping and padding controlled by
            // Acotar.
            return dias_semana_vacaciones(tfecini_nom, tfecfin_nom, DiaDeSemana.Todos, Acotar);
        }

        /// <summary>
        /// Agregada 26/01/2011
        /// </summary>
        /// <returns>Cantidad de días que corresponden a las vacaciones disfrutadas por un trabajador, según las vacaciones alocadas en las fechas indicadas.</returns>
        public int dias_vacaciones(DateTime? fechaInicio, DateTime? fechaFin)
        {
            // Selects the worker's vacations the same way as dias_semana_vacaciones, without a
            // vacation code and without any date filter.
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.AppendFormat("Select * From  snvacaci Where cod_emp= '{0}' or " +
                                    "'{0}' in (select R.i.value('.','char(17)')   [Codigo] " +
                                    " from snvacaci.trabajadores." +
                                    "nodes('/Trabajadores/Trabajador') R(i))", EscaparSql(this.objTrabajador.Pk_Cod_Emp));
            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            if (!ValidarDs(ds))
            {
                return 0;
            }
            int dias = 0;
            // Unlike the coded overload, this one adds the stored dias of every overlapping row,
            // so two overlapping vacations of 5 and 7 days give 12. Whole stored values are used,
            // not days clipped to the period.
            foreach (DataRow fila in ds.Tables[0].Rows)
            {
                if (Between(fila["desde"], fechaInicio, fechaFin) && Between(fila["hasta"], fechaInicio, fechaFin))
                {
                    dias += Convert.ToInt32(fila["dias"].ToString());
                }
                if ((Convert.ToDateTime(fila["desde"]) < fechaInicio && (Between(fila["hasta"], fechaInicio, fechaFin))))
                {
                    dias += Convert.ToInt32(fila["dias"].ToString());
                }
                if ((Between(fila["desde"], fechaInicio, fechaFin)) && Convert.ToDateTime(fila["hasta"]) > fechaFin)
                {
                    dias += Convert.ToInt32(fila["dias"].ToString());
                }
                if (Convert.ToDateTime(fila["desde"]) < fechaInicio && Convert.ToDateTime(fila["hasta"]) > fechaFin)
                {
                    dias += Convert.ToInt32(fila["dias"].ToString());
                }
            }
            // Returns 0 when the worker has no vacations or none overlap the period.
            return dias;
        }

        /// <summary>
        /// obtener el valor de la tarifa Sutraendo
        /// </summary>
        /// <param name="eValor">El valor </param>
        /// <param name="eTipo">El Tipo de la tarifa</param>
        /// <returns></returns>
        public decimal valor_tarifaISLR_sustraendo(int eValor, int eTipo)
        {
            // A negative amount or type returns 0 without running a query.
            if (eValor < 0 || eTipo < 0)
            {
                return 0;
            }
            // The integers are concatenated into the SQL text directly. The query finds the
            // bracket in snren_tar whose ran_desde to ran_hasta range contains eValor, within
            // tariffs of type eTipo.
            StringBuilder sqlBuilder = new StringBuilder("select r.sustraendo from sntar_islr as t " +
                                                         "inner join snren_tar as r on ((r.ran_desde <= " +
                                                         eValor + ")and(ran_hasta >= " + eValor + ")and(t.co_tar = " +
                                                         "r.co_tar))where t.tipo_tar = " + eTipo);

            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            // Without an ORDER BY, if more than one bracket matches, the first row the database
            // returns is used. No match gives 0.
            return !ValidarDs(ds) ? 0 : Convert.ToDecimal(ds.Tables[0].Rows[0]["sustraendo"]);
        }

        /// <summary>
        /// obtener el valor de la Tarifa ISLR
        /// </summary>
        /// <param name="eValor">El valor </param>
        /// <param name="eTipo">El Tipo de la tarifa</param>
        /// <returns></returns>
        public decimal valor_tarifaISLR_Porcentaje(int eValor, int eTipo)
        {
            // Runs the same bracket lookup as the sustraendo function.
            if (eValor < 0 || eTipo < 0)
            {
                return 0;
            }
            StringBuilder sqlBuilder = new StringBuilder("select r.porc_imp from sntar_islr as t " +
                                                         "inner join snren_tar as r on ((r.ran_desde <= " +
                                                         eValor + ")and(ran_hasta >= " + eValor + ")and(t.co_tar = " +
                                                         "r.co_tar))where t.tipo_tar = " + eTipo);

            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            // Returns porc_imp from the matching bracket, or 0 when no bracket matches.
            return !ValidarDs(ds) ? 0 : Convert.ToDecimal(ds.Tables[0].Rows[0]["porc_imp"]);
        }

        /// <summary>
        /// Obtiene el código de la variable a partir del nombre usado en la fórmula.
        /// </summary>
        private string ObtenerCodigoVariableEmpleado(string strCodVarEmpleado)
        {
            // Callers check for null or empty text first, because a null here would throw on
            // StartsWith.
            string codigoVariable = strCodVarEmpleado;
            // The Var_ prefix is checked first, so Var_A_B becomes A_B even though it contains
            // more underscores.
            if (strCodVarEmpleado.StartsWith("Var_"))
                codigoVariable = strCodVarEmpleado.Substring(4);
            else
            {
                // Any other name must split into exactly two parts: E_SUELDO gives SUELDO, while
                // SUELDO or A_B_C gives an empty code.
                string[] valores = strCodVarEmpleado.Split('_');
                // An empty result tells all four campo_emp functions to return their empty value
                // without querying.
                if (valores.Length != 2)
                    return string.Empty;
                codigoVariable = valores[1];
            }
            return codigoVariable;
        }

        
        /// <summary>
        /// 26/01/2011
        /// </summary>
        /// <returns>El valor de una variable del empleado como texto, según su tipo.</returns>
        public string campo_emp(string pCo_Var)
        {
            // A missing name returns an empty string, just as an unknown variable does.
            if (string.IsNullOrEmpty(pCo_Var))
                return string.Empty;
            string codigoVariable = ObtenerCodigoVariableEmpleado(pCo_Var);
            if (string.IsNullOrEmpty(codigoVariable))
                return string.Empty;
            StringBuilder sqlBuilder = new StringBuilder();
            // Fetches all three value columns plus the variable's tipo. The date is split into
            // year, month and day so it can be rebuilt without its time of day.
            sqlBuilder.Append("select  ev.val_n,  ev.val_c,  year(ev.val_f) as anho, " +
                           "month(ev.val_f) as mes,day(ev.val_f) as dia, v.tipo ");
            sqlBuilder.Append(" from snem_va ev inner join snvaria v on v.co_var = ev.co_var ");
            sqlBuilder.Append(" where ev.cod_emp = '" + EscaparSql(this.objTrabajador.Pk_Cod_Emp) +
                              "' and v.co_var = '" + EscaparSql(codigoVariable) + "' ");
            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            // No table gives an empty string, and so does a missing row, through the check that
            // follows.
            if (ds.Tables.Count.Equals(0))
            {
                return string.Empty;
            }
            // Only the first row is used, and a null tipo returns an empty string.
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["tipo"] is DBNull == false)
            {
                // Tipo 1 is numeric, 2 is text and 3 is date. Any other value falls through to an
                // empty string.
                switch (Convert.ToUInt32(ds.Tables[0].Rows[0]["tipo"]))
                {
                    case 1:
                        // A null val_n turns into an empty string through DBNull.ToString, so "0"
                        // is returned instead.
                        return string.IsNullOrEmpty(ds.Tables[0].Rows[0]["val_n"].ToString()) ? "0" : ds.Tables[0].Rows[0]["val_n"].ToString();
                    case 2:
                        if (ds.Tables[0].Rows[0]["val_c"] is DBNull == false)
                        {
                            return ds.Tables[0].Rows[0]["val_c"].ToString();
                        }
                        return string.Empty;
                    case 3:
                        if (ds.Tables[0].Rows[0]["anho"] is DBNull == false)
                        {
                            // Month and day come from the same val_f as the year, so they are
                            // non-null whenever the year is. The output uses the current culture's
                            // short date format.
                            return new DateTime(Convert.ToInt32(ds.Tables[0].Rows[0]["anho"]),
                                                Convert.ToInt32(ds.Tables[0].Rows[0]["mes"]),
                                                Convert.ToInt32(ds.Tables[0].Rows[0]["dia"])).ToShortDateString();
                        }
                        return string.Empty;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 26/01/2011
        /// </summary>
        /// <returns>Devuelve la fecha de una variable del empleado si la variable es de tipo fecha; en otro caso retorna null.</returns>
        public DateTime? campo_emp_f(string pCo_Var)
        {
            // Returns null for a missing name, an unknown variable, a non-date variable or a null
            // date.
            if (string.IsNullOrEmpty(pCo_Var))
                return null;
            string codigoVariable = ObtenerCodigoVariableEmpleado(pCo_Var);
            if (string.IsNullOrEmpty(codigoVariable))
                return null;
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select  year(ev.val_f) as anho, month(ev.val_f) as mes,day(ev.val_f) as dia, v.tipo ");
            sqlBuilder.Append(" from snem_va ev inner join snvaria v on v.co_var = ev.co_var ");
            sqlBuilder.Append(" where ev.cod_emp = '" + EscaparSql(this.objTrabajador.Pk_Cod_Emp) + "' and v.co_var = '" +
                              EscaparSql(codigoVariable) + "' ");
            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            if (ds.Tables.Count.Equals(0))
            {
                return null;
            }
            // Accepts only tipo 3. A numeric or text variable gives null, not a conversion.
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["tipo"] is DBNull == false &&
                Convert.ToUInt32(ds.Tables[0].Rows[0]["tipo"]).Equals(3))
            {
                // Rebuilt from its parts, the DateTime has midnight as its time.
                return ds.Tables[0].Rows[0]["anho"] is DBNull == false
                           ? new DateTime(Convert.ToInt32(ds.Tables[0].Rows[0]["anho"]), Convert.ToInt32(ds.Tables[0].Rows[0]["mes"]),
                                     Convert.ToInt32(ds.Tables[0].Rows[0]["dia"]))
                           : (Nullable<DateTime>)null;
            }
            return null;
        }

        /// <summary>
        /// 26/01/2011
        /// </summary>
        /// <returns>El valor numérico de una variable del empleado; 0 si no es de tipo numérico.</returns>
        public decimal campo_emp_n(string pCo_Var)
        {
            // Returns 0 for a missing name, an unknown variable, a non-numeric variable or a null
            // value.
            if (string.IsNullOrEmpty(pCo_Var))
                return 0;
            string codigoVariable = ObtenerCodigoVariableEmpleado(pCo_Var);
            if (string.IsNullOrEmpty(codigoVariable))
                return 0;
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select  val_n, v.tipo  from snem_va ev inner join snvaria v on v.co_var = ev.co_var ");
            sqlBuilder.Append(" where ev.cod_emp = '" + EscaparSql(this.objTrabajador.Pk_Cod_Emp) + "' and v.co_var = '" + EscaparSql(codigoVariable) +"' ");

            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            if (ds.Tables.Count.Equals(0))
            {
                return 0;
            }
            // Accepts only tipo 1, so a text variable holding digits still returns 0.
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["tipo"] is DBNull == false && Convert.ToUInt32(ds.Tables[0].Rows[0]["tipo"]).Equals(1))

            {
                // Checks val_n through ToString, because a DBNull value prints as empty and would
                // make Convert.ToDecimal fail.
                return string.IsNullOrEmpty(ds.Tables[0].Rows[0]["val_n"].ToString()) ? 0 : Convert.ToDecimal(ds.Tables[0].Rows[0]["val_n"]);

            }
            return 0;
        }

        /// <summary>
        /// 14/02/2011
        /// </summary>
        /// <returns>El valor de texto de una variable del empleado; vacío si no es de tipo texto.</returns>
        public string campo_emp_c(string pCo_Var)
        {
            // Returns an empty string for a missing name, an unknown variable, a non-text variable
            // or a null value.
            if (string.IsNullOrEmpty(pCo_Var))
                return string.Empty;
            string codigoVariable = ObtenerCodigoVariableEmpleado(pCo_Var);
            if (string.IsNullOrEmpty(codigoVariable))
                return string.Empty;
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select  val_c, v.tipo  from snem_va ev inner join snvaria v on v.co_var = ev.co_var ");
            sqlBuilder.Append(" where ev.cod_emp = '" + EscaparSql(this.objTrabajador.Pk_Cod_Emp) + "' and v.co_var = '" + EscaparSql(codigoVariable) + "' ");
            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            if (ds.Tables.Count.Equals(0))
            {
                return string.Empty;
            }
            // Accepts only tipo 2, so the text of a numeric or date variable is never returned
            // here.
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["tipo"] is DBNull == false &&
                Convert.ToUInt32(ds.Tables[0].Rows[0]["tipo"]).Equals(2))
            {
                return ds.Tables[0].Rows[0]["val_c"] is DBNull == false
                           ? ds.Tables[0].Rows[0]["val_c"].ToString()
                           : string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// 26/01/2011
        /// </summary>
        /// <returns>Número de personas que corresponden a un criterio dado.</returns>
        public int numero_trabajadores(string pCondicion)
        {
            // pCondicion is appended verbatim as the WHERE clause, so it must be a valid SQL
            // condition on snemple columns. A null or empty condition counts every row.
            StringBuilder sqlBuilder =
                new StringBuilder("SELECT Count(*) AS total FROM snemple " + (string.IsNullOrEmpty(pCondicion) ? "" : " WHERE " + pCondicion));
            DataSet ds = this.ObtenerDatosGenerico(sqlBuilder);
            if (!ValidarDs(ds))
            {
                return 0;
            }
            // Count(*) always yields one row, so 0 comes back here only when no table was
            // returned.
            return Convert.ToInt32(ds.Tables[0].Rows[0]["total"]);
        }

        /// <summary>
        /// 26/01/2011
        /// </summary>
        /// <returns>Total de personas de un criterio dado los empleados que tienen status activo.</returns>
        public int total_trabajadores(string pCondicion)
        {
            // Wraps the condition in parentheses before adding the status filter. dep='01' or
            // dep='02' becomes (dep='01' or dep='02') and status = 'A', so the OR cannot escape
            // the filter. An empty condition becomes just status = 'A'.
            return numero_trabajadores((string.IsNullOrEmpty(pCondicion) ? " " : "(" + pCondicion + ") and ") + "status = 'A'");
        }
        #endregion "Funciones"
    }
}
