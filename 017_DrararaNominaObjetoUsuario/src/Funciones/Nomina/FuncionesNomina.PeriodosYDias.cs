/*
 * Date arithmetic and day classification for payroll, tied to the worker in objTrabajador. The
 * counting methods for fortnights, days, months, years and weeks are pure date math, while the
 * es_* checks decide whether a date is a working day, holiday, rest day, shift, daily novelty or
 * vacation. For a date between FechaInicioNomina and FechaFinNomina, most checks read tables
 * loaded by ObtenerFechaCalendarioDelTrabajador or ObtenerNovedadesDiariasDelTrabajador.
 * Otherwise, and always in es_vacacion, es_novedad_diaria and es_novedad_diaria_especifica, they
 * build a SELECT on a database function and run it with ObtenerDatosGenerico. Every
 * database-backed boolean check treats a dataset failing ValidarDs as true, and the integer
 * queries return 0. The dias_semana_* counters walk the range day by day and call these checks for
 * each date.
 */
using System;
using System.Data;
using System.Text;

namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
    /// <summary>
    /// Contiene todas las funciones referentes a C#, que utilizan los campos del objecto TRABAJADOR
    /// </summary>
    public sealed partial class FuncionesNomina : FuncionesBase
    {
        #region METODOS

        /// <summary>
        /// Indica si la fecha desde (del nomd) esta dentro de la p/qui
        /// </summary>
        /// <param name="tfecini_nom">Valor date</param>
        /// <returns>Verdadero si el día es menor o igual a 15</returns>
        public bool primera_quincena(DateTime? tfecini_nom)
        {
            // A null date returns false here and in segunda_quincena, so for null neither
            // fortnight applies; for any other date exactly one of the two is true.
            if (tfecini_nom != null)
            {
                // Only the day of month counts: the 15th is first fortnight, the 16th through the
                // 31st second.
                return (tfecini_nom.Value.Day <= 15);
            }
            return false;
        }

        /// <summary>
        /// Indica si la fecha hasta (del nomd) esta dentro de la s/qui
        /// </summary>
        /// <param name="tfecini_nom">Valor date</param>
        /// <returns>Verdadero si el día es mayor a 15</returns>
        public bool segunda_quincena(DateTime? tfecini_nom)
        {
            if (tfecini_nom != null)
            {
                return (tfecini_nom.Value.Day > 15);
            }
            return false;
        }

        /// <summary>
        /// Cuenta los días entre dos fechas que caen en el día de la semana indicado (7 cuenta todos los días)
        /// </summary>
        /// <param name="tfecini_nom">Fecha de inicio de nómina</param>
        /// <param name="tfecfin_nom">Fecha de fin de nómina</param> 
        /// <param name="Dia">Día de la semana a contar</param>
        /// <returns>Retorna la cantidad de días transcurridos entre las dos fechas</returns>
        public int dias_transcurridos(DateTime? tfecini_nom, DateTime? tfecfin_nom, DiaDeSemana Dia)
        {
            int cantidad;
            // Either bound null gives 0.
            if ((tfecini_nom == null) || (tfecfin_nom == null))
                return 0;
            // A start after the end also gives 0; equal dates are allowed and yield one examined
            // day.
            if (tfecini_nom.Value.CompareTo(tfecfin_nom.Value) > 0)
                return 0;
            cantidad = 0;
            // Subtract(...).Days counts whole days, so a later time of day on the end date adds
            // nothing, and the loop runs dias + 1 times so both ends are inclusive. Example:
            // Monday to the following Sunday gives dias 6 and seven iterations, so a Monday filter
            // returns 1 and 7 returns 7.
            int dias = tfecfin_nom.Value.Subtract(tfecini_nom.Value).Days;
            int i;
            for (i = 0; i < dias + 1; i++)
            {
                // The match compares integer values, so DiaDeSemana must number days as
                // System.DayOfWeek does (Sunday 0 to Saturday 6); the value 7 matches every day.
                if (Convert.ToInt32(tfecini_nom.Value.DayOfWeek) == Convert.ToInt32(Dia) || Convert.ToInt32(Dia) == 7)
                    cantidad += 1;
                // Only the method's own copy of the parameter advances; the caller's value is
                // unchanged.
                tfecini_nom = tfecini_nom.Value.AddDays(1);
            }
            return cantidad;
        }

        /// <summary>
        /// "Analiza la cantidad de meses transcurridos entre dos valores dado
        /// </summary>
        /// <param name="dtDesde">Fecha desde</param>
        /// <param name="dtHasta">Fecha hasta</param>
        /// <returns>Cantidad de meses transcurridos</returns>
        public int meses_transcurridos_31(DateTime? dtDesde, DateTime? dtHasta)
        {
            int diferencia = 0;
            if ((dtDesde == null) || (dtHasta == null))
                return 0;
            // Month difference from month and year only, days ignored; e.g. from the 31st of one
            // month to the 15th two months later gives 2 before adjustment.
            diferencia += dtHasta.Value.Month - dtDesde.Value.Month + 12 * (dtHasta.Value.Year - dtDesde.Value.Year);

            // One month is taken off when the start day is later than the end day, unless the end
            // date is the last day of its month. Example: the 31st to the 15th two months later
            // becomes 1, while the 31st of January to the 28th of a 28-day February stays 1
            // because February has no later day.
            if (dtDesde.Value.Day > dtHasta.Value.Day)
            {
                if (DateTime.DaysInMonth(dtHasta.Value.Year, dtHasta.Value.Month) > dtHasta.Value.Day)
                {
                    diferencia--;
                }
            }

            return diferencia;
        }

        /// <summary>
        /// "Analiza la cantidad de meses transcurridos entre dos valores dado
        /// </summary>
        /// <param name="dtDesde">Fecha desde</param>
        /// <param name="dtHasta">Fecha hasta</param>
        /// <returns>Cantidad de meses transcurridos</returns>
        public int meses_transcurridos(DateTime? dtDesde, DateTime? dtHasta)
        {
            int diferencia = 0;
            if ((dtDesde == null) || (dtHasta == null))
                return 0;
            diferencia += dtHasta.Value.Month - dtDesde.Value.Month + 12 * (dtHasta.Value.Year - dtDesde.Value.Year);

            // Here there is no month-end exception: the 31st of January to the 28th of a 28-day
            // February gives 1 - 1 = 0.
            if (dtDesde.Value.Day > dtHasta.Value.Day)
            {
                diferencia--;
            }

            return diferencia;
        }

        /// <summary>
        /// "Analiza la cantidad de meses transcurridos entre dos valores dado
        /// </summary>
        /// <param name="dtDesde">Fecha desde</param>
        /// <param name="dtHasta">Fecha hasta</param>
        /// <returns>Cantidad de meses transcurridos</returns>
        public int meses_transcurridos_gral(DateTime? dtDesde, DateTime? dtHasta)
        {
            // The counter starts at 1 because each loop test probes the next month; the final
            // decrement removes the probe that failed.
            int diferencia = 1;

            if ((dtDesde == null) || (dtHasta == null))
                return 0;

            // Each probe computes the last day of the n-th monthly period as dtDesde plus one day,
            // plus n months, minus one day, and counts it when it does not pass dtHasta, time of
            // day included. From the 10th, period 1 ends on the 10th of the next month; from the
            // last day of January it ends on the last day of February. If dtHasta precedes the
            // first end, the result is 0.
            while (dtDesde.Value.AddDays(1).AddMonths(diferencia).AddDays(-1) <= dtHasta)
                diferencia++;

            return diferencia = diferencia - 1;
        }

        /// <summary>
        /// Cuenta la cantidad de aniversarios del empleado transcurrido
        /// </summary>
        /// <param name="tfecini_nom">Valor date de entrada</param>
        /// <param name="tfecfin_nom">Valor date de salida</param>
        /// <returns>Cantidad de años</returns>
        public int anhos_transcurridos(DateTime? tfecini_nom, DateTime? tfecfin_nom)
        {
            if ((tfecini_nom == null) || (tfecfin_nom == null))
                return 0;
            // Starting at -1 lets the first pass, which tests the day before tfecini_nom, raise
            // the count to 0; each later pass tests the day before the next anniversary.
            var diferencia = -1;
            DateTime variable_fecha = tfecini_nom.Value.AddDays(-1);
            while (variable_fecha.CompareTo(tfecfin_nom.Value) <= 0)
            {
                diferencia++;
                // Example: start on the 10th, end on the 9th of the same month a year later: the
                // first 9th passes (0), the 9th a year later passes (1), the 9th two years later
                // fails, returning 1. An end earlier than the day before the start returns -1.
                variable_fecha = tfecini_nom.Value.AddDays(-1).AddYears(diferencia + 1);
            }
            return diferencia;
        }

        /// <summary>
        /// Devuelve el número de semana del año de una fecha dada
        /// </summary>
        /// <param name="date">Fecha</param>
        /// <returns>Número de semana</returns>
        private static int semana_anual(DateTime date)
        {
            // weekNumber53 marks years that start or end on a Thursday; only those keep a week
            // number above 52.
            bool weekNumber53 = false;
            int dayOfYear = date.DayOfYear;

            // determine first day of year
            DateTime firstDayOfYear = new DateTime(date.Year, 1, 1);

            // determine first day of week of the first day of the year
            int firstDayOfWeek = (int)firstDayOfYear.DayOfWeek;

            // determine last day of the year
            DateTime lastDayOfYear = new DateTime(date.Year, 12, 31);

            // determine last day of the week of the last day of the year
            int lastDayOfWeek = (int)lastDayOfYear.DayOfWeek;

            // System.DayOfWeek.Sunday enumeration is zero, '0'.  Need to add the following
            //  to the first and last day of week if the Sunday value of 0 is returned for it
            if (firstDayOfWeek == 0)
                firstDayOfWeek = 7;

            if (lastDayOfWeek == 0)
                lastDayOfWeek = 7;

            // Apply calculation
            int daysLeftInFirstWeek = 8 - firstDayOfWeek;

            if ((lastDayOfWeek == 4) || (firstDayOfWeek == 4))
                weekNumber53 = true;

            // Counts weeks after the first partial week. Example: January 1 on a Thursday, date
            // January 5, a Monday and day 5: ceiling((5 - 4) / 7) = 1.
            int weekNumber = (int)Math.Ceiling((double)(dayOfYear - daysLeftInFirstWeek) / 7);

            int weekNumberFix = weekNumber;

            // A first partial week of four or more days is week 1, shifting every number up by
            // one; in the example above January 5 becomes week 2.
            if (daysLeftInFirstWeek >= 4)
                weekNumberFix += 1;

            // A number above 52 in a year without the Thursday mark rolls over to week 1.
            if ((weekNumberFix > 52) && (weekNumber53 == false))
                weekNumberFix = 1;

            // Zero means the date lies in a short first partial week, e.g. January 1 on a Friday:
            // daysLeftInFirstWeek 3, ceiling((1 - 3) / 7) = 0 and no shift; the date then takes
            // the week number of December 31 of the previous year.
            if (weekNumberFix == 0)
            {
                weekNumberFix = semana_anual(new DateTime(date.Year - 1, 12, 31));
            }

            return weekNumberFix;
        }

        /// <summary>
        /// Devuelve la cantidad de semanas transcurridas entre dos fechas dadas
        /// </summary>
        /// <param name="fechaInicio">Fecha inicio</param>
        /// <param name="fechaFin">Fecha fin</param>
        /// <returns>Cantidad de semanas transcurridas</returns>
        public int semanas_transcurridas(DateTime fechaInicio, DateTime fechaFin)
        {
            int resultado;
            // diff_años carries a +1 offset: two dates in the same year give 1.
            int diff_años = (fechaFin.Year + 1) - fechaInicio.Year;
            int diff_meses = (fechaFin.Month + 1) - fechaInicio.Month;
            // diff_meses is the month difference plus 1, so it goes negative only when fechaFin's
            // month is at least two before fechaInicio's; a December start and January end gives
            // -10 and removes the offset year again.
            if (diff_meses < 0)
                diff_años--;

            if ((fechaFin.Month == 12) & ((semana_anual(fechaFin) == 1) & (fechaFin.Year + 1 == fechaFin.Year) & (!(semana_anual(fechaFin) == semana_anual(fechaInicio)))))
                diff_años++;

            if ((fechaFin <= fechaInicio) || ((semana_anual(fechaInicio) == semana_anual(fechaInicio)) & (diff_años == 0)))
            {
                return diff_años * 52;
            }
            else
            {
                // The answer is the difference of week-of-year numbers. A negative difference
                // means the range crosses a year boundary, so 52 weeks are added per year counted
                // in diff_años. Otherwise 52 weeks are added per year in diff_años beyond its
                // +1 offset.
                resultado = semana_anual(fechaFin) - semana_anual(fechaInicio);
                // Example: start in week 50 in December, end in week 3 in January of the next
                // year: diff_años 2 drops to 1 by the month test, and 3 - 50 = -47 gives -47 + 52
                // = 5. Within one year, week 10 to week 20 gives 10 + 0 * 52 = 10.
                if (resultado < 0)
                    return resultado + diff_años * 52;
                else
                    return resultado + (diff_años - 1) * 52;
            }
        }

        /// <summary>
        /// Seconds, with fraction, elapsed since local midnight of the current day; at 01:30 it
        /// returns 5400.
        /// </summary>
        public decimal seconds()
        {
            var fechaInicial = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            return Convert.ToDecimal(DateTime.Now.Subtract(fechaInicial).TotalSeconds);
        }

        public int dias_laborables(DateTime? tfecini_nom, DateTime? tfecfin_nom)
        {
            int cantidadDias = 0;
            // Equal dates are rejected too, so a one-day range returns 0 here, unlike
            // dias_transcurridos.
            if (tfecini_nom == null || tfecfin_nom == null || tfecfin_nom <= tfecini_nom)
                return cantidadDias;
            // Inclusive calendar days minus dias_no_laborables for the same range; the 1st to the
            // 10th gives 10 before the subtraction.
            cantidadDias = tfecfin_nom.Value.Subtract(tfecini_nom.Value).Days + 1;
            cantidadDias -= (dias_no_laborables(tfecini_nom, tfecfin_nom));
            return cantidadDias;
        }

        /// <summary>
        /// Counts days that es_laborable accepts and whose weekday equals pDia; DayOfWeek never
        /// reaches 7, so 7 counts nothing here. Each day outside the payroll period costs one
        /// database query in es_laborable.
        /// </summary>
        public int dias_semana_laborables(DateTime? tfecini_nom, DateTime? tfecfin_nom, DiaDeSemana pDia)
        {
            int cantidadDeDiasSemana = 0;
            if (tfecini_nom == null || tfecfin_nom == null || tfecfin_nom <= tfecini_nom)
                return cantidadDeDiasSemana;
            while (tfecini_nom <= tfecfin_nom)
            {
                if (es_laborable(tfecini_nom.Value))
                    if (Convert.ToInt32(tfecini_nom.Value.DayOfWeek) == Convert.ToInt32(pDia))
                        cantidadDeDiasSemana++;
                tfecini_nom = tfecini_nom.Value.AddDays(1);
            }
            return cantidadDeDiasSemana;
        }

        /// <summary>
        /// Counts days that es_feriado_descanso marks as rest days (feriado 0, descanso 1) and
        /// es_novedad_diaria reports with remunerado 1; pDia below 7 also requires a matching
        /// weekday, 7 or above accepts any weekday. Up to two database queries per day.
        /// </summary>
        public int dias_semana_descanso_trabajado(DateTime? tfecini, DateTime? tfecfin, DiaDeSemana pDia)
        {
            int cantidadDeDiasSemana = 0;
            if (tfecini == null || tfecfin == null || tfecfin <= tfecini)
                return cantidadDeDiasSemana;
            while (tfecini <= tfecfin)
            {
                if (Convert.ToInt32(pDia) < 7)
                {
                    if (es_feriado_descanso(tfecini.Value, 0, 1))
                        if (es_novedad_diaria(tfecini.Value, 1))
                            if (Convert.ToInt32(tfecini.Value.DayOfWeek) == Convert.ToInt32(pDia))
                                cantidadDeDiasSemana++;

                }
                else if (es_feriado_descanso(tfecini.Value, 0, 1))
                    if (es_novedad_diaria(tfecini.Value, 1))
                        cantidadDeDiasSemana++;

                tfecini = tfecini.Value.AddDays(1);
            }
            return cantidadDeDiasSemana;
        }

        public int dias_no_laborables(DateTime? tfecini_nom, DateTime? tfecfin_nom)
        {
            int cantidadDias = 0;
            var pDataSet = new DataSet();
            StringBuilder pSql;
            if (tfecini_nom == null || tfecfin_nom == null || tfecfin_nom <= tfecini_nom)
                return cantidadDias;

            pSql = new StringBuilder();
            // One batch sets two smalldatetime variables from ObtenerFechaSql literals and passes
            // them with the escaped, quoted employee code to the stored procedure
            // pObtenerDiasNoLaborables.
            pSql.Append(" declare @fechaVal smalldatetime;  \r\n                select @fechaVal = " + ObtenerFechaSql(tfecini_nom.Value) + ";  declare @fechaVal2 smalldatetime; \r\n                select @fechaVal2 = " + ObtenerFechaSql(tfecfin_nom.Value) + "; Exec pObtenerDiasNoLaborables @sCod_Emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "', @sdFechaIni = @fechaVal,  @sdFechaFin = @fechaVal2");
            pDataSet = ObtenerDatosGenerico(pSql);
            // A dataset failing ValidarDs yields 0; otherwise the first cell of the first table is
            // the count.
            if (!ValidarDs(pDataSet))
                return cantidadDias;
            return Convert.ToInt32(pDataSet.Tables[0].Rows[0][0]);

        }

        /// <summary>
        /// Inside the payroll period the in-memory calendar decides; outside, the database function
        /// FechaEsLaboral with flag 1.
        /// </summary>
        public bool es_laborable(DateTime pFecha)
        {
            var resultado = true;
            StringBuilder pSql;
            DataSet pDataSet;
            if (Between(pFecha, FechaInicioNomina, FechaFinNomina))
            {
                // Working when the day's calendar row has any of turno1 to turno8 set, or when the
                // calendar has no row for that day at all; if the calendar fails to load, the
                // default true stands.
                if (ObtenerFechaCalendarioDelTrabajador())
                    resultado = TablaTurnosEmpleadoActual.Select("anho=" + pFecha.Year + " and mes=" + pFecha.Month + " and dia=" + pFecha.Day + " and  (turno1=1 or turno2=1 or turno3=1 or turno4=1 or turno5=1 or turno6=1 or turno7=1 or turno8=1)").Length > 0 ||
                                TablaTurnosEmpleadoActual.Select("anho=" + pFecha.Year + " and mes=" + pFecha.Month + " and dia=" + pFecha.Day).Length == 0;
            }
            else
            {
                pSql = new StringBuilder();
                pSql.Append("SELECT dbo.FechaEsLaboral(" + ObtenerFechaSql(pFecha) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "',1)");
                pDataSet = ObtenerDatosGenerico(pSql);
                // A dataset failing ValidarDs counts as a working day.
                resultado = (!ValidarDs(pDataSet) || Convert.ToBoolean(pDataSet.Tables[0].Rows[0][0]));
            }
            return (resultado);
        }

        /// <summary>
        /// Same flow as es_laborable, but the calendar checks the feriado column and FechaEsLaboral
        /// is called with flag 0.
        /// </summary>
        public bool es_feriado(DateTime pFecha)
        {
            bool resultado = false;
            StringBuilder pSql;
            DataSet pDataSet;
            if (Between(pFecha, FechaInicioNomina, FechaFinNomina))
            {
                // Inside the period a failed calendar load leaves false, while outside a dataset
                // failing ValidarDs gives true.
                if (ObtenerFechaCalendarioDelTrabajador())
                    resultado = TablaTurnosEmpleadoActual.Select("anho=" + pFecha.Year + " and mes=" + pFecha.Month + " and dia=" + pFecha.Day + " and  feriado = 1").Length > 0;
            }
            else
            {
                pSql = new StringBuilder();
                pSql.Append("SELECT dbo.FechaEsLaboral(" + ObtenerFechaSql(pFecha) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "',0)");
                pDataSet = ObtenerDatosGenerico(pSql);
                resultado = (!ValidarDs(pDataSet) || Convert.ToBoolean(pDataSet.Tables[0].Rows[0][0]));
            }
            return (resultado);
        }

        /// <summary>
        /// feriado and descanso choose the calendar filter: equal values require both columns set
        /// to 1, (1, 0) requires feriado = 1, and (0, 1), as dias_semana_descanso_trabajado passes,
        /// requires descanso = 1.
        /// </summary>
        public bool es_feriado_descanso(DateTime pFecha, int feriado, int descanso)
        {
            bool resultado = false;
            StringBuilder pSql;
            DataSet pDataSet;
            if (Between(pFecha, FechaInicioNomina, FechaFinNomina))
            {
                if (ObtenerFechaCalendarioDelTrabajador())
                    resultado = TablaTurnosEmpleadoActual.Select("anho=" + pFecha.Year + " and mes=" + pFecha.Month + " and dia=" + pFecha.Day + " and " + (feriado == descanso ? " feriado = 1 and descanso = 1 " : (feriado == 1 ? " feriado = 1 " : (descanso == 1 ? " descanso = 1 " : "")))).Length > 0;
            }
            else
            {
                pSql = new StringBuilder();
                // The database function receives descanso before feriado, the reverse of this
                // method's parameter order.
                pSql.Append("SELECT dbo.FeriadoDescanso(" + ObtenerFechaSql(pFecha) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "'," + descanso + "," + feriado + ")");
                pDataSet = ObtenerDatosGenerico(pSql);
                resultado = (!ValidarDs(pDataSet) || Convert.ToBoolean(pDataSet.Tables[0].Rows[0][0]));
            }
            return resultado;
        }

        /// <summary>
        /// Returns the integer dbo.NovedadDiaria computes for the employee over the range, or 0
        /// when the dataset fails ValidarDs; both dates must be non-null, since .Value throws
        /// InvalidOperationException otherwise.
        /// </summary>
        public int novedad_diaria(DateTime? pFecIni, DateTime? pFecFin, int novedad_dia)
        {
            var iResultado = 0;
            var pSql = new StringBuilder();
            pSql.Append(" declare @pFecIni smalldatetime;  \r\n                select @pFecIni = " + ObtenerFechaSql(pFecIni.Value) + ";  declare @pFecFin smalldatetime; \r\n                select @pFecFin = " + ObtenerFechaSql(pFecFin.Value) + ";  SELECT dbo.NovedadDiaria(@pFecIni,@pFecFin,'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "'," + novedad_dia + ")");
            var pDataSet = ObtenerDatosGenerico(pSql);
            if (!ValidarDs(pDataSet))
                return iResultado;
            return Convert.ToInt32(pDataSet.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// The enum goes into the call as its integer value; a dataset failing ValidarDs gives
        /// true, as in es_novedad_diaria and es_vacacion.
        /// </summary>
        public bool es_novedad_diaria_especifica(DateTime pFecha, NovedadesDia novedad_dia)
        {
            var pSql = new StringBuilder();
            pSql.Append("SELECT dbo.FechaEsNovedadDiariaEspecifica(" + ObtenerFechaSql(pFecha) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "'," + Convert.ToInt32(novedad_dia) + ")");
            var pDataSet = ObtenerDatosGenerico(pSql);
            return (!ValidarDs(pDataSet) || Convert.ToBoolean(pDataSet.Tables[0].Rows[0][0]));
        }

        public bool es_novedad_diaria(DateTime pFecha, int remunerado)
        {
            var pSql = new StringBuilder();
            pSql.Append("SELECT dbo.FechaEsNovedadDiaria(" + ObtenerFechaSql(pFecha) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "'," + remunerado + ")");
            var pDataSet = ObtenerDatosGenerico(pSql);
            return (!ValidarDs(pDataSet) || Convert.ToBoolean(pDataSet.Tables[0].Rows[0][0]));
        }

        /// <summary>
        /// Inside the payroll period the employee's daily-novelty table is filtered by causa and,
        /// when remunerado has a value, by remunerado as 0 or 1; the date matches if Between places
        /// it within any row's desde and hasta.
        /// </summary>
        public bool es_novedad_diaria_remunerada(DateTime pFecha, int causa, bool? remunerado)
        {
            var remuneradas = false;
            if (Between(pFecha, FechaInicioNomina, FechaFinNomina))
            {

                if (ObtenerNovedadesDiariasDelTrabajador())
                {
                    var remuneradasDataRows = TablaNovedadDiariaEmpleadoActual.Select("causa = " + causa +
                                                                         (remunerado != null ? " and remunerado = " + Convert.ToInt32(remunerado) : ""));
                    foreach (var dataRow in remuneradasDataRows)
                    {
                        if (Between(pFecha, Convert.ToDateTime(dataRow["desde"]), Convert.ToDateTime(dataRow["hasta"])))
                        {
                            return true;
                        }
                    }
                    // No matching row here, or a failed load at the next return, gives false; only
                    // the database path below turns a failed dataset into true.
                    return remuneradas;
                }
                return remuneradas;
            }
            var pSql = new StringBuilder();
            // A null remunerado is sent as the SQL literal null instead of 0 or 1.
            pSql.Append("SELECT dbo.FechaEsNovedadDiariaRemunerada(" + ObtenerFechaSql(pFecha) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "'," + causa + "," + (remunerado != null ? Convert.ToInt32(remunerado).ToString() : "null") + ")");
            var pDataSet = ObtenerDatosGenerico(pSql);
            return (!ValidarDs(pDataSet) || Convert.ToBoolean(pDataSet.Tables[0].Rows[0][0]));
        }

        public bool es_vacacion(DateTime pFecha)
        {
            var pSql = new StringBuilder();
            pSql.Append("SELECT dbo.FechaEsvacacion(" + ObtenerFechaSql(pFecha) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "')");
            var pDataSet = ObtenerDatosGenerico(pSql);
            return (!ValidarDs(pDataSet) || Convert.ToBoolean(pDataSet.Tables[0].Rows[0][0]));
        }

        /// <summary>
        /// The in-memory filter uses numTurno's name as the column, so enum names must match
        /// calendar columns such as turno1, while the database path passes its integer value.
        /// </summary>
        public bool es_turno(DateTime pFecha, NumeroTurno numTurno)
        {
            bool resultado = false;
            StringBuilder pSql;
            DataSet pDataSet;
            if (Between(pFecha, FechaInicioNomina, FechaFinNomina))
            {
                if (ObtenerFechaCalendarioDelTrabajador())
                    resultado = TablaTurnosEmpleadoActual.Select("anho=" + pFecha.Year + " and mes=" + pFecha.Month + " and dia=" + pFecha.Day + " and " + numTurno.ToString() + "=1").Length > 0;
            }
            else
            {
                pSql = new StringBuilder();
                pSql.Append("SELECT dbo.FechaEsTurno(" + ObtenerFechaSql(pFecha) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "'," + Convert.ToInt32(numTurno) + ")");
                pDataSet = ObtenerDatosGenerico(pSql);
                resultado = (!ValidarDs(pDataSet) || Convert.ToBoolean(pDataSet.Tables[0].Rows[0][0]));
            }
            return resultado;
        }

        /// <summary>
        /// Same day walk as dias_semana_laborables but with es_feriado, and here pDia 7 counts
        /// holidays on any weekday, as in dias_transcurridos.
        /// </summary>
        public int dias_semana_feriados(DateTime? tfecini_nom, DateTime? tfecfin_nom, DiaDeSemana pDia)
        {
            int cantidadDeDiasFeriadosSemana = 0;
            if (tfecini_nom == null || tfecfin_nom == null || tfecfin_nom <= tfecini_nom)
                return cantidadDeDiasFeriadosSemana;
            while (tfecini_nom <= tfecfin_nom)
            {
                if (es_feriado(tfecini_nom.Value))
                    if (Convert.ToInt32(tfecini_nom.Value.DayOfWeek) == Convert.ToInt32(pDia) || Convert.ToInt32(pDia) == 7)
                        cantidadDeDiasFeriadosSemana++;
                tfecini_nom = tfecini_nom.Value.AddDays(1);
            }
            return cantidadDeDiasFeriadosSemana;
        }

        #endregion
    }
}
