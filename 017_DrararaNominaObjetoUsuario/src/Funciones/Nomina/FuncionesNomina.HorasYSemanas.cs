/*
 * Works out payroll quantities over a date range: hours worked, counts of rest, holiday and worked
 * days, and which week of a month a range falls in. horas_laboradas builds SQL text by
 * concatenation, passing employee codes through EscaparComillas and dates through ObtenerFechaSql,
 * and runs it with ObtenerDatosGenerico. It then walks the range one day at a time, combining
 * calendar shift times, per-day shift flags and hour novelties. The week functions build on
 * ultima_semana: primera_semana calls it on the week shifted back seven days, and the
 * inicio_/fin_ultima_semana pair step forward week by week until it returns true. All of them read
 * class state such as objTrabajador.Pk_Cod_Emp, objUContrato.Tip_Cont, FechaFinNomina and
 * _horasDiurnas.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;

namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
    public sealed partial class FuncionesNomina : FuncionesBase
    {
        #region Funciones de nomina

        #region Horas

        #region horas_laboradas

        /// <summary>
        /// Determina el numero de horas laboradas desde:(date) tfecini hasta:(date) tfecfin.
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns>horas_diurnas entre un rango de fecha</returns>
        public decimal horas_laboradas(DateTime? tfecini, DateTime? tfecfin)
        {
            // Hours build up here across the whole range, both ends included. A null or reversed
            // range returns 0 without touching the database. Equal start and end dates are
            // processed as a single day.
            var horasTrabajadas = 0M;
            if ((tfecini == null) || (tfecfin == null) || (tfecfin < tfecini))
                return horasTrabajadas;

            //obtenemos horas diurnas
            var horasDiurnas = _horasDiurnas;

            // Every day passes the same Mixto shift type to BuscarHorasTurno, since nothing below
            // changes it.
            var tipoTurno = TipoTurno.Mixto;
            var esLaborable = false;
            // The calendar is looked up once, for the employee at the start date. Only its first
            // row is read for every day in the loop, so a range that spans a calendar change still
            // uses the start date's calendar.
            var sb = new StringBuilder("SELECT * from sncalen WHERE co_calen = dbo.GetCalendario(" +
                                   ObtenerFechaSql(tfecini.Value) + ",'" + EscaparComillas(objTrabajador.Pk_Cod_Emp) + "')");

            var diasCalendario = ObtenerDatosGenerico(sb);

            // The per-day shift flags for the whole range come back in one query. Each day is then
            // picked out in memory at the Select below, instead of querying once per day.
            sb = new StringBuilder("SELECT * FROM dbo.GetRegistroCalendario(" + ObtenerFechaSql(tfecini.Value) + "," +
                                   ObtenerFechaSql(tfecfin.Value) + ",'" + EscaparComillas(objTrabajador.Pk_Cod_Emp) + "')");
            var registroCalendario = ObtenerDatosGenerico(sb);

            // The loop compares the nullable dates with lifted operators. It ends once tfecini
            // passes tfecfin after the AddDays at the bottom.
            while (tfecini <= tfecfin)
            {
                // Reset for each day so a shift found on an earlier day cannot block the
                // default-hours fallback on this one.
                esLaborable = false;
                // A day that fails either test gets no shift or default hours. It still gets the
                // hour novelty adjustments further down, because those run for every day in the
                // range.
                if (es_laborable(tfecini.Value) && !es_novedad_diaria(tfecini.Value, 0))
                {
                    // New tables are made each day because Hashtable.Add throws on a duplicate
                    // key, and the same keys are added again every day.
                    var turnos = new Hashtable();
                    var horarios = new Hashtable();

                    #region DataSets

                    #region registroCalendario

                    if (ValidarDs(registroCalendario))
                    {
                        DataTable dt = registroCalendario.Tables[0];

                        // The filter matches a single calendar day. For 03/09/2007 the expression
                        // is "anho = 2007 and mes = 9 and dia = 3".
                        DataRow[] rows =
                            dt.Select("anho = " + tfecini.Value.Year + " and mes = " + tfecini.Value.Month +
                                      " and dia = " + tfecini.Value.Day);
                        // If no row exists for the day, turnos stays empty and is passed to
                        // BuscarHorasTurno as is.
                        if (rows.Length > 0)
                        {
                            // The flags are stored under the string keys "1" to "8". Each column
                            // value goes through Convert.ToBoolean.
                            turnos.Add("1", Convert.ToBoolean(rows[0]["turno1"]));
                            turnos.Add("2", Convert.ToBoolean(rows[0]["turno2"]));
                            turnos.Add("3", Convert.ToBoolean(rows[0]["turno3"]));
                            turnos.Add("4", Convert.ToBoolean(rows[0]["turno4"]));
                            turnos.Add("5", Convert.ToBoolean(rows[0]["turno5"]));
                            turnos.Add("6", Convert.ToBoolean(rows[0]["turno6"]));
                            turnos.Add("7", Convert.ToBoolean(rows[0]["turno7"]));
                            turnos.Add("8", Convert.ToBoolean(rows[0]["turno8"]));
                        }
                    }

                    #endregion

                    #region calendario

                    // If this data set does not pass ValidarDs, neither the shift times nor the
                    // default-hours fallback apply. BuscarHorasTurno is still called below, with
                    // an empty horarios table.
                    if (ValidarDs(diasCalendario))
                    {
                        DataTable dt = diasCalendario.Tables[0];
                        // A shift adds its times only when es_turno reports it for this day and
                        // all four of its time columns are non-null. If any one is null, the whole
                        // shift is skipped and does not mark the day as having a schedule.
                        if (es_turno(tfecini.Value, NumeroTurno.Turno1))
                        {
                            if ((!(dt.Rows[0]["t1_inicial_a"] is DBNull)) && (!(dt.Rows[0]["t1_final_a"] is DBNull)) &&
                                (!(dt.Rows[0]["t1_inicial_b"] is DBNull)) && (!(dt.Rows[0]["t1_final_b"] is DBNull)))
                            {
                                // Only hour and minute are kept, and they are placed on today's
                                // date. A stored 07:30:45 becomes today at 07:30:00, so all shift
                                // times share one date and differ only by time of day.
                                horarios.Add("t1_inicial_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t1_inicial_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t1_inicial_a"]).Minute, 0));
                                horarios.Add("t1_final_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t1_final_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t1_final_a"]).Minute, 0));
                                horarios.Add("t1_inicial_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t1_inicial_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t1_inicial_b"]).Minute, 0));
                                horarios.Add("t1_final_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t1_final_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t1_final_b"]).Minute, 0));
                                // Records that at least one shift on this day had a complete set
                                // of times.
                                esLaborable = true;
                            }
                        }
                        // Shifts 2 to 8 follow the same pattern as shift 1. Only the column prefix
                        // changes (t2_ to t8_) and the matching NumeroTurno value.
                        if (es_turno(tfecini.Value, NumeroTurno.Turno2))
                        {
                            if ((!(dt.Rows[0]["t2_inicial_a"] is DBNull)) && (!(dt.Rows[0]["t2_final_a"] is DBNull)) &&
                                (!(dt.Rows[0]["t2_inicial_b"] is DBNull)) && (!(dt.Rows[0]["t2_final_b"] is DBNull)))
                            {
                                horarios.Add("t2_inicial_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t2_inicial_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t2_inicial_a"]).Minute, 0));
                                horarios.Add("t2_final_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t2_final_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t2_final_a"]).Minute, 0));
                                horarios.Add("t2_inicial_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t2_inicial_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t2_inicial_b"]).Minute, 0));
                                horarios.Add("t2_final_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t2_final_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t2_final_b"]).Minute, 0));
                                esLaborable = true;
                            }
                        }
                        if (es_turno(tfecini.Value, NumeroTurno.Turno3))
                        {
                            if ((!(dt.Rows[0]["t3_inicial_a"] is DBNull)) && (!(dt.Rows[0]["t3_final_a"] is DBNull)) &&
                                (!(dt.Rows[0]["t3_inicial_b"] is DBNull)) && (!(dt.Rows[0]["t3_final_b"] is DBNull)))
                            {
                                horarios.Add("t3_inicial_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t3_inicial_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t3_inicial_a"]).Minute, 0));
                                horarios.Add("t3_final_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t3_final_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t3_final_a"]).Minute, 0));
                                horarios.Add("t3_inicial_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t3_inicial_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t3_inicial_b"]).Minute, 0));
                                horarios.Add("t3_final_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t3_final_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t3_final_b"]).Minute, 0));
                                esLaborable = true;
                            }
                        }
                        if (es_turno(tfecini.Value, NumeroTurno.Turno4))
                        {
                            if ((!(dt.Rows[0]["t4_inicial_a"] is DBNull)) && (!(dt.Rows[0]["t4_final_a"] is DBNull)) &&
                                (!(dt.Rows[0]["t4_inicial_b"] is DBNull)) && (!(dt.Rows[0]["t4_final_b"] is DBNull)))
                            {
                                horarios.Add("t4_inicial_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t4_inicial_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t4_inicial_a"]).Minute, 0));
                                horarios.Add("t4_final_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t4_final_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t4_final_a"]).Minute, 0));
                                horarios.Add("t4_inicial_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t4_inicial_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t4_inicial_b"]).Minute, 0));
                                horarios.Add("t4_final_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t4_final_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t4_final_b"]).Minute, 0));
                                esLaborable = true;
                            }
                        }
                        if (es_turno(tfecini.Value, NumeroTurno.Turno5))
                        {
                            if ((!(dt.Rows[0]["t5_inicial_a"] is DBNull)) && (!(dt.Rows[0]["t5_final_a"] is DBNull)) &&
                                (!(dt.Rows[0]["t5_inicial_b"] is DBNull)) && (!(dt.Rows[0]["t5_final_b"] is DBNull)))
                            {
                                horarios.Add("t5_inicial_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t5_inicial_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t5_inicial_a"]).Minute, 0));
                                horarios.Add("t5_final_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t5_final_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t5_final_a"]).Minute, 0));
                                horarios.Add("t5_inicial_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t5_inicial_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t5_inicial_b"]).Minute, 0));
                                horarios.Add("t5_final_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t5_final_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t5_final_b"]).Minute, 0));
                                esLaborable = true;
                            }
                        }
                        if (es_turno(tfecini.Value, NumeroTurno.Turno6))
                        {
                            if ((!(dt.Rows[0]["t6_inicial_a"] is DBNull)) && (!(dt.Rows[0]["t6_final_a"] is DBNull)) &&
                                (!(dt.Rows[0]["t6_inicial_b"] is DBNull)) && (!(dt.Rows[0]["t6_final_b"] is DBNull)))
                            {
                                horarios.Add("t6_inicial_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t6_inicial_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t6_inicial_a"]).Minute, 0));
                                horarios.Add("t6_final_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t6_final_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t6_final_a"]).Minute, 0));
                                horarios.Add("t6_inicial_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t6_inicial_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t6_inicial_b"]).Minute, 0));
                                horarios.Add("t6_final_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t6_final_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t6_final_b"]).Minute, 0));
                                esLaborable = true;
                            }
                        }
                        if (es_turno(tfecini.Value, NumeroTurno.Turno7))
                        {
                            if ((!(dt.Rows[0]["t7_inicial_a"] is DBNull)) && (!(dt.Rows[0]["t7_final_a"] is DBNull)) &&
                                (!(dt.Rows[0]["t7_inicial_b"] is DBNull)) && (!(dt.Rows[0]["t7_final_b"] is DBNull)))
                            {
                                horarios.Add("t7_inicial_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t7_inicial_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t7_inicial_a"]).Minute, 0));
                                horarios.Add("t7_final_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t7_final_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t7_final_a"]).Minute, 0));
                                horarios.Add("t7_inicial_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t7_inicial_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t7_inicial_b"]).Minute, 0));
                                horarios.Add("t7_final_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t7_final_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t7_final_b"]).Minute, 0));
                                esLaborable = true;
                            }
                        }
                        if (es_turno(tfecini.Value, NumeroTurno.Turno8))
                        {
                            if ((!(dt.Rows[0]["t8_inicial_a"] is DBNull)) && (!(dt.Rows[0]["t8_final_a"] is DBNull)) &&
                                (!(dt.Rows[0]["t8_inicial_b"] is DBNull)) && (!(dt.Rows[0]["t8_final_b"] is DBNull)))
                            {
                                horarios.Add("t8_inicial_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t8_inicial_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t8_inicial_a"]).Minute, 0));
                                horarios.Add("t8_final_a",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t8_final_a"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t8_final_a"]).Minute, 0));
                                horarios.Add("t8_inicial_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t8_inicial_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t8_inicial_b"]).Minute, 0));
                                horarios.Add("t8_final_b",
                                             new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                          Convert.ToDateTime(dt.Rows[0]["t8_final_b"]).Hour,
                                                          Convert.ToDateTime(dt.Rows[0]["t8_final_b"]).Minute, 0));
                                esLaborable = true;
                            }
                        }

                        // This fallback runs only when no shift with complete times was found and
                        // the day passes both holiday tests. For example, with _horasDiurnas at 8,
                        // such a day adds 8 hours, and BuscarHorasTurno then runs on an empty
                        // horarios table.
                        if (!esLaborable && !es_feriado(tfecini.Value) && !es_feriado_descanso(tfecini.Value, 0, 1))
                        {
                            horasTrabajadas += horasDiurnas;
                        }
                    }

                    #endregion

                    #endregion

                    // This runs for every day that passed the first test, on top of any fallback
                    // hours. It uses whatever shift times and flags were gathered for the day.
                    horasTrabajadas += BuscarHorasTurno(horarios, turnos, tipoTurno);
                }

                //novedades de horas del empleado
                //causal 0 1 2 3
                sb = new StringBuilder(
                    "SELECT isnull(sum(horas),0) from snnovedad_hora where causa in (0, 1,2,3) ");
                // Hour novelties with causes 0 to 3 that start on this exact day are added. isnull
                // in the query turns "no rows" into 0, so a day without novelties adds nothing.
                sb.Append(string.Format("and cod_emp='{0}' and desde={1}", EscaparComillas(objTrabajador.Pk_Cod_Emp),
                                        ObtenerFechaSql(tfecini.Value)));
                var ds = ObtenerDatosGenerico(sb);
                if (ValidarDs(ds))
                {
                    // For example, novelties of 2 hours with cause 1 and 3 hours with cause 5 on
                    // the same day change the total by +2 and then -3, a net of -1.
                    horasTrabajadas += Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }

                //novedades de horas del empleado
                //causal 4 5 6 7
                sb = new StringBuilder(
                    "SELECT isnull(sum(horas),0) from snnovedad_hora where causa in (4, 5,6,7) ");
                sb.Append(string.Format("and cod_emp='{0}' and desde={1}", EscaparComillas(objTrabajador.Pk_Cod_Emp),
                                        ObtenerFechaSql(tfecini.Value)));
                // The second query mirrors the first but covers causes 4 to 7. Its sum is
                // subtracted, so the final total can drop below the shift hours or even below
                // zero.
                ds = ObtenerDatosGenerico(sb);
                if (ValidarDs(ds))
                {
                    horasTrabajadas -= Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }

                // Each day issues two novelty queries. A range of n days therefore runs 2 + 2n
                // queries in total, counting the two calendar lookups made before the loop.
                tfecini = tfecini.Value.AddDays(1);
            }

            // The result is the net of default hours, shift hours, added novelties and subtracted
            // novelties over all days.
            return horasTrabajadas;
        }
        #endregion
        #endregion

        #region Funcion de comparacion

        #region ultima_semana

        /// <summary>
        /// Determina si las fechas del rango estan en la ultima semana del mes
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns></returns>
        public bool ultima_semana(DateTime? tfecini, DateTime? tfecfin)
        {
            // Unlike the day counters below, a range whose start equals its end is rejected here
            // and returns false.
            var presultado = false;
            if ((tfecini == null) || (tfecfin == null) || (tfecfin <= tfecini))
                return false;

            // When the contract type is 1 and the end falls one day after FechaFinNomina, the end
            // is pulled back a day. The comparison is exact equality, time of day included.
            if ((tfecfin == FechaFinNomina.AddDays(1)) && (objUContrato.Tip_Cont == 1))
                tfecfin = tfecfin.Value.AddDays(-1);
            // When the contract type is anything other than 1 and the end equals FechaFinNomina,
            // the end is pushed forward a day instead. Both checks look at the original end date,
            // so at most one of them can fire.
            if ((tfecfin == FechaFinNomina) && (objUContrato.Tip_Cont != 1))
                tfecfin = tfecfin.Value.AddDays(1);
            // This holds the last day of the start date's month, not a day count. For a start in
            // September 2007 it is 30/09/2007.
            var diasMes = new DateTime(tfecini.Value.Year, tfecini.Value.Month,
                                       DateTime.DaysInMonth(tfecini.Value.Year, tfecini.Value.Month));
            // This branch is taken when the end falls in the last seven days of its month. It then
            // tests the following week: if that week's working days in the next month are at least
            // its working days left in this month, the current week counts as the last. For
            // 20/08–26/08/2007 it compares 27/08..31/08 against 01/09..02/09.
            if (tfecfin.Value.Month != tfecfin.Value.AddDays(7).Month)
            {
                presultado = dias_laborables(tfecini.Value.AddDays(7), diasMes) <=
                             dias_laborables(diasMes.AddDays(1), tfecfin.Value.AddDays(7));
            }
            else if (tfecini.Value.Month != tfecfin.Value.Month)
            {
                // This branch is taken when the range itself crosses into the next month. The week
                // is the last one if more of its working days fall in the start month. For
                // 27/08–02/09/2007 it compares 27/08..31/08 against 01/09..02/09. A range entirely
                // inside a month and not near its end falls through both branches and returns
                // false.
                presultado = dias_laborables(tfecini, diasMes) > dias_laborables(diasMes.AddDays(1), tfecfin);
            }
            return presultado;
        }

        #endregion

        #region primera_semana

        /// <summary>
        /// Determina si las fechas del rango estan en la primera semana del mes
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns></returns>
        public bool primera_semana(DateTime? tfecini, DateTime? tfecfin)
        {
            // Both dates must be present and the end must be strictly after the start, as in
            // ultima_semana.
            if ((tfecini == null) || (tfecfin == null) || (tfecfin <= tfecini))
                return false;
            // A week is treated as the first of its month when the week seven days earlier is the
            // last week of the previous month. For 03/09–09/09/2007 the test runs on
            // 27/08–02/09/2007.
            var dia = tfecini.Value.AddDays(-7);
            var diaFin = tfecfin.Value.AddDays(-7);

            // The shifted end date also goes through ultima_semana's payroll-end adjustment.
            return ultima_semana(dia, diaFin);
        }

        #endregion

        #region inicio_primera_semana

        /// <summary>
        /// Obtiene el dia que inicia la primera semana del mes en base a un rango de dias
        /// Ejemplo 01/09/2007 30/09/2007 = Dia de inicio: lunes 27/08/2007
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns></returns>
        public DateTime? inicio_primera_semana(DateTime? tfecini, DateTime? tfecfin)
        {
            DateTime? semanaInicio = null;

            // tfecfin is used only to validate the range. The result depends solely on the month
            // of tfecini.
            if ((tfecini == null) || (tfecfin == null) || (tfecfin <= tfecini))
                return semanaInicio;

            // Always starts from day 1 of the start date's month, whatever day tfecini itself is.
            // For 01/08/2007, a Wednesday (3), (3 + 6) % 7 is 2, giving Monday 30/07/2007.
            var diasMes = new DateTime(tfecini.Value.Year, tfecini.Value.Month, 1);
            // DayOfWeek counts Sunday as 0 and Monday as 1, so subtracting (DayOfWeek + 6) % 7 steps
            // back to Monday. For 01/09/2007, a Saturday (6), it steps back 5 days to 27/08/2007.
            semanaInicio = Convert.ToInt32(diasMes.DayOfWeek) == 1
                               ? diasMes
                               : diasMes.AddDays(-Convert.ToDouble(((int)diasMes.DayOfWeek + 6) % 7));
            return semanaInicio;
        }

        #endregion

        #region fin_primera_semana

        /// <summary>
        /// Obtiene el dia que finaliza la primera semana del mes en base a un rango de dias
        /// Ejemplo 01/09/2007 30/09/2007 = Dia de fin: domingo 02/09/2007
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns></returns>
        public DateTime? fin_primera_semana(DateTime? tfecini, DateTime? tfecfin)
        {
            DateTime? finSemana = null;
            // tfecfin only validates the range here too, and a null result means the range was
            // rejected.
            if ((tfecini == null) || (tfecfin == null) || (tfecfin <= tfecini))
                return finSemana;

            // The week end is found from day 1 of the start date's month.
            var diasMes = new DateTime(tfecini.Value.Year, tfecini.Value.Month, 1);

            // Sunday is 0, so a first day that is already Sunday is its own week end. Otherwise 7
            // - DayOfWeek days are added. For 01/08/2007, a Wednesday (3), that adds 4, giving
            // Sunday 05/08/2007.
            finSemana = Convert.ToInt32(diasMes.DayOfWeek) == 0
                            ? diasMes
                            : diasMes.AddDays((7) - Convert.ToDouble(diasMes.DayOfWeek));
            return finSemana;
        }

        #endregion

        #region inicio_ultima_semana

        /// <summary>
        /// Obtiene el dia que inicia la ultima semana del mes en base a un rango de dias
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns></returns>
        public DateTime? inicio_ultima_semana(DateTime? tfecini, DateTime? tfecfin)
        {
            DateTime? semanaInicio = null;

            // A null result covers three cases: a rejected range, a range shorter than seven days,
            // and a seven-day search that never matches.
            if ((tfecini == null) || (tfecfin == null) || (tfecfin <= tfecini))
                return semanaInicio;

            // TimeSpan.Days counts whole days only, so the inclusive length is Days + 1. From
            // 03/09 to 09/09 that is 6 + 1 = 7.
            var diaDif = tfecfin.Value.Subtract(tfecini.Value);
            if (diaDif.Days + 1 == 7)
            {
                // At most six consecutive weeks are tried, starting with the given one. From
                // 03/09/2007 the candidate starts are 03/09, 10/09, 17/09, 24/09, 01/10 and 08/10.
                for (int j = 0; j < 6; j++)
                {
                    if (ultima_semana(tfecini, tfecfin))
                    {
                        // The start of the first week that ultima_semana accepts is returned.
                        // Nullable dates are value types, so moving tfecini and tfecfin here does
                        // not change the caller's variables.
                        semanaInicio = tfecini;
                        break;
                    }
                    else
                    {
                        // Both ends move together, so each candidate stays seven days long.
                        tfecini = tfecini.Value.AddDays(7);
                        tfecfin = tfecfin.Value.AddDays(7);
                    }
                }
            }
            else if (tfecfin.Value.Subtract(tfecini.Value).Days + 1 > 7)
            {
                // For ranges longer than seven days, the week is anchored to the month's last day
                // as returned by ultimo_dia_mes for the start date. No ultima_semana test is made
                // in this case.
                DateTime? ultimoDiaMes = ultimo_dia_mes(tfecini, true);
                // For example, if the last day is Sunday 30/09/2007, DayOfWeek is 0, and
                // six days are subtracted, giving Monday 24/09/2007.
                semanaInicio = Convert.ToInt32(ultimoDiaMes.Value.DayOfWeek) == 1
                                   ? ultimoDiaMes
                                   : ultimoDiaMes.Value.AddDays(-Convert.ToDouble(((int)ultimoDiaMes.Value.DayOfWeek + 6) % 7));
            }

            return semanaInicio;
        }

        #endregion

        #region fin_ultima_semana

        /// <summary>
        /// Obtiene el dia que finaliza la ultima semana del mes en base a un rango de dias
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns></returns>
        public DateTime? fin_ultima_semana(DateTime? tfecini, DateTime? tfecfin)
        {
            // Apart from returning the week end, this mirrors inicio_ultima_semana. The
            // validation, the seven-day test and the six-week search are the same.
            DateTime? semanaInicio = null;

            if ((tfecini == null) || (tfecfin == null) || (tfecfin <= tfecini))
                return semanaInicio;

            var diaDif = tfecfin.Value.Subtract(tfecini.Value);
            // Only an inclusive length of exactly seven days triggers the week search. A range of
            // 2 to 6 days returns null.
            if (diaDif.Days + 1 == 7)
            {
                for (int j = 0; j < 6; j++)
                {
                    if (ultima_semana(tfecini, tfecfin))
                    {
                        // The end date of the accepted week is returned, already moved forward by
                        // however many weeks were skipped.
                        semanaInicio = tfecfin;
                        break;
                    }
                    else
                    {
                        tfecini = tfecini.Value.AddDays(7);
                        tfecfin = tfecfin.Value.AddDays(7);
                    }
                }
            }
            else if (tfecfin.Value.Subtract(tfecini.Value).Days + 1 > 7)
            {
                // For longer ranges, the answer depends only on the month's last day, as in
                // inicio_ultima_semana.
                DateTime? ultimoDiaMes = ultimo_dia_mes(tfecini, true);
                // The last day is moved forward to the Sunday on or after it. For Friday
                // 31/08/2007 (5), 7 - 5 = 2 days are added, giving Sunday 02/09/2007.
                semanaInicio = Convert.ToInt32(ultimoDiaMes.Value.DayOfWeek) == 0
                                   ? ultimoDiaMes
                                   : ultimoDiaMes.Value.AddDays((7) - Convert.ToDouble(ultimoDiaMes.Value.DayOfWeek));
            }

            return semanaInicio;
        }
        #endregion

        #region dias_descanso

        /// <summary>
        /// Determina cuantos dias de descanso hay entre un rango de fechas
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns></returns>
        public int dias_descanso(DateTime? tfecini, DateTime? tfecfin)
        {
            // Both ends are counted, so equal dates test one day, and a reversed or null range
            // gives 0.
            var diasDescanso = 0;
            if ((tfecini == null) || (tfecfin == null) || (tfecfin < tfecini))
                return diasDescanso;

            while (tfecini <= tfecfin)
            {
                // Each day is tested with the same es_feriado_descanso arguments (0, 1) that
                // horas_laboradas uses for its default-hours fallback.
                if (es_feriado_descanso(tfecini.Value, 0, 1))
                    diasDescanso++;
                tfecini = tfecini.Value.AddDays(1);
            }

            return diasDescanso;
        }

        #endregion

        #region dias_descanso_feriado

        /// <summary>
        /// Determina la cantidad de dias feriados y de descanso que hay entre un rango de fechas
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns></returns>
        public int dias_descanso_feriado(DateTime? tfecini, DateTime? tfecfin)
        {
            // Returns 0 for a null or reversed range. Otherwise every day from start to end, both
            // included, is tested.
            int diasDescansoFeriado = 0;
            if ((tfecini == null) || (tfecfin == null) || (tfecfin < tfecini))
                return diasDescansoFeriado;

            while (tfecini <= tfecfin)
            {
                // This differs from dias_descanso only in the first argument passed to
                // es_feriado_descanso: 1 here instead of 0.
                if (es_feriado_descanso(tfecini.Value, 1, 1))
                    diasDescansoFeriado++;
                tfecini = tfecini.Value.AddDays(1);
            }
            return diasDescansoFeriado;
        }

        #endregion

        #region dias_trabajados

        /// <summary>
        /// Determina la cantidad de dias trabajados que hay entre un rango de fechas
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns></returns>
        public int dias_trabajados(DateTime? tfecini, DateTime? tfecfin)
        {
            // Returns 0 for a null or reversed range. A single-day range counts that day if it
            // passes all three tests.
            int diasTrabajados = 0;
            if ((tfecini == null) || (tfecfin == null) || (tfecfin < tfecini))
                return diasTrabajados;

            while (tfecini <= tfecfin)
            {
                // A day counts only if it is laborable, has no daily novelty of type 0, and is not
                // a vacation day. The first two tests match horas_laboradas, which has no vacation
                // test.
                if (es_laborable(tfecini.Value))
                    if (!es_novedad_diaria(tfecini.Value, 0))
                        if (!es_vacacion(tfecini.Value))
                            diasTrabajados++;
                tfecini = tfecini.Value.AddDays(1);
            }
            return diasTrabajados;
        }

        #endregion

        #endregion
        #endregion

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal, as the employee code is
        /// used in the queries above.
        /// </summary>
        private static string EscaparComillas(string valor)
        {
            // Each single quote is doubled, so "a'b" becomes "a''b". A null input returns null
            // rather than throwing.
            return valor == null ? null : valor.Replace("'", "''");
        }
    }
}
