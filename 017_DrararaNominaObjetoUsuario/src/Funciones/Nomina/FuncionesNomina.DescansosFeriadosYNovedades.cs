using System;
using System.Data;
using System.Linq;
using System.Text;

namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
    public sealed partial class FuncionesNomina:FuncionesBase
    {
        #region Funciones


        /// <summary>
        /// Obtiene la cantidad de dias descanso trabajados en un periodo
        /// </summary>
        /// <param name="tfecini">Fecha desde</param>
        /// <param name="tfecfin">Fecha hasta</param>
        /// <returns>entero con la cnatidad</returns>
        public int dias_descanso_trabajados(DateTime? tfecini, DateTime? tfecfin)
        {
            //Inicializamos la variable de retorno a 0
            int retorno = 0;
            //Validamos los valores
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                // The loop includes both ends, so a range of one day is evaluated once. A null
                // date or an inverted range leaves the result at 0.
                while (tfecini <= tfecfin)
                {
                    // A rest day counts as worked only when it has no daily record and the
                    // employee holds one of the eight shifts on that date.
                    if (es_feriado_descanso(tfecini.Value, 0, 1) && es_novedad_diaria(tfecini.Value, 0) == false)
                    {
                        if (es_turno(tfecini.Value, NumeroTurno.Turno1) || es_turno(tfecini.Value, NumeroTurno.Turno2) || es_turno(tfecini.Value, NumeroTurno.Turno3) || es_turno(tfecini.Value, NumeroTurno.Turno4) || es_turno(tfecini.Value, NumeroTurno.Turno5) || es_turno(tfecini.Value, NumeroTurno.Turno6) || es_turno(tfecini.Value, NumeroTurno.Turno7) || es_turno(tfecini.Value, NumeroTurno.Turno8))
                        {
                            retorno++;
                        }
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }

        /// <summary>
        /// Obtiene la cantidad de dias descanso disponbiles de un periodo
        /// </summary>
        /// <param name="tfecini">Fecha desde</param>
        /// <param name="tfecfin">Fecha hasta</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_descanso_laborables(DateTime? tfecini, DateTime? tfecfin)
        {
            //Inicializamos la variable de retorno a 0
            int retorno = 0;
            //Validamos los valores
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                while (tfecini <= tfecfin)
                {
                    // A rest day counts as available when any of the eight shifts applies,
                    // whatever daily records exist.
                    if (es_feriado_descanso(tfecini.Value, 0, 1))
                    {
                        if (es_turno(tfecini.Value, NumeroTurno.Turno1) || es_turno(tfecini.Value, NumeroTurno.Turno2) || es_turno(tfecini.Value, NumeroTurno.Turno3) || es_turno(tfecini.Value, NumeroTurno.Turno4) || es_turno(tfecini.Value, NumeroTurno.Turno5) || es_turno(tfecini.Value, NumeroTurno.Turno6) || es_turno(tfecini.Value, NumeroTurno.Turno7) || es_turno(tfecini.Value, NumeroTurno.Turno8))
                        {
                            retorno++;
                        }
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }

        /// <summary>
        /// Obtiene la cantida de novedades dia como descanso laborado
        /// </summary>
        /// <param name="tfecini">Fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_descanso_novedad(DateTime? tfecini, DateTime? tfecfin, NovedadesDia novedad_dia)
        {
            //Inicalizamos la variable de retorno a 0
            int retorno = 0;
            //Validamos las fechas
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                while (tfecini <= tfecfin)
                {
                    // Only the flag arguments 0,1 are passed here, while the holiday counters pass
                    // 1,0.
                    if (es_feriado_descanso(tfecini.Value, 0, 1) && es_novedad_diaria_especifica(tfecini.Value, novedad_dia))
                    {
                        retorno++;
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }
        /// <summary>
        /// Obtiene la cantidad de dias feriados trabajados
        /// </summary>
        /// <param name="tfecini">Fecha desde</param>
        /// <param name="tfecfin">Fecha hasta</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_feriados_trabajados(DateTime? tfecini, DateTime? tfecfin)
        {
            //Inicializamos la variable de retorno en 0
            int retorno = 0;
            //Validacion de las fechas
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                while (tfecini <= tfecfin)
                {
                    // A holiday counts as worked only when it has no daily record and the employee
                    // holds one of the eight shifts on that date.
                    if (es_feriado_descanso(tfecini.Value, 1, 0) && es_novedad_diaria(tfecini.Value, 0) == false)
                    {
                        if (es_turno(tfecini.Value, NumeroTurno.Turno1) || es_turno(tfecini.Value, NumeroTurno.Turno2) || es_turno(tfecini.Value, NumeroTurno.Turno3) || es_turno(tfecini.Value, NumeroTurno.Turno4) || es_turno(tfecini.Value, NumeroTurno.Turno5) || es_turno(tfecini.Value, NumeroTurno.Turno6) || es_turno(tfecini.Value, NumeroTurno.Turno7) || es_turno(tfecini.Value, NumeroTurno.Turno8))
                        {
                            retorno++;
                        }
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }
        /// <summary>
        /// Obtiene la cantidad de dias feriados laborales
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_feriados_laborables(DateTime? tfecini, DateTime? tfecfin)
        {
            //Inicializamos la variable de retorno en 0
            int retorno = 0;
            //Validacion de las fechas
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                while (tfecini <= tfecfin)
                {
                    // This uses es_feriado rather than es_feriado_descanso, unlike the other
                    // holiday counters.
                    if (es_feriado(tfecini.Value))
                    {
                        if (es_turno(tfecini.Value, NumeroTurno.Turno1) || es_turno(tfecini.Value, NumeroTurno.Turno2) || es_turno(tfecini.Value, NumeroTurno.Turno3) || es_turno(tfecini.Value, NumeroTurno.Turno4) || es_turno(tfecini.Value, NumeroTurno.Turno5) || es_turno(tfecini.Value, NumeroTurno.Turno6) || es_turno(tfecini.Value, NumeroTurno.Turno7) || es_turno(tfecini.Value, NumeroTurno.Turno8))
                        {
                            retorno++;
                        }
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }
        /// <summary>
        /// Obtiene la cantidad de novedades dia como un feriado
        /// </summary>
        /// <param name="tfecini">Fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_feriado_novedad(DateTime? tfecini, DateTime? tfecfin, NovedadesDia novedad_dia)
        {
            //Inicalizamos la variable de retorno a 0
            int retorno = 0;
            //Validamos las fechas
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                while (tfecini <= tfecfin)
                {
                    // The flags 1,0 select holidays, the same pair used by
                    // dias_feriados_trabajados.
                    if (es_feriado_descanso(tfecini.Value, 1, 0) && es_novedad_diaria_especifica(tfecini.Value, novedad_dia))
                    {
                        retorno++;
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }
        /// <summary>
        /// Obtiene la cantidad de novedades dia como un feriado tomando en cuenta el descanso
        /// </summary>
        /// <param name="tfecini">Fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_descanso_feriado_novedad(DateTime? tfecini, DateTime? tfecfin, NovedadesDia novedad_dia)
        {
            //Inicalizamos la variable de retorno a 0
            int retorno = 0;
            //Validamos las fechas
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                while (tfecini <= tfecfin)
                {
                    // Both flags are set, so a date that is a holiday or a rest day qualifies,
                    // provided it carries the given daily record.
                    if (es_feriado_descanso(tfecini.Value, 1, 1) && es_novedad_diaria_especifica(tfecini.Value, novedad_dia))
                    {
                        retorno++;
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }

        /// <summary>
        /// Obtiene la cantidad de dias de novedades asignadas, desde una fecha hasta otra
        /// </summary>
        /// <param name="tfecini">Fecha desde</param>
        /// <param name="tfecfin">Fecha hasta</param>
        /// <param name="novedad">Novedad dia</param>
        /// <param name="remunerado">Remunerada</param>
        /// <returns>entero con las cantidades</returns>
        public int dias_laborables_novedad(DateTime? tfecini, DateTime? tfecfin, NovedadesDia novedad, bool? remunerado)
        {
            //Inicalizamos la variable de retorno a 0
            int retorno = 0;
            //Validamos las fechas
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                while (tfecini <= tfecfin)
                {
                    // The day must be a workday and carry the given record. A null remunerado is
                    // passed through to the check as it is.
                    if (es_laborable(tfecini.Value) && es_novedad_diaria_remunerada(tfecini.Value, Convert.ToInt32(novedad), remunerado))
                    {
                        retorno++;
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }
        /// <summary>
        /// Obtiene la cantidad de dias laborables de vacaciones tomadas
        /// </summary>
        /// <param name="tfecini">Fecha desde</param>
        /// <param name="tfecfin">Fecha hasta</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_laborables_vacacion(DateTime? tfecini, DateTime? tfecfin)
        {
            //Inicalizamos la variable de retorno a 0
            int retorno = 0;
            //Validamos las fechas
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                while (tfecini <= tfecfin)
                {
                    // Only workdays inside a vacation count, so rest days and holidays within the
                    // vacation are skipped.
                    if (es_laborable(tfecini.Value) && es_vacacion(tfecini.Value))
                    {
                        retorno++;
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }
        /// <summary>
        /// Obtiene la cantidad total de novedades, de acuerdo al tiempo trabajado
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <param name="pNovedad">novedad</param>
        /// <param name="pRemunerado">Remunerado</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_total_novedad(DateTime? tfecini, DateTime? tfecfin, NovedadesDia pNovedad, bool? pRemunerado)
        {
            int retorno = 0;
            // A null date or an end before the start returns 0 without touching the database or
            // the contract.
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                int dia_fecha = tfecfin.Value.Day;
                int dias_agregar = 0;
                // Only the date part of tfecfin is kept, so the loop ends at midnight of the end
                // date. The day number is copied unchanged.
                DateTime dia_copy = new DateTime(tfecfin.Value.Year, tfecfin.Value.Month, dia_fecha);
                while (tfecini <= dia_copy)
                {
                    // Every calendar day of the range is checked, including rest days and
                    // holidays, unlike dias_laborables_novedad.
                    if (es_novedad_diaria_remunerada(tfecini.Value, Convert.ToInt32(pNovedad), pRemunerado))
                    {
                        retorno ++ ;
                        // Padding is only granted when the last day of the range itself has a
                        // matching record. A record that ends on the 27th adds nothing, even in
                        // February.
                        if (tfecini == dia_copy)
                        {
                            if (objUContrato.Tip_Cont == 2 || objUContrato.Tip_Cont == 3)
                            {
                                // The end date is padded up to day 30. February 28 adds 2 and
                                // February 29 adds 1, so 28 counted days become 30.
                                if (tfecfin.Value.Month == 2 && tfecfin.Value.Day > 27)
                                {
                                    dias_agregar = tfecfin.Value.Day == 28 ? 2 : 1;
                                }
                            }
                        }
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
                retorno = retorno + dias_agregar;
            }
            return retorno;
        }

        /// <summary>
        /// Obtiene la cantidad total de novedades, de acuerdo al tiempo trabajado, tomando en cuenta el tope legal de la nomina
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <param name="pNovedad">novedad</param>
        /// <param name="pRemunerado">Remunerado</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_total_novedad(DateTime? tfecini, DateTime? tfecfin, NovedadesDia pNovedad, bool? pRemunerado, int iTipCont)
        {
            int retorno = 0;
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                int dia_fecha = tfecfin.Value.Day;
                int dias_agregar = 0;
                // Only the date part of tfecfin is kept, so the loop ends at midnight of the end
                // date. A start value carrying a time of day is compared against that midnight.
                DateTime dia_copy = new DateTime(tfecfin.Value.Year, tfecfin.Value.Month, dia_fecha);
                while (tfecini <= dia_copy)
                {
                    if (es_novedad_diaria_remunerada(tfecini.Value, Convert.ToInt32(pNovedad), pRemunerado))
                    {
                        retorno++;
                        // Padding is only granted when the last day of the range itself carries a
                        // matching record, and it is read from objUContrato.Tip_Cont, not from
                        // iTipCont.
                        if (tfecini == dia_copy)
                        {
                            if (objUContrato.Tip_Cont == 2 || objUContrato.Tip_Cont == 3)
                            {
                                // February 28 adds 2 and February 29 adds 1, so a full February
                                // counts as 30 before the caps below are applied.
                                if (tfecfin.Value.Month == 2 && tfecfin.Value.Day > 27)
                                {
                                    dias_agregar = tfecfin.Value.Day == 28 ? 2 : 1;
                                }
                            }
                        }
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }

                // The cap is checked before the February padding is added, so a capped result
                // never receives the extra days. A count of 9 with iTipCont 1 returns 7, not 7
                // plus padding.
                if (iTipCont == 1 && retorno >= 7)
                {
                    retorno = 7;
                    return retorno;
                }
                if (iTipCont == 2 && retorno >= 15)
                {
                    retorno = 15;
                    return retorno;
                }
                if (iTipCont == 3 && retorno >= 30)
                {
                    retorno = 30;
                    return retorno;
                }

                retorno = retorno + dias_agregar;
            }
            return retorno;
        }

        /// <summary>
        /// Obtiene la cantidad total de novedades, de acuerdo al tiempo trabajado, obviando el dia 31
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <param name="pNovedad">novedad</param>
        /// <param name="pRemunerado">Remunerado</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_total_novedad_round_mes(DateTime? tfecini, DateTime? tfecfin, NovedadesDia pNovedad, bool? pRemunerado)
        {
            int retorno = 0;
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                DateTime dia_copy = new DateTime(tfecfin.Value.Year, tfecfin.Value.Month, tfecfin.Value.Day);
                DateTime fecha_inicio = tfecini.Value;
                while (tfecini <= dia_copy)
                {
                    // Every calendar day is counted with no workday filter, and nothing is done to
                    // a 31st despite the summary.
                    if (es_novedad_diaria_remunerada(tfecini.Value, Convert.ToInt32(pNovedad), pRemunerado))
                    {
                        retorno++;
                    }
                    tfecini = tfecini.Value.AddDays(1);
                }
                // After the loop tfecini holds the day after the range end, so this compares the
                // month of the original start date kept before the loop.
                if (tfecfin.Value.Month == 2 && fecha_inicio.Month == 2)
                {
                    if (objUContrato.Tip_Cont == 2 || objUContrato.Tip_Cont == 3)
                    {
                        // Padding applies only to a count above 27. Exactly 28 in a non-leap year
                        // becomes 30, and 29 becomes 30. A count of 28 in a leap year is left as
                        // it is.
                        if (retorno > 27)
                        {
                            if (retorno == 28 && DateTime.IsLeapYear(tfecfin.Value.Year) == false)
                            {
                                retorno = retorno + 2;
                            }
                            if (retorno == 29)
                            {
                                retorno++;
                            }
                        }
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// obtiene la cantidad total de novedades horas entre unas fechas
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <param name="pNovedad">tipo de novedad</param>
        /// <returns>entero con la cantidad</returns>
        public int total_dias_novedad_hora(DateTime? tfecini, DateTime? tfecfin, NovedadesHora pNovedad)
        {
            //inicializamos la variable de retorno a 0
            int retorno = 0;
            //Creamos la consulta
            StringBuilder condicion = new StringBuilder();
            //Inicializamos la condicion a la novedad especifica del metodo
            string causas = Convert.ToInt32(pNovedad).ToString();
            //Validamos las fechas
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                // Asignaciones and Deducciones are expanded to a fixed list of causa codes. Every
                // other value is sent as its own numeric code.
                if (pNovedad == NovedadesHora.Asignaciones)
                {
                    causas = "0,1,2,3";
                }
                if (pNovedad == NovedadesHora.Deducciones)
                {
                    causas = "4,5,6,7";
                }
                while (tfecini <= tfecfin)
                {
                    // One query is run per day. The employee code has single quotes doubled so it
                    // stays inside the literal, and a null code becomes an empty string. A day
                    // counts once however many overlapping records match it.
                    condicion.Append(@"SELECT count(1) cantidad 
                                  FROM snnovedad_hora
	                              WHERE (cod_emp ='" + (objTrabajador.Pk_Cod_Emp ?? "").Replace("'", "''") + "' and " + ObtenerFechaSql(tfecini.Value) + "BETWEEN desde AND hasta and causa in (" + causas + "))");
                    DataSet datos = ObtenerDatosGenerico(condicion);
                    if (ValidarDs(datos))
                    {
                        // The query returns a single row with the count in its first column. Only
                        // a value above zero marks the day.
                        if (Convert.ToInt32(datos.Tables[0].Rows[0][0]) > 0)
                        {
                            retorno++;
                        }
                    }
                    // The builder is emptied on every pass. Without this, each day's query would
                    // be appended to the previous one.
                    condicion.Length = 0;
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            return retorno;
        }


        /// <summary>
        /// obtiene la cantidad total de horas de las novedades horas entre unas fechas
        /// </summary>
        /// <param name="tfecini">fecha desde</param>
        /// <param name="tfecfin">fecha hasta</param>
        /// <param name="pNovedad">tipo de novedad</param>
        /// <returns>decimal con la cantidad de horas</returns>
        public decimal total_horas_novedad_hora(DateTime? tfecini, DateTime? tfecfin, NovedadesHora pNovedad)
        {
            //inicializamos la variable de retorno a 0
            decimal retorno = 0.0m;
            //Creamos la consulta
            StringBuilder condicion = new StringBuilder();
            //Inicializamos la condicion a la novedad especifica del metodo
            string causas = Convert.ToInt32(pNovedad).ToString();
            //Validamos las fechas
            if (tfecini.HasValue && tfecfin.HasValue && tfecfin.Value >= tfecini.Value)
            {
                // Asignaciones and Deducciones are expanded to a fixed list of causa codes. Every
                // other value is sent as its own numeric code.
                if (pNovedad == NovedadesHora.Asignaciones)
                {
                    causas = "0,1,2,3";
                }
                if (pNovedad == NovedadesHora.Deducciones)
                {
                    causas = "4,5,6,7";
                }
                while (tfecini <= tfecfin)
                {
                    // One query is run per day, and the hours of every record covering that day
                    // are summed. A record spanning 3 days of the range therefore adds its hours 3
                    // times. isnull turns a day with no rows into 0.
                    condicion.Append(@"SELECT isnull(sum(horas),0) cantidad 
                                  FROM snnovedad_hora
	                              WHERE (cod_emp ='" + (objTrabajador.Pk_Cod_Emp ?? "").Replace("'", "''") + "' and " + ObtenerFechaSql(tfecini.Value) + "BETWEEN desde AND hasta and causa in (" + causas + "))");
                    DataSet datos = ObtenerDatosGenerico(condicion);
                    if (ValidarDs(datos))
                    {
                        // Only positive sums are added, so a day whose records total zero or less
                        // leaves the result unchanged.
                        if (Convert.ToDecimal(datos.Tables[0].Rows[0][0]) > new decimal(0.0))
                        {
                            retorno += Convert.ToDecimal(datos.Tables[0].Rows[0][0]);
                        }
                    }
                    // The builder is emptied on every pass. Without this, each day's query would
                    // be appended to the previous one.
                    condicion.Length = 0;
                    tfecini = tfecini.Value.AddDays(1);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Obtiene la cantidad de dias en los que el trabajor estuvo disponible seun el turno asignado
        /// </summary>
        /// <param name="tfecini_nom">Fecha desde</param>
        /// <param name="tfecfin_nom">Fecha hasta</param>
        /// <param name="numTurno">numero del turno</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_laborable_turno(DateTime? tfecini_nom, DateTime? tfecfin_nom, NumeroTurno numTurno)
        {
            //Inicializamos la variable de retorno a 0
            int retorno = 0;
            //Validamos las fechas
            if (tfecini_nom.HasValue && tfecfin_nom.HasValue && tfecfin_nom.Value >= tfecini_nom.Value)
            {
                while (tfecini_nom <= tfecfin_nom)
                {
                    // Each day is counted at most once, for the requested shift only.
                    if (es_turno(tfecini_nom.Value, numTurno))
                    {
                        retorno++;
                    }
                    tfecini_nom = tfecini_nom.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }
        /// <summary>
        /// Obtiene la cantidad de dias de un turno en especifico que corresponden a un dia de la semana en espcifico
        /// </summary>
        /// <param name="tfecini_nom">Fecha desde</param>
        /// <param name="tfecfin_nom">Fecha hasta</param>
        /// <param name="numTurno">numero del turno</param>
        /// <param name="dia">dia de la semana</param>
        /// <returns>entero con la cantidad</returns>
        public int dias_semana_turno(DateTime? tfecini_nom, DateTime? tfecfin_nom, NumeroTurno numTurno, DiaDeSemana dia)
        {
            //Inicializamos la variable de retorno a 0
            int retorno = 0;
            //Validamos las fechas
            if (tfecini_nom.HasValue && tfecfin_nom.HasValue && tfecfin_nom.Value >= tfecini_nom.Value)
            {
                while (tfecini_nom <= tfecfin_nom)
                {
                    // The DayOfWeek numbering runs from Sunday as 0 to Saturday as 6. A dia value
                    // of 7 matches no weekday and is used here to accept every day, so the result
                    // then equals dias_laborable_turno.
                    if (Convert.ToInt32(tfecini_nom.Value.DayOfWeek) == Convert.ToInt32(dia) || Convert.ToInt32(dia)==7)
                    {
                        if (es_turno(tfecini_nom.Value, numTurno))
                        {
                            retorno++;
                        }
                    }
                    tfecini_nom = tfecini_nom.Value.AddDays(1);
                }
            }
            //Retornamos el valor
            return retorno;
        }
        /// <summary>
        /// Obtiene la fecha habil mas proxima a una fecha en especifico
        /// </summary>
        /// <param name="tfecha">fecha a evaluar</param>
        /// <returns>fecha mnas proxima habil</returns>
        public DateTime? proxima_fechahabil(DateTime? tfecha)
        {
            // A null input is returned as null, with no search.
            if (!tfecha.HasValue)
                return tfecha;
            else
            {
                // A date that is already a workday is returned unchanged. Otherwise the loop moves
                // forward one day at a time until es_laborable accepts one.
                while (es_laborable(tfecha.Value) == false)
                {
                    tfecha = tfecha.Value.AddDays(1);
                }
            }
            return tfecha;
        }
        #endregion
    }
}
