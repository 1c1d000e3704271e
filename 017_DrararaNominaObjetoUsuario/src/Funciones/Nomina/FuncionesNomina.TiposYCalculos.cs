/*
 * Holds the payroll function library's shared enumerations and its lookup and calculation helpers.
 * Each query helper builds SQL text with escaped values, runs it through ObtenerDatosGenerico,
 * checks the result with ValidarDs, and reads the first row. The helpers read the current worker
 * (objTrabajador), day novelty and loan objects, and cache the worker's calendar and day-novelty
 * tables for the payroll period. ObtenerDatosParametrosEmpresa fills the day and night shift
 * windows used by CalcularHorasJornada, and the currency values returned by Maneja_Moneda_Adi and
 * Obtener_Moneda_Base, so it has to run before those are used.
 */
#region

using System;
using System.Data;
using System.Text;
using System.Reflection;

#endregion

namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
	/// <summary>
	/// Procedimientos o funciones del sistema para ser usadas en control de nómina.
	/// </summary>
	public sealed partial class FuncionesNomina : FuncionesBase
	{
		#region TIPOS

	    public enum DiaDeSemana
	    {
	        Domingo, Lunes, Martes, Miercoles, Jueves, Viernes, Sabado, Todos
	    }

	    public enum NovedadesDia
		{
			Reposo, Inasistencia_Justificada, Inasistencia_Injustificada, Suspension, Otros1, Otros2, Dia_Adicional_Lab_Diurno, Dia_Adicional_Lab_Nocturno, Dia_Adicional_Lab_Feriado_Diurno, Dia_Adicional_Lab_Feriado_Nocturno
		}

		public enum NovedadesHora
		{
			Extra_Diurna, Extra_Nocturna, Otros1, Otros2, No_Trabajada_Diurna, No_Trabajada_Nocturna, Otros3, Otros4, Asignaciones, Deducciones
		}

		public enum RelacionCon
		{
			Vacaciones, NovedadesDiarias, NovedadesPorHora, ControlPrestamo, Prestamo
		}

		public enum TipoTurno
		{
			Diurno, Nocturno, Mixto
		}

		public enum Jornada
		{
			Diurna, Nocturna, Mixta
		}

		public enum NumeroTurno
		{
			Turno1, Turno2, Turno3, Turno4, Turno5, Turno6, Turno7, Turno8
		}

		public enum TipoDia
		{
			Laboral, Feriado, Descanso
		}

		/// <summary>
		/// These values start at 1, so the default value 0 has no name here.
		/// </summary>
		public enum TipoConcepto
		{
			Asignacion = 1, Deduccion = 2, Retencion = 3, Otro = 4
		}

		public enum Tablas
		{
			Cargo, Departamento, Tipo_Ausencia, Tipo_Prestamo, Ubicacion, Contrato
		}

		public enum UtilizarEn
		{
			Vacaciones, Prestaciones, Acumulados, Utilidades, Salario_Art, Otros1, Otros2, Otros3, Otros4, Otros5, Otros6, Otros7, Otros8, Otros9, Otros10, Otros11, Otros12, Otros13, Otros14, Otros15
		}

        public enum HorasJornada
        {
            Asignadas, Laboradas, NoLaboradas
        }
        #endregion

		#region VARIABLES GLOBALES

	    /// <summary>
	    /// These values also start at 1, so default(ActualizarPrestamo) does not match any named
	    /// case.
	    /// </summary>
	    private enum ActualizarPrestamo
		{
			MontoAbono = 1,
			CuotasCanceladas = 2,
			CuotaEspecial = 3
		}
		#endregion

        #region CALCULOS

        /// <summary>
        /// Devuelve el lapso de ejecución del contrato según la frecuencia: D=Días, M=Meses
        /// </summary>
        public int lapso_ejecucion_contrato(char pFrecuencia, string pcontrato)
        {
            // flapsoejecucion first holds the contract type code and then picks the length; dias
            // and meses stay 0 for codes that have no case.
            int flapsoejecucion = 0; var dias = 0; var meses = 0;

            // An empty or null contract code falls back to the current worker's contract.
            if (string.IsNullOrEmpty(pcontrato))
                pcontrato = objTrabajador.Co_Cont;
            // Builds a ContratoBO keyed by the code and wraps it in a PK_ContratoBO key object,
            // which is the argument ObtenerObjeto receives.
            object objParametro = CrearInstancia("ContratoBO", null, true, false);
            objParametro.GetType().GetProperty("Pk_Co_Cont").SetValue(objParametro, pcontrato, null);
            var objTemp = CrearInstancia("PK_ContratoBO", new[] { objParametro }, true, false);
            // The client path goes through InvocarMetodo. The server path calls the generic
            // ObtenerObjeto on objBOR's first exported type and also passes the token object.
            if (!IsServer())
                objParametro = InvocarMetodo(objParametro, new[] { objTemp.GetType(), objParametro.GetType() },
                                                 "ObtenerObjeto", new object[] { objTemp });
            else
                objParametro = objBOR.GetExportedTypes()[0].GetMethod("ObtenerObjeto").MakeGenericMethod(
                            new Type[] { objTemp.GetType(), objParametro.GetType() }).Invoke(null, new object[] { objTemp, objDrararaTokenBO });

            flapsoejecucion = (int)objParametro.GetType().GetProperty("Tip_Cont").GetValue(objParametro, null);

            // Codes 1 and 2 give 7 and 15 days. Codes 3 and 5 give 1 month, and 6, 7 and 8 give 3,
            // 6 and 12 months. Any other code leaves both values at 0.
            switch (flapsoejecucion)
            {

                case 1: dias = 7; break;
                case 2: dias = 15; break;
                case 3:
                case 5: meses = 1; break;
                case 6: meses = 3; break;
                case 7: meses = 6; break;
                case 8: meses = 12; break;
            }
            // Months are converted to days at 30 per month. For example, code 7 gives meses = 6
            // and dias = 180.
            if (meses > 0)
                dias = meses * 30;

			// 'D' returns days and 'M' returns months. So code 1 with 'M' returns 0, and any other
			// frequency character also returns 0.
			switch (pFrecuencia)
			{
			    case 'D': return dias;
			    case 'M': return meses;
			}
	        return 0;
		}

		/// <summary>
		/// Wraps each dot-separated part in brackets and doubles any ']'. For example, "dbo.campo"
		/// becomes "[dbo].[campo]" and "a]b" becomes "[a]]b]".
		/// </summary>
		private static string EscaparIdentificadorSql(string nombre)
		{
			var partes = nombre.Trim().Split('.');
			for (var i = 0; i < partes.Length; i++)
				partes[i] = "[" + partes[i].Trim().Replace("]", "]]") + "]";
			return string.Join(".", partes);
		}

		/// <summary>
		/// Returns column 0 of the first row for the chosen table, or null when pCampo is empty or
		/// ValidarDs rejects the result. The key value comes from the current worker, day novelty
		/// or loan object.
		/// </summary>
		private object obtener_campos_tablas(string pCampo, Tablas pTabla)
		{
			if (String.IsNullOrEmpty(pCampo))
			    return null;
			var strSql = new StringBuilder();
			var campo = EscaparIdentificadorSql(pCampo);

			switch (pTabla)
			{
				case Tablas.Cargo:
					strSql.Append("SELECT " + campo + " FROM SNCARGO ");
					strSql.Append(" WHERE CO_CARGO ='" + EscaparTextoSql(objTrabajador.Codigo_Cargo) + "' ");
					break;
				case Tablas.Departamento:
					strSql.Append("SELECT " + campo + " FROM SNDEPART ");
					strSql.Append(" WHERE CO_DEPART ='" + EscaparTextoSql(objTrabajador.Co_Depart) + "' ");
					break;
				case Tablas.Tipo_Ausencia:
					strSql.Append("SELECT " + campo + " FROM SNTIPOAUS ");
					strSql.Append(" WHERE CO_TIPOAUS ='" + EscaparTextoSql(objUNovedadesPorDia.Co_Tipoaus) + "' ");
					break;
				case Tablas.Tipo_Prestamo:
                    strSql.Append("SELECT " + campo + " FROM SNTIPOPREST ");
                    strSql.Append(" WHERE CO_TIPOPREST ='" + EscaparTextoSql(objUPrestamoDetallado.Co_TipoPrest) + "' ");
					break;
				case Tablas.Ubicacion:
					strSql.Append("SELECT " + campo + " FROM SNUBICACION ");
					strSql.Append(" WHERE CO_UBICACION ='" + EscaparTextoSql(objTrabajador.Co_Ubicacion) + "' ");
					break;
                case Tablas.Contrato:
					strSql.Append("SELECT " + campo + " FROM SNCONT ");
					strSql.Append(" WHERE CO_CONT ='" + EscaparTextoSql(objTrabajador.Co_Cont) + "' ");
                    break;
            }
			var ds = ObtenerDatosGenerico(strSql);
			if (!ValidarDs(ds))
			    return null;
            return ds.Tables[0].Rows[0][0];
        }

        /// <summary>
        /// A null result gives null. A value that is not a string throws InvalidCastException,
        /// which is caught and returns String.Empty.
        /// </summary>
        public string campo_cadena(string pCampo, Tablas pTabla)
        {
            try
            {
                return (String)obtener_campos_tablas(pCampo, pTabla);
            }
            catch(Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Convert.ToDecimal(null) returns 0. A DBNull value throws, and the catch also returns 0.
        /// </summary>
        public decimal campo_numero(string pCampo, Tablas pTabla)
        {
            try
            {
                return Convert.ToDecimal(obtener_campos_tablas(pCampo, pTabla));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// A null lookup result throws on ToString(), and an unparsable text throws in ToDateTime;
        /// both cases return null.
        /// </summary>
        public DateTime? campo_fecha(string pCampo, Tablas pTabla)
        {
            try
            {
                return Convert.ToDateTime(obtener_campos_tablas(pCampo, pTabla).ToString());
            }
            catch (Exception)
            {
                return null;
            }
        }

		/// <summary>
		/// Adds day hours to horas[0] and night hours to horas[1], using the company's shift
		/// windows. A null bound is replaced by midnight of the other bound's date. A start counts
		/// as day time only when it is after _iniJornadaDiurna and at or before _finJornadaDiurna.
		/// For example, with a day window ending at 18:00, a span from 08:00 to 10:00 adds 2 to
		/// horas[0].
		/// </summary>
		private void CalcularHorasJornada(DateTime? inicio, DateTime? fin, ref double[] horas)
		{
			if (inicio != null || fin != null)
			{
				var fechaInicio = inicio == null ? Convert.ToDateTime(fin).Date : Convert.ToDateTime(inicio);
				var fechaFin = fin == null ? Convert.ToDateTime(inicio).Date : Convert.ToDateTime(fin);

				if (fechaInicio.TimeOfDay > _iniJornadaDiurna && fechaInicio.TimeOfDay <= _finJornadaDiurna)
				{
					if (fechaFin.TimeOfDay <= _finJornadaDiurna && fechaFin.TimeOfDay > _iniJornadaDiurna)
						horas[0] += fechaFin.TimeOfDay.Subtract(fechaInicio.TimeOfDay).TotalHours;
					else if (fechaFin.TimeOfDay <= _finJornadaNocturna || fechaFin.TimeOfDay > _iniJornadaNocturna)
					{
						// The span runs from day time into night time: the day part runs up to
						// _finJornadaDiurna, and the night part is measured from
						// _iniJornadaNocturna. A negative night part gets 24 added when the end is
						// past midnight.
						horas[0] += _finJornadaDiurna.Subtract(fechaInicio.TimeOfDay).TotalHours;
						var horasNocturnas = fechaFin.TimeOfDay.Subtract(_iniJornadaNocturna).TotalHours;
						horas[1] += horasNocturnas < 0 ? horasNocturnas + 24 : horasNocturnas;
					}
				}
				else if (fechaInicio.TimeOfDay > _iniJornadaNocturna || fechaInicio.TimeOfDay <= _finJornadaNocturna)
				{
					if (fechaFin.TimeOfDay <= _finJornadaNocturna || fechaFin.TimeOfDay > _iniJornadaNocturna)
					{
						// An end time of 00:00 is treated as 24 so that a span ending at midnight
						// gives a positive count.
						var TotalHoras = fechaFin.TimeOfDay.TotalHours == 0 ? 24 : fechaFin.TimeOfDay.TotalHours;
						// When the span crosses midnight, it is split at 00:00 of the start date
						// and each piece is computed recursively into the same array.
						if (fechaInicio.TimeOfDay.TotalHours > fechaFin.TimeOfDay.TotalHours && (fechaInicio.TimeOfDay.TotalHours + fechaFin.TimeOfDay.TotalHours) >= 24 ||
							((fechaInicio.TimeOfDay > fechaFin.TimeOfDay) && (fechaFin.TimeOfDay.Hours != 0)))
						{
							CalcularHorasJornada(fechaInicio, fechaInicio.Date, ref horas);
							CalcularHorasJornada(fechaInicio.Date, fechaFin, ref horas);
						}
						else
                            horas[1] += Convert.ToDouble(TotalHoras - fechaInicio.TimeOfDay.TotalHours);
					}
					else
					{
						if (fechaInicio.TimeOfDay.TotalHours > fechaFin.TimeOfDay.TotalHours &&
							(fechaInicio.TimeOfDay.TotalHours + fechaFin.TimeOfDay.TotalHours) >= 24 ||
							((fechaInicio.TimeOfDay > fechaFin.TimeOfDay) && (fechaFin.TimeOfDay.Hours != 0)))
						{
							CalcularHorasJornada(fechaInicio, fechaInicio.Date, ref horas);
							CalcularHorasJornada(fechaInicio.Date, fechaFin, ref horas);
						}
						else
						{
							// The span starts at night and ends in day time: the day part is
							// measured from _iniJornadaDiurna and the night part up to
							// _finJornadaNocturna.
							horas[0] += fechaFin.TimeOfDay.Subtract(_iniJornadaDiurna).TotalHours;
							horas[1] += _finJornadaNocturna.Subtract(fechaInicio.TimeOfDay).TotalHours;
						}
					}
				}
			}

			// Negative totals are flipped to their absolute value. This runs on the accumulated
			// array, so it also affects hours added by earlier calls.
			if (horas[0] < 0) horas[0] = horas[0]*-1;
			if (horas[1] < 0) horas[1] = horas[1]*-1;

		}

		private bool ObtenerFechaCalendarioDelTrabajador()
		{
		    var strSql = new StringBuilder();
			// The calendar rows for the payroll period are cached. If ValidarDs fails, the cache
			// stays null, the method returns false, and the next call queries again.
			if (object.Equals(TablaTurnosEmpleadoActual, null))
			{
				strSql.Append(@"Declare @FechaIni smalldatetime, @FechaFin smalldatetime;
                              select @FechaIni = " + ObtenerFechaSql(FechaInicioNomina) + ", @FechaFin = " + ObtenerFechaSql(FechaFinNomina) + " EXEC pObtenerFechasCalendario @sCod_Emp = '" + EscaparTextoSql(objTrabajador.Pk_Cod_Emp) + "',  @sdFechaIni = @FechaIni, @sdFechaFin = @FechaFin");
				var ds = ObtenerDatosGenerico(strSql);
				if (!ValidarDs(ds))
				    return false;
				TablaTurnosEmpleadoActual = ds.Tables[0];
			}
			return true;
		}

		private bool ObtenerNovedadesDiariasDelTrabajador()
		{
		    var strSql = new StringBuilder();
			// The cache works the same way as the calendar table: it is filled once per worker and
			// retried while it is still null.
			if (object.Equals(TablaNovedadDiariaEmpleadoActual, null))
			{
				string fechaInicio = ObtenerFechaSql(FechaInicioNomina);
				string fechaFin = ObtenerFechaSql(FechaFinNomina);

				// Selects the worker's day novelties that lie inside the period, or that contain
				// the period's start or end date. The second test also catches a novelty that
				// spans the whole period.
				strSql.Append(@"Select cod_emp,desde,hasta,causa,remunerado,dias from snnovedad_dia
		                            where cod_emp = '" + EscaparTextoSql(objTrabajador.Pk_Cod_Emp) + "' and ((CONVERT(DATETIME," + fechaInicio + @",103) <= desde and CONVERT(DATETIME," + fechaFin + @",103) >= hasta) or " + fechaInicio + @" BETWEEN desde and hasta  or " + fechaFin + @"  BETWEEN  desde and hasta )");
				var ds = ObtenerDatosGenerico(strSql);
				if (!ValidarDs(ds))
				    return false;
				TablaNovedadDiariaEmpleadoActual = ds.Tables[0];
			}
			return true;
		}

		private void ObtenerDatosParametrosEmpresa()
		{
			// The four shift bounds are reset to 00:00 first, so they stay at zero when the
			// company row is missing.
			_iniJornadaDiurna = new TimeSpan();
			_finJornadaDiurna = new TimeSpan();
			_iniJornadaNocturna = new TimeSpan();
			_finJornadaNocturna = new TimeSpan();
            var strSql = new StringBuilder();

		    // The company key is read by reflection from the token's Empresa property.
		    object oParEmp = objDrararaTokenBO.GetType().GetProperty("Empresa").GetValue(objDrararaTokenBO, null);
		    strSql.Append("SELECT lot_horas_diurnas,Co_Mone, manejaMoneda, lot_jornada_diurna_d, lot_jornada_diurna_h, lot_jornada_nocturna_d, lot_jornada_nocturna_h " +
                             "from par_emp WHERE cod_emp = '" + EscaparTextoSql(Convert.ToString(oParEmp.GetType().GetProperty("Pk_Cod_Empresa").GetValue(oParEmp, null))) + "'");

			var ds = ObtenerDatosGenerico(strSql);
			if (ValidarDs(ds))
			{
				var datos = ds.Tables[0];
				_iniJornadaDiurna = Convert.ToDateTime(datos.Rows[0]["lot_jornada_diurna_d"]).TimeOfDay;
				_finJornadaDiurna = Convert.ToDateTime(datos.Rows[0]["lot_jornada_diurna_h"]).TimeOfDay;
				_iniJornadaNocturna = Convert.ToDateTime(datos.Rows[0]["lot_jornada_nocturna_d"]).TimeOfDay;
				_finJornadaNocturna = Convert.ToDateTime(datos.Rows[0]["lot_jornada_nocturna_h"]).TimeOfDay;
                // A DBNull day-hours value becomes 0 and a DBNull currency becomes String.Empty.
                _horasDiurnas = datos.Rows[0]["lot_horas_diurnas"] is DBNull ? 0 : Convert.ToDecimal(datos.Rows[0]["lot_horas_diurnas"]);
                _moneda = datos.Rows[0]["Co_Mone"] is DBNull ? String.Empty : datos.Rows[0]["co_Mone"].ToString();
                _manejaMoneda = (Boolean)datos.Rows[0]["manejaMoneda"];
			}
		}

		public decimal dummy_concepto_variable(UtilizarEn tipoConcepto)
		{
			return 0;
		}

		/// <summary>
		/// Orders the rows by date, newest first, and takes the first one, so the result is the
		/// latest Total_K on or before fechafin. It returns 0 when ValidarDs rejects the result.
		/// </summary>
		public decimal porcentaje_ari(DateTime fechafin)
		{
		    var strSql = new StringBuilder(); strSql.Append("Select Total_K from snari ");
		    strSql.Append(" where  cod_emp = '" + EscaparTextoSql(objTrabajador.Pk_Cod_Emp) + "' AND  fecha <=" + ObtenerFechaSql(fechafin) + "  order by fecha desc ");
		    var ds = ObtenerDatosGenerico(strSql);
		    if (!ValidarDs(ds))
		        return 0;
            return Convert.ToDecimal(ds.Tables[0].Rows[0][0]);

		}

        public decimal Tasa_a_una_fecha(string Moneda, DateTime fecha)
        {
            var strSql = new StringBuilder();
            // The date is sent as yyyyMMdd text to the TasaAUnaFecha function. The first cell is
            // then cast directly to decimal.
            strSql.Append(string.Format("SELECT dbo.TasaAUnaFecha('{0}', 0,'{1}')", EscaparTextoSql(Moneda), fecha.ToString("yyyyMMdd")));
            var ds = ObtenerDatosGenerico(strSql);
            return (Decimal)ds.Tables[0].Rows[0][0];
        }

        /// <summary>
        /// Returns the value stored by ObtenerDatosParametrosEmpresa. Before that method runs, this
        /// is the field's current value.
        /// </summary>
        public Boolean Maneja_Moneda_Adi()
        {
            return _manejaMoneda;
        }

        public String Obtener_Moneda_Base()
        {
            return _moneda;
        }

        /// <summary>
        /// Returns the co_mone of the first matching sncargo row, as text.
        /// </summary>
        public String Obtener_Moneda_Cargo(String Co_Cargo)
        {
            var strSql = new StringBuilder();
            strSql.Append(string.Format("SELECT co_mone from sncargo where co_cargo = '{0}'", EscaparTextoSql(Co_Cargo)));
            var ds = ObtenerDatosGenerico(strSql);
            return ds.Tables[0].Rows[0][0].ToString();
        }

		#endregion

    }
}
