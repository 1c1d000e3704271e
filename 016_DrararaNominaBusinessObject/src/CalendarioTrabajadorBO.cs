/*
 * Business object for a worker's rotating calendar, keyed additionally by an employee code. It
 * loads itself through a remote service proxy: `IniServicios` builds the proxy, and
 * `ArmarObtenerObjeto` calls it first and then deserializes the XML the service returns.
 * `DespuesEliminar` clears one flag on the matching dates, marks a date obsolete once no flag
 * remains, and keeps the rest and working-day counters in step. `CalcularDiasHorasAsignadas`
 * recomputes holidays, rest days and working days for the calendar's `Mes`/`Anho` from
 * `Lista_Fechas`.
 */
using System.Linq;
using System.Runtime.Remoting.Metadata;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Nomina.BusinessObject.CalendarioTrabajadorServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase que representa un calendario de trabajador rotativo.
    /// </summary>
    [System.Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CalendarioTrabajadorBO : BaseCalendarioLaboralBO<PK_CalendarioTrabajadorBO, CalendarioTrabajadorBO, PK_FechaCalendarioRotativoBO,
        FechaCalendarioRotativoBO, LaboralRecurrenteBO>, IPKCalendarioTrabajadorBO
    {
        #region Declaraciones

        /// <summary>
        /// Not serialized with the object, so after deserialization it is empty until
        /// `IniServicios` runs again.
        /// </summary>
        [System.NonSerialized]
        private CalendarioTrabajador _objServicioCalendarioTrabajador;

        #endregion

        #region Constructores

        public CalendarioTrabajadorBO()
        {
        }

        public CalendarioTrabajadorBO(PK_CalendarioTrabajadorBO objPk_CalendarioTrabajadorBO) : base(objPk_CalendarioTrabajadorBO)
        {
        }


        #endregion

        #region Propiedades propias

        private string _pk_CodEmp;

        /// <summary>
        /// Employee code is part of the primary key, mapped to the `Cod_Emp` column with size 17.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, CRUD = 71
           , Size = 17, IsPk = true)]
        public string Pk_Cod_Emp
        {
            get { return _pk_CodEmp; }
            set { _pk_CodEmp = value; }
        }

        #endregion

        #region "Heredados de GeneralBO"

        public override void ValoresPorDefecto()
        {
            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ProfitPlusPersistenteBO_PropertyChanged);
            // The employee key starts as an empty string before the base defaults are applied.
            Pk_Cod_Emp = string.Empty;
            base.ValoresPorDefecto();
        }
        protected void ProfitPlusPersistenteBO_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
        #endregion

        #region Metodos heredados de GeneralBO

        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy is created on every call; it gets a token built from
            // `DrararaBO.Instancia` and a timeout read from the `TiempoEspera` app setting, where
            // `Convert.ToInt32` gives 0 for a missing setting and throws for non-numeric text.
            _objServicioCalendarioTrabajador = new CalendarioTrabajador();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            _objServicioCalendarioTrabajador.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            _objServicioCalendarioTrabajador.Timeout =
                System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Metodo que se encarga de armar el objeto para buscarlo y Cargarlo.
        /// </summary>
        /// <param name="objPk_CalendarioTrabajadorBO"></param>
        /// <returns></returns>
        [DatabaseMethod("pSeleccionarFechaCalendarioRotativo", TipoOperacion = Buscar)]
        protected override CalendarioTrabajadorBO ArmarObtenerObjeto(PK_CalendarioTrabajadorBO objPk_CalendarioTrabajadorBO)
        {
            // Must run first because the proxy field is not serialized and may be unset.
            IniServicios();
            // The key is sent as XML and the XML reply is deserialized into a new instance, which
            // may be null when nothing is found.
            var calendarioTrabajadorBO = objGeneralBOMetodos.Deserializar<CalendarioTrabajadorBO>(_objServicioCalendarioTrabajador.ObtenerObjeto(objPk_CalendarioTrabajadorBO.ConvertirAXml()));
            if (calendarioTrabajadorBO != null)
                calendarioTrabajadorBO.RecorrerListaFechas();
            // The old-state snapshots are reset on this instance, not on the returned one.
            ReiniciarObjetoViejo();
            ReiniciarObjetoViejoLista();
            return calendarioTrabajadorBO;
        }

        #endregion

        #region Metodos propios

        protected override void DespuesEliminar(FechaCalendarioRotativoBO objActual, GeneralBO.TipoFecha tipoFecha)
        {
            // Dates already obsolete are skipped, but the base step still runs for them.
            if (!objActual.Obsoleto)
            {
                // Reads the flag whose property name equals the `tipoFecha` name, so every
                // `TipoFecha` member must match a boolean property of `FechaCalendarioRotativoBO`;
                // otherwise `GetProperty` returns null and the call throws.
                var dia = Lista_Fechas.Where(fecha => fecha.Pk_Co_Calen == objActual.Pk_Co_Calen &&
                      fecha.Pk_Co_Fecha == objActual.Pk_Co_Fecha && fecha.Pk_Cod_Emp == objActual.Pk_Cod_Emp && System.Convert.ToBoolean(fecha.GetType().GetProperty(tipoFecha.ToString()).GetValue(fecha, null)));
                foreach (var fecha in dia)
                {
                    // Only stored rest days (not `Nuevo`) move the counters, matching how
                    // `DiasDescanso` is counted in the recalculation below, which excludes new
                    // dates.
                    if (tipoFecha == GeneralBO.TipoFecha.Descanso && fecha.Descanso && fecha.TipoObjeto != GeneralBO.TipoObjeto.Nuevo)
                    {
                        //Si se quita el descanso, se decrementa 1.
                        DiasDescanso--;
                        DiasLaborables++;
                    }
                    fecha.GetType().GetProperty(tipoFecha.ToString()).SetValue(fecha, false, null);
                    // A date with no holiday, rest or any of the eight shift flags is marked
                    // obsolete, so the day counts no longer include it.
                    if (!fecha.Feriado && !fecha.Descanso && !fecha.Turno1 && !fecha.Turno2 && !fecha.Turno3 && !fecha.Turno4 && !fecha.Turno5 && !fecha.Turno6 && !fecha.Turno7 && !fecha.Turno8)
                        fecha.Obsoleto = true;
                }
            }
            base.DespuesEliminar(objActual, tipoFecha);
        }

        /// <summary>
        /// If both dates fall in the same month and year, the span is counted inclusively (10th to
        /// 20th gives 11 days); otherwise the whole month is used (February 2024 gives 29).
        /// Holidays count only when they carry no shift, are not deleted or obsolete, and, for a
        /// single-month range, fall inside it.
        /// </summary>
        public override void CalcularDiasHorasAsignadas(System.Nullable<System.DateTime> fechaIni, System.Nullable<System.DateTime> fechaFin)
        {
            //Si algún mes o año tienen cero entonces no se configuro ningún calendario detallado.
            if (Mes > 0 && Anho > 0)
            {
                //Buscando los dias del mes.
                int diasDelMes = fechaIni != null && fechaFin != null && (fechaIni.Value.Month == fechaFin.Value.Month && fechaIni.Value.Year == fechaFin.Value.Year)
                ? fechaFin.Value.Subtract(fechaIni.Value).Days + 1 : System.DateTime.DaysInMonth(Anho, Mes);

                //Recorriendo lista de días feriados y buscando los que son del mes del calendario.
                var feriados = Lista_Fechas.Where(dias => dias.Feriado && !dias.Turno1 && !dias.Turno2 && !dias.Turno3 && !dias.Turno4 && !dias.Turno5 && !dias.Turno6 && !dias.Turno7 && !dias.Turno8 &&
                          dias.Pk_Fecha.Month == Mes && dias.Pk_Fecha.Year == Anho && dias.Estado != GeneralBO.Estado.Eliminado && !dias.Obsoleto &&
                          (fechaIni == null || fechaFin == null || fechaIni.Value.Month != fechaFin.Value.Month || fechaIni.Value.Year != fechaFin.Value.Year || (dias.Pk_Fecha.Date >= fechaIni.Value.Date && dias.Pk_Fecha.Date <= fechaFin.Value.Date))).Select(dias => dias.Pk_Fecha);
                // `Distinct` makes several entries for the same date count once.
                int diasFeriados = feriados.Distinct().Count();

                //Recorriendo lista de dias de descanso y buscando los que son del mes del calendario.
                var descansos = Lista_Fechas.Where(dias => dias.Descanso && dias.Pk_Fecha.Month == Mes && dias.Pk_Fecha.Year == Anho && dias.Estado != GeneralBO.Estado.Eliminado && !dias.Obsoleto && !(dias.TipoObjeto == GeneralBO.TipoObjeto.Nuevo));
                // `DiasDescanso` is overwritten here with stored rest days only.
                DiasDescanso = descansos.Select(dias => dias.Pk_Fecha).Distinct().Count();

                //Setear los dias descanso semanales del configurador.
                var descansosConfigurados = Lista_Fechas.Where(dias => dias.Descanso && dias.Pk_Fecha.Month == Mes && dias.Pk_Fecha.Year == Anho && dias.Estado != GeneralBO.Estado.Eliminado && !dias.Obsoleto && dias.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && !System.Object.Equals(dias.ObjetoConfigurador,null));
                // Rest days generated by the configurator are processed after that overwrite, so
                // whatever `CalcularDiasDescansoLaborales` does to the counters is kept and used
                // in the subtraction below.
                foreach (FechaCalendarioRotativoBO diaDescanso in descansosConfigurados)
                    CalcularDiasDescansoLaborales(diaDescanso, true);

                // Example: 29 days, 2 holidays and 8 rest days give 19 working days.
                DiasLaborables = diasDelMes - (diasFeriados + DiasDescanso);
            }
        }
        #endregion
    }

}
