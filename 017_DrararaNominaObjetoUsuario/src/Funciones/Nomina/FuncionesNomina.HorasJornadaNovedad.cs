/*
 * Totals a worker's hours day by day over an inclusive date range, in one of three ways chosen by
 * the HorasJornada value. For assigned and worked hours it reads the employee's calendar row once,
 * using the start date, and on each laborable day collects the start and end times of every shift
 * that es_turno reports active, then hands them to BuscarHorasTurno. The worked-hours variant also
 * passes that day's per-shift flags, taken from a second query run once over the whole range. When
 * no shift applies on a laborable day, a day shift earns the fixed _horasDiurnas value, and for
 * non-worked hours each day's summed novelty hours are queried from snnovedad_hora. One
 * StringBuilder holds every SQL statement in turn and must be cleared between queries.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
	/// <summary>
	/// Código de instrucciones creadas por el Analista, cuyo uso determinará el comportamiento de una respectiva pantalla
	/// </summary>
	public sealed partial class FuncionesNomina : FuncionesBase
	{
		#region Metodos Públicos

		/// <summary>
		/// Horas de la jornada por tipo de turno y novedad entre dos fechas dadas
		/// </summary>
		/// <param name="tfecini">Fecha inicial.</param>
		/// <param name="tfecfin">Fecha Final.</param>
		/// <param name="turno">Tipo de turno.</param>
		/// <param name="tipoHora">Tipo de hora jornada.</param>
		/// <param name="PkCodNovedadHora">Tipo de novedad por la cual busca las horas.</param>
		public decimal horas_jornada_tiponovedad(DateTime? tfecini, DateTime? tfecfin, TipoTurno turno,
												 HorasJornada tipoHora, int PkCodNovedadHora)
		{
			// Running total for the whole range. It stays 0 and is returned unchanged when the
			// range is rejected below or when no day contributes anything.
			decimal returnValue = 0;

			// A missing bound or an end before the start yields 0 without touching the database.
			// Equal dates are accepted and process exactly one day.
			if (tfecini == null || tfecfin == null || tfecfin < tfecini) return returnValue;
			DataTable CalendTrab;
			// One StringBuilder holds the text of every query in turn. Each use appends, so Length
			// is reset to 0 after each query runs; otherwise the next statement would be appended
			// to the previous one.
			var myMetodo = new StringBuilder();

			// Hours credited to a laborable day that has no active shift, and only when the
			// requested turno is Diurno. For example, with _horasDiurnas at 8 and five such days,
			// the total grows by 40.
			decimal horasDiurnas = _horasDiurnas;
			
			// The calendar is chosen by dbo.GetCalendario from the start date and the employee
			// code only, so the same calendar row is used for every day in the range. The employee
			// code goes through EscaparSql before being placed between quotes.
			myMetodo.Append(@"SELECT * from sncalen WHERE co_calen = dbo.GetCalendario("
				+ ObtenerFechaSql((DateTime)tfecini) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "')");
			DataSet ds;

			// This calendar data is only read in the Asignadas and Laboradas paths, where shift
			// times come from the first row of its first table.
			ds = ObtenerDatosGenerico(myMetodo);

			//Almacenar los dias
			myMetodo.Length = 0;

			// Starts as an empty DataSet so the Laboradas branch below can test Tables.Count
			// without a null check. For the other hour types it is never filled.
			var ds2 = new DataSet(); //Dias Trabajados

			// Worked-day records are only needed to know which shifts were worked, so they are
			// loaded for Laboradas alone and the other hour types skip this query.
			if (tipoHora == HorasJornada.Laboradas)
			{
				// Fetches the worked-day records for the whole range in one query, so the loop
				// filters them in memory for each day instead of querying per date.
				myMetodo.Append(@"SELECT * FROM dbo.GetRegistroCalendario(" + ObtenerFechaSql((DateTime)tfecini) + "," +
								ObtenerFechaSql((DateTime)tfecfin) + ",'" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "')");
				ds2 = ObtenerDatosGenerico(myMetodo);
				myMetodo.Length = 0;
			}

			// Walks every date from start to end inclusive. The comparison uses the full DateTime,
			// so the time of day matters: starting on the 1st at 10:00 with an end of the 3rd at
			// 08:00 processes the 1st and 2nd only, because the third step lands on the 3rd at
			// 10:00, which is past the end.
			while (tfecini <= tfecfin)
			{
				// Flags and the shift table are recreated on each pass, so nothing from one day
				// carries into the next. The fresh Hashtable also means each key below is added
				// only once per day, so Add never meets a duplicate.
				bool esTurno = false;
				bool esLaborable = false;
				// Only the NoLaboradas branch fills this condition text.
				string InConsulta = string.Empty;
				var HoraTurno = new Hashtable();

				// NoLaboradas skips this block, so for it esLaborable stays false and every day in
				// the range is queried whether or not it is laborable.
				if (tipoHora == HorasJornada.Asignadas || tipoHora == HorasJornada.Laboradas)
				{
					// es_laborable decides whether the day earns anything at all for assigned or
					// worked hours; a non-laborable day adds nothing in either case.
					esLaborable = es_laborable((DateTime)tfecini);
					if (esLaborable)
					{
						// If ValidarDs rejects the calendar data, no shift is gathered and esTurno
						// stays false, so the day falls back to the fixed day-shift hours below.
						if (ValidarDs(ds))
						{
							// Only row 0 of the calendar table is read, and its tN_ columns supply
							// the times for shift N.
							CalendTrab = ds.Tables[0];

							// Each of the eight shifts is tested independently, so several can be
							// active on the same day and all their times end up together in
							// HoraTurno, keyed by the column name such as t1_inicial_a.
							if (es_turno((DateTime)tfecini, NumeroTurno.Turno1))
							{
								// A segment is stored when at least one of its two ends is set,
								// and the missing end becomes 00:00. Both keys are added together,
								// so a segment is present as a complete pair or not at all.
								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t1_inicial_a"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t1_final_a"]))
								{
									// Only hour and minute are kept: they are placed on today's
									// date with seconds 0, so any stored date part or seconds are
									// dropped and the values compare only as times of day. A
									// calendar time of 07:30:45 becomes today at 07:30:00.
									HoraTurno.Add("t1_inicial_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t1_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t1_inicial_a"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t1_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t1_inicial_a"]).
																		 Minute, 0));
									HoraTurno.Add("t1_final_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t1_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t1_final_a"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t1_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t1_final_a"]).Minute,
															   0));
								}

								// The b segment of shift 1 follows the same rule as the a segment,
								// which lets a shift consist of two separate intervals.
								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t1_inicial_b"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t1_final_b"]))
								{
									HoraTurno.Add("t1_inicial_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t1_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t1_inicial_b"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t1_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t1_inicial_b"]).
																		 Minute, 0));
									HoraTurno.Add("t1_final_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t1_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t1_final_b"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t1_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t1_final_b"]).Minute,
															   0));
								}
								// Set whenever es_turno reports the shift active, even if neither
								// segment had a time and nothing was added. In that case an empty
								// HoraTurno reaches BuscarHorasTurno instead of the fixed
								// day-shift hours.
								esTurno = true;
							}
							// Shifts 2 to 8 repeat the same pattern with their own tN_ columns and
							// keys. The count of eight matches the turno1 to turno8 flags read for
							// worked days.
							if (es_turno((DateTime)tfecini, NumeroTurno.Turno2))
							{
								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t2_inicial_a"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t2_final_a"]))
								{
									HoraTurno.Add("t2_inicial_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t2_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t2_inicial_a"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t2_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t2_inicial_a"]).
																		 Minute, 0));
									HoraTurno.Add("t2_final_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t2_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t2_final_a"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t2_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t2_final_a"]).Minute,
															   0));
								}

								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t2_inicial_b"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t2_final_b"]))
								{
									HoraTurno.Add("t2_inicial_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t2_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t2_inicial_b"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t2_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t2_inicial_b"]).
																		 Minute, 0));
									HoraTurno.Add("t2_final_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t2_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t2_final_b"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t2_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t2_final_b"]).Minute,
															   0));
								}
								esTurno = true;
							}
							if (es_turno((DateTime)tfecini, NumeroTurno.Turno3))
							{
								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t3_inicial_a"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t3_final_a"]))
								{
									HoraTurno.Add("t3_inicial_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t3_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t3_inicial_a"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t3_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t3_inicial_a"]).
																		 Minute, 0));
									HoraTurno.Add("t3_final_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t3_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t3_final_a"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t3_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t3_final_a"]).Minute,
															   0));
								}

								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t3_inicial_b"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t3_final_b"]))
								{
									HoraTurno.Add("t3_inicial_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t3_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t3_inicial_b"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t3_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t3_inicial_b"]).
																		 Minute, 0));
									HoraTurno.Add("t3_final_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t3_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t3_final_b"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t3_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t3_final_b"]).Minute,
															   0));
								}
								esTurno = true;
							}
							if (es_turno((DateTime)tfecini, NumeroTurno.Turno4))
							{
								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t4_inicial_a"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t4_final_a"]))
								{
									HoraTurno.Add("t4_inicial_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t4_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t4_inicial_a"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t4_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t4_inicial_a"]).
																		 Minute, 0));
									HoraTurno.Add("t4_final_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t4_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t4_final_a"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t4_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t4_final_a"]).Minute,
															   0));
								}

								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t4_inicial_b"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t4_final_b"]))
								{
									HoraTurno.Add("t4_inicial_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t4_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t4_inicial_b"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t4_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t4_inicial_b"]).
																		 Minute, 0));
									HoraTurno.Add("t4_final_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t4_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t4_final_b"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t4_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t4_final_b"]).Minute,
															   0));
								}
								esTurno = true;
							}
							if (es_turno((DateTime)tfecini, NumeroTurno.Turno5))
							{
								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t5_inicial_a"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t5_final_a"]))
								{
									HoraTurno.Add("t5_inicial_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t5_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t5_inicial_a"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t5_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t5_inicial_a"]).
																		 Minute, 0));
									HoraTurno.Add("t5_final_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t5_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t5_final_a"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t5_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t5_final_a"]).Minute,
															   0));
								}

								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t5_inicial_b"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t5_final_b"]))
								{
									HoraTurno.Add("t5_inicial_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t5_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t5_inicial_b"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t5_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t5_inicial_b"]).
																		 Minute, 0));
									HoraTurno.Add("t5_final_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t5_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t5_final_b"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t5_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t5_final_b"]).Minute,
															   0));
								}
								esTurno = true;
							}
							if (es_turno((DateTime)tfecini, NumeroTurno.Turno6))
							{
								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t6_inicial_a"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t6_final_a"]))
								{
									HoraTurno.Add("t6_inicial_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t6_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t6_inicial_a"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t6_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t6_inicial_a"]).
																		 Minute, 0));
									HoraTurno.Add("t6_final_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t6_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t6_final_a"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t6_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t6_final_a"]).Minute,
															   0));
								}

								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t6_inicial_b"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t6_final_b"]))
								{
									HoraTurno.Add("t6_inicial_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t6_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t6_inicial_b"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t6_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t6_inicial_b"]).
																		 Minute, 0));
									HoraTurno.Add("t6_final_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t6_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t6_final_b"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t6_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t6_final_b"]).Minute,
															   0));
								}
								esTurno = true;
							}
							if (es_turno((DateTime)tfecini, NumeroTurno.Turno7))
							{
								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t7_inicial_a"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t7_final_a"]))
								{
									HoraTurno.Add("t7_inicial_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t7_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t7_inicial_a"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t7_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t7_inicial_a"]).
																		 Minute, 0));
									HoraTurno.Add("t7_final_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t7_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t7_final_a"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t7_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t7_final_a"]).Minute,
															   0));
								}

								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t7_inicial_b"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t7_final_b"]))
								{
									HoraTurno.Add("t7_inicial_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t7_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t7_inicial_b"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t7_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t7_inicial_b"]).
																		 Minute, 0));
									HoraTurno.Add("t7_final_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t7_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t7_final_b"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t7_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t7_final_b"]).Minute,
															   0));
								}
								esTurno = true;
							}
							if (es_turno((DateTime)tfecini, NumeroTurno.Turno8))
							{
								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t8_inicial_a"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t8_final_a"]))
								{
									HoraTurno.Add("t8_inicial_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t8_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t8_inicial_a"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t8_inicial_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t8_inicial_a"]).
																		 Minute, 0));
									HoraTurno.Add("t8_final_a",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t8_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t8_final_a"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t8_final_a"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t8_final_a"]).Minute,
															   0));
								}

								if (!Convert.IsDBNull(CalendTrab.Rows[0]["t8_inicial_b"]) ||
									!Convert.IsDBNull(CalendTrab.Rows[0]["t8_final_b"]))
								{
									HoraTurno.Add("t8_inicial_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t8_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t8_inicial_b"]).
																		 Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t8_inicial_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t8_inicial_b"]).
																		 Minute, 0));
									HoraTurno.Add("t8_final_b",
												  new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t8_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t8_final_b"]).Hour,
															   Convert.IsDBNull(CalendTrab.Rows[0]["t8_final_b"])
																   ? 0
																   : Convert.ToDateTime(CalendTrab.Rows[0]["t8_final_b"]).Minute,
															   0));
								}
								esTurno = true;
							}
						}
					}
				}

				// Only the three listed hour types add anything. Any other HorasJornada value
				// leaves the total unchanged for the day.
				switch (tipoHora)
				{

					case HorasJornada.Asignadas:

						// Non-laborable days add nothing to assigned hours.
						if (esLaborable)
						{
							// With no active shift, only a Diurno request earns the fixed hours,
							// and Nocturno and Mixto add 0 for that day. Otherwise the collected
							// shift times and the requested turno go to BuscarHorasTurno, whose
							// result is that day's contribution.
							if (!esTurno)
							{
								if (turno == TipoTurno.Diurno) returnValue += horasDiurnas;
							}
							else
								returnValue += BuscarHorasTurno(HoraTurno, turno);
						}

						break;


					case HorasJornada.Laboradas:

						if (esLaborable)
						{
							// Maps the shift numbers "1" to "8" to whether that shift was worked
							// on this date. It stays empty when the range query returned no row
							// for the day, and the empty map is still passed on.
							var diaLaborado = new Hashtable();
							if (ds2.Tables.Count > 0)
							{
								DataTable dtb = ds2.Tables[0];
								if (dtb.Rows.Count > 0)
								{
									// Matches the day through its separate anho, mes and dia
									// columns, compared with the current loop date's year, month
									// and day as plain numbers. If several rows match, only the
									// first is read.
									DataRow[] temp = dtb.Select("anho = " + tfecini.Value.Year + " and mes = " + tfecini.Value.Month +
																" and dia = " + tfecini.Value.Day);
									if (temp.Length > 0)
									{
										// Each flag goes through Convert.ToBoolean, so the turnoN
										// columns must hold values convertible to bool, such as a
										// bit column.
										diaLaborado.Add("1", Convert.ToBoolean(temp[0]["turno1"]));
										diaLaborado.Add("2", Convert.ToBoolean(temp[0]["turno2"]));
										diaLaborado.Add("3", Convert.ToBoolean(temp[0]["turno3"]));
										diaLaborado.Add("4", Convert.ToBoolean(temp[0]["turno4"]));
										diaLaborado.Add("5", Convert.ToBoolean(temp[0]["turno5"]));
										diaLaborado.Add("6", Convert.ToBoolean(temp[0]["turno6"]));
										diaLaborado.Add("7", Convert.ToBoolean(temp[0]["turno7"]));
										diaLaborado.Add("8", Convert.ToBoolean(temp[0]["turno8"]));
									}
								}
							}

							// Same fallback as for assigned hours. When shifts are active,
							// BuscarHorasTurno receives the worked flags along with the shift
							// times and the turno.
							if (!esTurno)
							{
								if (turno == TipoTurno.Diurno) returnValue += horasDiurnas;
							}
							else
								returnValue += BuscarHorasTurno(HoraTurno, diaLaborado, turno);
						}

						break;

					// Non-worked hours come from recorded novelties rather than the calendar, so
					// this branch runs for every day without consulting es_laborable.
					case HorasJornada.NoLaboradas:
						// The turno picks which causa codes are summed: Diurno matches 4, Nocturno
						// matches 5 and Mixto matches either.
						if (turno == TipoTurno.Diurno) InConsulta = "= 4";
						if (turno == TipoTurno.Nocturno) InConsulta = "= 5";
						if (turno == TipoTurno.Mixto) InConsulta = "in (4,5)";

						// The second format argument carries both the date and the trailing
						// co_novedad_hora condition, so the where clause ends with the novelty
						// filter. isnull(sum(horas),0) makes a day with no matching rows return 0
						// rather than a DBNull, which Convert.ToDecimal could not convert.
						myMetodo.AppendFormat(@"SELECT isnull(sum(horas),0) from snnovedad_hora 
                                    where causa " + InConsulta + @"  and cod_emp='{0}' and desde={1}",
											  EscaparSql(objTrabajador.Pk_Cod_Emp),
											  ObtenerFechaSql((DateTime)tfecini) + " and co_novedad_hora = " +
											  PkCodNovedadHora);

						DataSet data;

						data = ObtenerDatosGenerico(myMetodo);
						// Only a data set that ValidarDs accepts contributes; otherwise the day
						// adds nothing.
						if (ValidarDs(data))
						{
							returnValue += Convert.ToDecimal(data.Tables[0].Rows[0][0]);
						}

						// Cleared after every day's query, because this branch reuses the builder
						// on each pass of the loop.
						myMetodo.Length = 0;
						break;
				}

				// AddDays keeps the time of day, which is why the inclusive loop test depends on
				// the times of both bounds.
				tfecini = ((DateTime)tfecini).AddDays(1);
			}

			// The sum covers every processed day, and a range where no day contributed returns 0.
			return returnValue;
		}

		#endregion

	}
}
