/*
 * Computes a decimal count of hours for one employee over an inclusive date range, stepping one
 * day at a time and adding each day's amount to a single running total. Before the loop it loads
 * the employee's calendar row. For worked hours it also loads a per-day shift register. Both come
 * from database functions keyed by the employee code held in objTrabajador. For assigned and
 * worked hours, each workday's active shifts are turned into a table of time-of-day segment
 * bounds, which BuscarHorasTurno converts to hours; _horasDiurnas is the daytime fallback when a
 * workday has no shift. Worked hours then subtract, and non-worked hours add, the hours recorded
 * in snnovedad_hora for that day under the cause codes that match the requested shift type.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Drarara.Nomina.Objeto.Usuario.Funciones;

namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
    public sealed partial class FuncionesNomina : FuncionesBase
    {
        #region Numero de horas jornada de la novedad

        /// <summary>
        /// Obtenemos el número de horas que faltó/laboró.
        /// </summary>
        /// <param name="tfecini">Fecha segmento novedad con sus horas - desde</param>
        /// <param name="tfecfin">Fecha segmento novedad con sus horas - hasta</param>
        /// <param name="turno">Diurno, diurno/nocturno o nocturno</param>
        /// <param name="tipoHora">Asignadas/Trabajadas/NoLaboradas</param>
        /// <returns></returns>
        public decimal horas_jornada_tiponovedad(DateTime? tfecini, DateTime? tfecfin, TipoTurno turno, HorasJornada tipoHora)
        {
            // Running total that the method returns. Each day of the range adds to it, and for
            // Laboradas each day can also subtract from it. Nothing rounds or clamps it before it
            // is returned.
            decimal c = 0;

            // A null bound, or an end earlier than the start, yields 0 without any database query.
            // The comparison uses the full DateTime, so equal bounds pass and produce a one-day
            // range.
            if (tfecini == null || tfecfin == null || tfecfin < tfecini)
                return c;

            StringBuilder consulta = new StringBuilder();
            // Local copy of the daytime hours used as the per-day fallback when a workday has no
            // shift. It is read once before the loop, so every day in the range uses the same
            // value.
            decimal lhs_diu = _horasDiurnas;
            
            consulta = new StringBuilder();
            // The calendar is resolved once, from the start date only, and that single result
            // drives every day of the loop; a range whose later days would map to another calendar
            // still uses the first day's. The employee code sits inside quotes after
            // EscaparTextoSql doubles its single quotes. The date text from ObtenerFechaSql is
            // embedded without added quotes.
            consulta.Append("SELECT * from sncalen WHERE co_calen = dbo.GetCalendario(" +
                            ObtenerFechaSql(tfecini.Value) + ",'"+EscaparTextoSql(objTrabajador.Pk_Cod_Emp)+"')");
            DataSet ds_horario = ObtenerDatosGenerico(consulta);
            // Setting Length to zero empties the shared builder so the next Append starts a fresh
            // query. Append adds to whatever text is already there, so without this reset each
            // query would be glued onto the previous one.
            consulta.Length = 0;

            // Only filled for Laboradas, which is also the only case that reads it further down.
            DataSet ds_rcalendario = new DataSet();
            if (tipoHora == HorasJornada.Laboradas)
            {
                // For worked hours, a single query fetches the shift register for the whole range,
                // with both bounds passed. The loop then filters it in memory for each day instead
                // of querying once per day.
                consulta.Append("SELECT * FROM dbo.GetRegistroCalendario(" + ObtenerFechaSql(tfecini.Value) + "," + ObtenerFechaSql(tfecfin.Value) + ",'" + EscaparTextoSql(objTrabajador.Pk_Cod_Emp) + "')");
                ds_rcalendario = ObtenerDatosGenerico(consulta);
                consulta.Length = 0;
            }

            // Walks the range one day at a time, both ends included. The comparison keeps the time
            // of day. Starting at 10:00 on day 1 and ending at 08:00 on day 3 visits day 1 and day
            // 2 only, because day 3 at 10:00 is later than the end.
            while (tfecini <= tfecfin)
            {
                // Per-day state is recreated on each pass. esTurno records whether es_turno
                // accepted any shift for the day, eslaborable records whether es_laborable
                // accepted the day, and lhs_horas collects the segment bounds. A fresh Hashtable
                // each day keeps Add from meeting a key left over from the previous day, which
                // would throw.
                bool esTurno = false;
                bool eslaborable = false;
                string filtro = string.Empty;
                Hashtable lhs_horas = new Hashtable();
                
                // Only assigned and worked hours consult the calendar. For NoLaboradas,
                // es_laborable is never called, so eslaborable and esTurno stay false and
                // lhs_horas stays empty.
                if (tipoHora == HorasJornada.Asignadas || tipoHora == HorasJornada.Laboradas)
                {
                    // The day must pass es_laborable and the calendar query must pass ValidarDs
                    // before any shift is examined. A non-working day therefore gets no shift
                    // entries even if its calendar row has times set.
                    eslaborable = es_laborable(tfecini.Value);
                    //Validamos que la fecha atendida sea laborable
                    if (eslaborable && ValidarDs(ds_horario))
                    {
                        // Only the first row of the calendar result is read for all eight shifts;
                        // any further rows are ignored.
                        DataTable dt_horario = ds_horario.Tables[0];
                        //Turno 1
                        if (es_turno(tfecini.Value, NumeroTurno.Turno1))
                        {
                            // A segment is stored when at least one of its two bounds is non-null,
                            // and a null bound is then stored as 00:00. Each bound keeps only its
                            // hour and minute, placed on today's date so values compare purely by
                            // time of day; seconds from the column are dropped. For example,
                            // 07:30:45 and 12:00 become today at 07:30 and today at 12:00.
                            if (!(dt_horario.Rows[0]["t1_inicial_a"] is DBNull) ||
                                !(dt_horario.Rows[0]["t1_final_a"] is DBNull))
                            {
                                // Keys are the column names themselves, so every entry can be told
                                // apart by shift number, segment letter and whether it is a start
                                // or an end.
                                lhs_horas.Add("t1_inicial_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t1_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t1_inicial_a"]).Hour,
                                                           dt_horario.Rows[0]["t1_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t1_inicial_a"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t1_final_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t1_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t1_final_a"]).Hour,
                                                           dt_horario.Rows[0]["t1_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t1_final_a"]).
                                                                     Minute, 0));
                            }
                            // The second segment of shift 1 follows the same rule as the first. A
                            // shift therefore contributes zero, two or four entries to lhs_horas.
                            if (!(dt_horario.Rows[0]["t1_inicial_b"] is DBNull) ||
                                !(dt_horario.Rows[0]["t1_final_b"] is DBNull))
                            {
                                lhs_horas.Add("t1_inicial_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t1_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t1_inicial_b"]).Hour,
                                                           dt_horario.Rows[0]["t1_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t1_inicial_b"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t1_final_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t1_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t1_final_b"]).Hour,
                                                           dt_horario.Rows[0]["t1_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t1_final_b"]).
                                                                     Minute, 0));
                            }
                            // Set whenever es_turno accepts the shift, even if all four columns
                            // were null and nothing was added. Such a day then goes to
                            // BuscarHorasTurno, possibly with no entries, rather than to the
                            // daytime fallback.
                            esTurno = true;
                        }
                        //Turno 2
                        if (es_turno(tfecini.Value, NumeroTurno.Turno2))
                        {
                            // Shift 2 repeats the shift 1 pattern with the t2_ columns. Several
                            // shifts can apply on the same day, and their entries share one
                            // Hashtable without collisions because each key carries its shift
                            // prefix.
                            if (!(dt_horario.Rows[0]["t2_inicial_a"] is DBNull) ||
                                !(dt_horario.Rows[0]["t2_final_a"] is DBNull))
                            {
                                lhs_horas.Add("t2_inicial_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t2_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t2_inicial_a"]).Hour,
                                                           dt_horario.Rows[0]["t2_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t2_inicial_a"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t2_final_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t2_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t2_final_a"]).Hour,
                                                           dt_horario.Rows[0]["t2_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t2_final_a"]).
                                                                     Minute, 0));
                            }
                            if (!(dt_horario.Rows[0]["t2_inicial_b"] is DBNull) ||
                                !(dt_horario.Rows[0]["t2_final_b"] is DBNull))
                            {
                                lhs_horas.Add("t2_inicial_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t2_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t2_inicial_b"]).Hour,
                                                           dt_horario.Rows[0]["t2_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t2_inicial_b"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t2_final_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t2_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t2_final_b"]).Hour,
                                                           dt_horario.Rows[0]["t2_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t2_final_b"]).
                                                                     Minute, 0));
                            }
                            // Any accepted shift sets the same flag, so esTurno means at least one
                            // of the eight shifts applies, not which one.
                            esTurno = true;
                        }
                        //Turno 3
                        if (es_turno(tfecini.Value, NumeroTurno.Turno3))
                        {
                            // Shift 3 is tested independently of shifts 1 and 2. The eight
                            // es_turno checks are not exclusive, and each one that returns true
                            // adds its own segments.
                            if (!(dt_horario.Rows[0]["t3_inicial_a"] is DBNull) ||
                                !(dt_horario.Rows[0]["t3_final_a"] is DBNull))
                            {
                                lhs_horas.Add("t3_inicial_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t3_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t3_inicial_a"]).Hour,
                                                           dt_horario.Rows[0]["t3_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t3_inicial_a"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t3_final_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t3_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t3_final_a"]).Hour,
                                                           dt_horario.Rows[0]["t3_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t3_final_a"]).
                                                                     Minute, 0));
                            }
                            if (!(dt_horario.Rows[0]["t3_inicial_b"] is DBNull) ||
                                !(dt_horario.Rows[0]["t3_final_b"] is DBNull))
                            {
                                lhs_horas.Add("t3_inicial_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t3_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t3_inicial_b"]).Hour,
                                                           dt_horario.Rows[0]["t3_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t3_inicial_b"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t3_final_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t3_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t3_final_b"]).Hour,
                                                           dt_horario.Rows[0]["t3_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t3_final_b"]).
                                                                     Minute, 0));
                            }
                            // The flag is set even when both of this shift's segments were skipped
                            // because all their bounds were null.
                            esTurno = true;
                        }
                        //Turno 4
                        if (es_turno(tfecini.Value, NumeroTurno.Turno4))
                        {
                            // Shift 4 uses the t4_ columns with the same rule: a segment is kept
                            // if either bound is set, and a null bound becomes midnight on today's
                            // date.
                            if (!(dt_horario.Rows[0]["t4_inicial_a"] is DBNull) ||
                                !(dt_horario.Rows[0]["t4_final_a"] is DBNull))
                            {
                                lhs_horas.Add("t4_inicial_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t4_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t4_inicial_a"]).Hour,
                                                           dt_horario.Rows[0]["t4_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t4_inicial_a"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t4_final_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t4_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t4_final_a"]).Hour,
                                                           dt_horario.Rows[0]["t4_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t4_final_a"]).
                                                                     Minute, 0));
                            }
                            if (!(dt_horario.Rows[0]["t4_inicial_b"] is DBNull) ||
                                !(dt_horario.Rows[0]["t4_final_b"] is DBNull))
                            {
                                lhs_horas.Add("t4_inicial_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t4_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t4_inicial_b"]).Hour,
                                                           dt_horario.Rows[0]["t4_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t4_inicial_b"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t4_final_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t4_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t4_final_b"]).Hour,
                                                           dt_horario.Rows[0]["t4_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t4_final_b"]).
                                                                     Minute, 0));
                            }
                            // As for the earlier shifts, the flag is set whenever es_turno
                            // accepted shift 4 for this day.
                            esTurno = true;
                        }
                        //Turno 5
                        if (es_turno(tfecini.Value, NumeroTurno.Turno5))
                        {
                            // Shift 5 follows the identical two-segment pattern with the t5_
                            // columns.
                            if (!(dt_horario.Rows[0]["t5_inicial_a"] is DBNull) ||
                                !(dt_horario.Rows[0]["t5_final_a"] is DBNull))
                            {
                                lhs_horas.Add("t5_inicial_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t5_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t5_inicial_a"]).Hour,
                                                           dt_horario.Rows[0]["t5_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t5_inicial_a"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t5_final_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t5_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t5_final_a"]).Hour,
                                                           dt_horario.Rows[0]["t5_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t5_final_a"]).
                                                                     Minute, 0));
                            }
                            if (!(dt_horario.Rows[0]["t5_inicial_b"] is DBNull) ||
                                !(dt_horario.Rows[0]["t5_final_b"] is DBNull))
                            {
                                lhs_horas.Add("t5_inicial_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t5_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t5_inicial_b"]).Hour,
                                                           dt_horario.Rows[0]["t5_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t5_inicial_b"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t5_final_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t5_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t5_final_b"]).Hour,
                                                           dt_horario.Rows[0]["t5_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t5_final_b"]).
                                                                     Minute, 0));
                            }
                            esTurno = true;
                        }
                        //Turno 6
                        if (es_turno(tfecini.Value, NumeroTurno.Turno6))
                        {
                            // Shift 6 reads the t6_ columns under the same rule. Only hour and
                            // minute survive, so bounds compare as times of day on a common date.
                            if (!(dt_horario.Rows[0]["t6_inicial_a"] is DBNull) ||
                                !(dt_horario.Rows[0]["t6_final_a"] is DBNull))
                            {
                                lhs_horas.Add("t6_inicial_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t6_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t6_inicial_a"]).Hour,
                                                           dt_horario.Rows[0]["t6_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t6_inicial_a"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t6_final_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t6_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t6_final_a"]).Hour,
                                                           dt_horario.Rows[0]["t6_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t6_final_a"]).
                                                                     Minute, 0));
                            }
                            if (!(dt_horario.Rows[0]["t6_inicial_b"] is DBNull) ||
                                !(dt_horario.Rows[0]["t6_final_b"] is DBNull))
                            {
                                lhs_horas.Add("t6_inicial_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t6_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t6_inicial_b"]).Hour,
                                                           dt_horario.Rows[0]["t6_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t6_inicial_b"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t6_final_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t6_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t6_final_b"]).Hour,
                                                           dt_horario.Rows[0]["t6_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t6_final_b"]).
                                                                     Minute, 0));
                            }
                            esTurno = true;
                        }
                        //Turno 7
                        if (es_turno(tfecini.Value, NumeroTurno.Turno7))
                        {
                            // Shift 7, again with the t7_ columns and the same either-bound-set
                            // condition for each segment.
                            if (!(dt_horario.Rows[0]["t7_inicial_a"] is DBNull) ||
                                !(dt_horario.Rows[0]["t7_final_a"] is DBNull))
                            {
                                lhs_horas.Add("t7_inicial_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t7_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t7_inicial_a"]).Hour,
                                                           dt_horario.Rows[0]["t7_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t7_inicial_a"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t7_final_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t7_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t7_final_a"]).Hour,
                                                           dt_horario.Rows[0]["t7_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t7_final_a"]).
                                                                     Minute, 0));
                            }
                            if (!(dt_horario.Rows[0]["t7_inicial_b"] is DBNull) ||
                                !(dt_horario.Rows[0]["t7_final_b"] is DBNull))
                            {
                                lhs_horas.Add("t7_inicial_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t7_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t7_inicial_b"]).Hour,
                                                           dt_horario.Rows[0]["t7_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t7_inicial_b"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t7_final_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t7_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t7_final_b"]).Hour,
                                                           dt_horario.Rows[0]["t7_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t7_final_b"]).
                                                                     Minute, 0));
                            }
                            esTurno = true;
                        }
                        //Turno 8
                        if (es_turno(tfecini.Value, NumeroTurno.Turno8))
                        {
                            // Shift 8 is the last one checked. After it, lhs_horas holds every
                            // non-null segment of every shift es_turno accepted for the day.
                            if (!(dt_horario.Rows[0]["t8_inicial_a"] is DBNull) ||
                                !(dt_horario.Rows[0]["t8_final_a"] is DBNull))
                            {
                                lhs_horas.Add("t8_inicial_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t8_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t8_inicial_a"]).Hour,
                                                           dt_horario.Rows[0]["t8_inicial_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t8_inicial_a"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t8_final_a",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t8_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t8_final_a"]).Hour,
                                                           dt_horario.Rows[0]["t8_final_a"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t8_final_a"]).
                                                                     Minute, 0));
                            }
                            if (!(dt_horario.Rows[0]["t8_inicial_b"] is DBNull) ||
                                !(dt_horario.Rows[0]["t8_final_b"] is DBNull))
                            {
                                lhs_horas.Add("t8_inicial_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t8_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t8_inicial_b"]).Hour,
                                                           dt_horario.Rows[0]["t8_inicial_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t8_inicial_b"]).
                                                                     Minute, 0));
                                lhs_horas.Add("t8_final_b",
                                              new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
                                                           dt_horario.Rows[0]["t8_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t8_final_b"]).Hour,
                                                           dt_horario.Rows[0]["t8_final_b"] is DBNull
                                                               ? 0
                                                               : Convert.ToDateTime(dt_horario.Rows[0]["t8_final_b"]).
                                                                     Minute, 0));
                            }
                            // The shift 8 check also sets esTurno; after these eight checks the
                            // day is classed as having shifts or not.
                            esTurno = true;
                        }
                    }
                }

                // Converts the day's gathered data into hours according to the requested kind.
                // Each case works on the current day only and changes c directly.
                switch (tipoHora)
                {
                    case HorasJornada.Asignadas:
                        //Validamos que el dia sea laborable
                        if (eslaborable)
                        {
                            // Assigned hours count only on workdays. With no shift for the day,
                            // the fixed daytime hours are added, and only for a Diurno request;
                            // Nocturno and Mixto then add nothing. Example: three workdays with no
                            // shifts, Diurno and 8 daytime hours give 8 + 8 + 8 = 24.
                            if (!esTurno)
                            {
                                if (turno == TipoTurno.Diurno)
                                    c += lhs_diu;
                            }
                            else
                            {
                                // When shifts are present, BuscarHorasTurno turns the collected
                                // time bounds into hours for the requested turno type, and that
                                // amount is added for the day.
                                c += BuscarHorasTurno(lhs_horas, turno);
                            }
                        }
                        break;
                    // Worked hours start like assigned hours and then remove the recorded hours
                    // for the day.
                    case HorasJornada.Laboradas:
                        //Validamos que el dia sea laborable
                        if (eslaborable)
                        {
                            // Maps shift numbers as text, "1" to "8", to the register's per-shift
                            // flags for this day. It stays empty when the register has no table,
                            // no rows or no row for this day, and it is passed to BuscarHorasTurno
                            // in every case.
                            Hashtable lhs_rcalcendario = new Hashtable();

                            // Guards against a register result with no tables before indexing
                            // Tables[0].
                            if (ds_rcalendario.Tables.Count > 0)
                            {
                                DataTable dt_rcalendario = ds_rcalendario.Tables[0];

                                if (dt_rcalendario.Rows.Count > 0)
                                {
                                    // Filters the range-wide register by its year, month and day
                                    // columns using the integer parts of the current day, so the
                                    // time of day plays no part in the match. Only the first
                                    // matching row is used.
                                    DataRow[] rwsrcal = dt_rcalendario.Select("anho = " + tfecini.Value.Year + " and " + "mes = " + tfecini.Value.Month + " and " + "dia = " + tfecini.Value.Day);

                                    if (rwsrcal.Length > 0)
                                    {
                                        // Each shift's register value is converted with
                                        // Convert.ToBoolean and stored under its number as a
                                        // string key.
                                        lhs_rcalcendario.Add("1", Convert.ToBoolean(rwsrcal[0]["turno1"]));
                                        lhs_rcalcendario.Add("2", Convert.ToBoolean(rwsrcal[0]["turno2"]));
                                        lhs_rcalcendario.Add("3", Convert.ToBoolean(rwsrcal[0]["turno3"]));
                                        lhs_rcalcendario.Add("4", Convert.ToBoolean(rwsrcal[0]["turno4"]));
                                        lhs_rcalcendario.Add("5", Convert.ToBoolean(rwsrcal[0]["turno5"]));
                                        lhs_rcalcendario.Add("6", Convert.ToBoolean(rwsrcal[0]["turno6"]));
                                        lhs_rcalcendario.Add("7", Convert.ToBoolean(rwsrcal[0]["turno7"]));
                                        lhs_rcalcendario.Add("8", Convert.ToBoolean(rwsrcal[0]["turno8"]));
                                    }
                                }
                            }

                            // Same fallback as for Asignadas: a workday with no shift adds the
                            // daytime hours, and only for Diurno.
                            if (!esTurno)
                            {
                                if (turno == TipoTurno.Diurno)
                                    c += lhs_diu;
                            }
                            else
                            {
                                // This overload also receives the day's register flags alongside
                                // the time bounds and the turno type.
                                c += BuscarHorasTurno(lhs_horas, lhs_rcalcendario, turno);
                            }
                        }
                        // Picks the cause filter for snnovedad_hora from the requested turno:
                        // Diurno matches cause 4, Nocturno matches cause 5, and Mixto matches
                        // either. The checks are separate ifs, and each turno value matches at
                        // most one of them.
                        if (turno == TipoTurno.Diurno)
                            filtro = "= 4";
                        if (turno == TipoTurno.Nocturno)
                            filtro = "= 5";
                        if (turno == TipoTurno.Mixto)
                            filtro = "in (4,5)";

                        //Restamos las horas no laboradas, 8 dic 2009
                        consulta.AppendFormat("SELECT isnull(sum(horas),0) from snnovedad_hora \r\n " +
                            "where causa " + filtro + "  and cod_emp='{0}' and desde={1}", EscaparTextoSql(objTrabajador.Pk_Cod_Emp), ObtenerFechaSql(tfecini.Value));
                        // The subtraction sits outside the workday check, so hours recorded on a
                        // non-working day are still removed. Example with Diurno: two workdays at
                        // 8 daytime hours, with 2 hours of cause 4 recorded on the second day,
                        // give 16 - 2 = 14. isnull in the query makes a day with no records return
                        // 0 instead of NULL.
                        DataSet ds_resthrs = ObtenerDatosGenerico(consulta);
                        // Reads only the first column of the first row, which is the single sum
                        // the query returns.
                        if (ValidarDs(ds_resthrs))
                        { c -= Convert.ToDecimal(ds_resthrs.Tables[0].Rows[0][0]); }
                        // Clears the builder so the next day's query starts from empty text.
                        consulta.Length = 0;
                        break;
                    // Non-worked hours ignore the calendar entirely and only sum the hours
                    // recorded for the day under the same cause filter. Non-working days are
                    // included too.
                    case HorasJornada.NoLaboradas:
                        if (turno == TipoTurno.Diurno)
                            filtro = "= 4";
                        if (turno == TipoTurno.Nocturno)
                            filtro = "= 5";
                        if (turno == TipoTurno.Mixto)
                            filtro = "in (4,5)";

                        // Same query as the one in the worked-hours case, but here its result is
                        // added, not subtracted. Example: 3 hours of cause 5 on one day and 1 on
                        // the next give 4 for Nocturno.
                        consulta.AppendFormat("SELECT isnull(sum(horas),0) from snnovedad_hora \r\n " +
                            "where causa " + filtro + "  and cod_emp='{0}' and desde={1}", EscaparTextoSql(objTrabajador.Pk_Cod_Emp), ObtenerFechaSql(tfecini.Value));
                        DataSet ds_hoinst = ObtenerDatosGenerico(consulta);
                        // The sum is added only when ValidarDs accepts the result; otherwise the
                        // day contributes nothing.
                        if (ValidarDs(ds_hoinst))
                        { c += Convert.ToDecimal(ds_hoinst.Tables[0].Rows[0][0]); }
                        // Reset before the loop moves on, for the same reason as after every other
                        // query.
                        consulta.Length = 0;
                        break;
                    default:
                        break;
                }
                // Advances by exactly one day and keeps the time of day, which is what the loop
                // condition compares. Reassigning the parameter does not affect the caller,
                // because DateTime? is a value type passed by value.
                tfecini = tfecini.Value.AddDays(1);
            }
            // Returns the accumulated decimal as computed, summed over every visited day.
            return c;
        }

        /// <summary>
        /// Duplica las comillas simples para usar el texto dentro de un literal SQL.
        /// </summary>
        private static string EscaparTextoSql(string valor)
        {
            // A null input returns null instead of throwing. Otherwise every single quote becomes
            // two, so a'b becomes a''b and stays one literal when the caller wraps it in quotes,
            // as the queries above do.
            return valor == null ? null : valor.Replace("'", "''");
        }

        #endregion
    }
}
