/*
 * Holds a rotating work calendar for one department and date range, together with its date
 * entries, its workers and holiday counts. Reads and writes go through a remote service proxy that
 * IniServicios builds; each service-backed method calls it first and deserializes the returned XML
 * with objGeneralBOMetodos. ObtenerListaFeriados fetches holidays through the stored procedure
 * pSeleccionarFeriado, and ActualizarListaFeriados merges them into Lista_Fechas.
 * CalcularDiasHorasAsignadas then counts the holidays to set DiasFeriados and DiasLaborables. The
 * property setters raise PropertyChanged only when the value really changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Windows.Forms;
using System.Configuration;
using System.Linq;
using Drarara.Administrativo.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNCALENROTA")]
    public class CalendarioRotativoBO : BaseCalendarioLaboralBO<PK_CalendarioRotativoBO, CalendarioRotativoBO, PK_FechaCalendarioRotativoBO, FechaCalendarioRotativoBO, LaboralRecurrenteBO>, IPKCalendarioRotativoBO
    {
        /// <summary>
        /// Because this field is not serialized, a deserialized copy has a null proxy until
        /// IniServicios runs again.
        /// </summary>
        [NonSerialized]
        private CalendarioRotativoServices.CalendarioRotativo _objServicioCalendarioRotativo;
        private string _pk_CodDepartamento;
        private DateTime _fechaDesde;
        private DateTime _fechaHasta;
        private string _codCalenFeriado;
        /// <summary>
        /// Null until ValoresPorDefecto runs or a load fills it. AsignarAListaPkPadre and
        /// ArmarActualizar both loop over it, and they throw if it is still null.
        /// </summary>
        private List<CalendarioTrabajadorBO> _trabajadores;
        private decimal diasferiados;

        #region Constructores

        public CalendarioRotativoBO()
        {            
        }

        public CalendarioRotativoBO(PK_CalendarioRotativoBO objPk_CalendarioRotativoBO)
            : base(objPk_CalendarioRotativoBO)
        {            
        }

        #endregion

        /// <summary>
        /// Two key columns read the same property: Co_DepartOri is used only for Select, while
        /// Co_Depart is used for Insert, Select and Update.
        /// </summary>
        [DatabaseColumn("Co_DepartOri", ColumnDomain.VarChar, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_Depart", ColumnDomain.VarChar, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Departamento
        {
            get
            {
                return _pk_CodDepartamento;
            }

            set
            {
                // The equality check keeps repeated assignments of the same value from raising
                // PropertyChanged.
                if (_pk_CodDepartamento != value)
                {
                    _pk_CodDepartamento = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Departamento"));
                }
            }
        }

        /// <summary>
        /// Together with the department and the end date, this date is part of the key and may not
        /// be null.
        /// </summary>
        [DatabaseColumn("fecha_desde", ColumnDomain.SmallDateTime, IsPk = true, Nullable = false, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public DateTime Fecha_Desde
        {
            get
            {
                return _fechaDesde;
            }

            set
            {
                if (_fechaDesde != value)
                {
                    _fechaDesde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Desde"));
                }
            }
        }
                /// <summary>
        ///Contiene la fecha en que se aplicar ala el calendario
        /// </summary>
        [DatabaseColumn("fecha_hasta", ColumnDomain.SmallDateTime, IsPk = true, Nullable = false, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public DateTime Fecha_Hasta
        {
            get
            {
                return _fechaHasta;
            }

            set
            {
                if (_fechaHasta != value)
                {
                    _fechaHasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Hasta"));
                }
            }
        }

        /// <summary>
        /// Codigo del Calendario de Feriados
        /// </summary>
        [DatabaseColumn("Co_Feriado", ColumnDomain.Char, Size = 12, Nullable = true, CRUD = (int)(CRUD.Select | CRUD.Update))]
        public string Co_Calen_Feriado
        {
            // The Co_Feriado column is mapped for Select and Update but not for Insert. This code
            // is what ObtenerListaFeriados sends as @sCo_calen.
            get
            {
                return _codCalenFeriado;
            }

            set
            {
                if (_codCalenFeriado != value)
                {
                    _codCalenFeriado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Calen_Feriado"));
                }
            }
        }

        /// <summary>
        /// Filled through Personalizado2, which is the pSeleccionarTrabajadoresCalendario
        /// procedure. The setter raises no change notification.
        /// </summary>
        [DatabaseList("Trabajadores", SqlCommandOperation.Personalizado2)]
        public List<CalendarioTrabajadorBO> Trabajadores
        {
            get
            {
                return _trabajadores;
            }

            set
            {
                _trabajadores = value;
            }
        }

        /// <summary>
        /// Campo que va a contener la suma de los dias feriados
        /// </summary>
        public decimal DiasFeriados
        {
            get
            {
                return diasferiados;
            }
            set
            {
                diasferiados = value;
            }
        }

        /// <summary>
        /// Carga los Valores por Defecto 
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Calen = string.Empty;
            Pk_Co_Departamento = string.Empty;
            // The default range covers the current month. For a 30-day month, Fecha_Desde is day 1
            // and Fecha_Hasta is day 30. DaysInMonth returns 29 for February in a leap year.
            Fecha_Desde = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, 1);
            Fecha_Hasta = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, DateTime.DaysInMonth(DateTime.Now.Date.Year, DateTime.Now.Date.Month));
            Co_Calen_Feriado = string.Empty;
            // This assigns the field directly, so no notification is raised, and the later loops
            // over Trabajadores find an empty list instead of null.
            _trabajadores = new List<CalendarioTrabajadorBO>();            
            DiasFeriados = 0;

            // The base defaults run after the assignments in this method.
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy is created on each call, carrying a token built from
            // DrararaBO.Instancia.
            _objServicioCalendarioRotativo = new Drarara.Nomina.BusinessObject.CalendarioRotativoServices.CalendarioRotativo();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            _objServicioCalendarioRotativo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEspera setting converts to 0, and a non-numeric one throws
            // FormatException.
            _objServicioCalendarioRotativo.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Asigna las PKs del padre a la lista de sus hijos
        /// </summary>
        public override void AsignarAListaPkPadre()
        {

            // Each worker takes the calendar's Mes and Anho.
            foreach (Nomina.BusinessObject.CalendarioTrabajadorBO objTrabajadoresBO in Trabajadores)
            {
                objTrabajadoresBO.Mes = Mes;
                objTrabajadoresBO.Anho = Anho;
            }

            // Only entries flagged Feriado take this calendar's department code; all other entries
            // keep their own.
            foreach (FechaCalendarioRotativoBO fechaBO in Lista_Fechas)
            {
                if (fechaBO.Feriado)
                    fechaBO.Pk_Co_Depart = Pk_Co_Departamento;
            }
        }

        /// <summary>
        /// Expects a holiday table with "fecha" and "descripcion" columns. An empty table changes
        /// nothing.
        /// </summary>
        protected override void ActualizarListaFeriados(DataTable feriados)
        {
            if (feriados.Rows.Count > 0)
            {
                bool existe;
                IEnumerable<FechaCalendarioRotativoBO> query;
                FechaCalendarioRotativoBO objFechaBO;

                foreach (DataRow dr in feriados.Rows)
                {
                    existe = false;
                    // DateTime.Equals(object) is true only when the cell holds a DateTime with the
                    // same ticks. A cell with a time part, or DBNull, never matches, and that row
                    // becomes a new entry.
                    query = from objFecha in Lista_Fechas
                            where objFecha.Pk_Fecha.Date.Equals(dr["fecha"])
                            select objFecha;

                    if (query.Count() > 0)
                    {
                        // Only the first matching entry is flagged. If that entry is Eliminado,
                        // existe stays false and a second entry for the same date is added beside
                        // it.
                        if (query.First().Estado != GeneralBO.Estado.Eliminado)
                        {
                            query.First().Feriado = true;
                            existe = true;
                        }
                    }
                    if (!existe)
                    {
                        objFechaBO = new FechaCalendarioRotativoBO();
                        objFechaBO.Feriado = true;
                        objFechaBO.Descripcion = dr["descripcion"].ToString();
                        // The date is parsed from the cell's string form using the current
                        // culture.
                        objFechaBO.Pk_Fecha = Convert.ToDateTime(dr["fecha"].ToString());
                        objFechaBO.Pk_Co_Calen = Pk_Co_Calen;
                        objFechaBO.Pk_Co_Depart = Pk_Co_Departamento;
                        AgregarFecha(objFechaBO);
                    }
                }
            }
        }

        public override void ObtenerListaFeriados()
        {
            // The guard needs a calendar code and Fecha_Hasta strictly later than Fecha_Desde, so
            // a one-day range fetches nothing.
            if (!String.IsNullOrEmpty(Pk_Co_Calen) && Fecha_Hasta > Fecha_Desde)
            {
                GenericoBO objGenericoBO = new GenericoBO();
                ParametroSql[] parametros = new ParametroSql[] {
                                        new ParametroSql("@sCo_calen", Co_Calen_Feriado),
                                        new ParametroSql("@sdFechaDesde", Fecha_Desde),
                                        new ParametroSql("@sdFechaHasta", Fecha_Hasta)
                                    };

                // Only the first result set of the procedure is used.
                DataTable drFechasCalendario = objGenericoBO.EjecutarSpDataSet("pSeleccionarFeriado", parametros).Tables[0];

                ActualizarListaFeriados(drFechasCalendario);
            }
        }

        #region Operaciones CRUD

        /// <summary>
        /// The attributes name the procedures for the header, the date rows and the workers
        /// (Personalizado2). The service receives the key as XML and returns the calendar as XML.
        /// </summary>
        [DatabaseMethod("pSeleccionarFechaCalendarioRotativo", TipoOperacion = BuscarRenglones)]
        [DatabaseMethod("pSeleccionarTrabajadoresCalendario", TipoOperacion = (int)SqlCommandOperation.Personalizado2)]
        [DatabaseMethod("pSeleccionarCalendarioRotativo", TipoOperacion = Buscar)]
        protected override CalendarioRotativoBO ArmarObtenerObjeto(PK_CalendarioRotativoBO objPk_CalendarioRotativoBO)
        {
            IniServicios();
            CalendarioRotativoBO objCalendarioRotativoBO = objGeneralBOMetodos.Deserializar<CalendarioRotativoBO>(_objServicioCalendarioRotativo.ObtenerObjeto(objPk_CalendarioRotativoBO.ConvertirAXml()));

            // RecorrerListaFechas runs only when the service returned a calendar.
            if (objCalendarioRotativoBO != null)
                objCalendarioRotativoBO.RecorrerListaFechas();

            return objCalendarioRotativoBO;
        }

        /// <summary>
        /// Returns the dates of the calendar that ObtenerObjeto returns, or null when none is
        /// found. RecorrerListaFechas is called again on the result here.
        /// </summary>
        public List<FechaCalendarioRotativoBO> ObtenerListaObjeto(PK_CalendarioRotativoBO objPk_CalendarioRotativoBO)
        {
            CalendarioRotativoBO objCalendarioRotativoBO = ObtenerObjeto(objPk_CalendarioRotativoBO);

            if (objCalendarioRotativoBO != null)
                objCalendarioRotativoBO.RecorrerListaFechas();

            return objCalendarioRotativoBO != null ? objCalendarioRotativoBO.Lista_Fechas : null;
        }

        [DatabaseMethod("pActualizarCalendarioRotativo", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pInsertarCalendarioRotativo", TipoOperacion = Crear)]
        protected override void ArmarActualizar(ref CalendarioRotativoBO objCalendarioRotativoBO)
        {
            IniServicios();
            // One service call, Actualizar, sends the whole calendar as XML, including its dates
            // and workers.
            DataBaseBO dbResult = objGeneralBOMetodos.Deserializar<DataBaseBO>(_objServicioCalendarioRotativo.Actualizar(objCalendarioRotativoBO.ConvertirAXml()));
            // The old-object state of the calendar and of each worker is reset only after the
            // service call returns.
            objCalendarioRotativoBO.ReiniciarObjetoViejo();
            foreach (CalendarioTrabajadorBO b in objCalendarioRotativoBO.Trabajadores)
                b.ReiniciarObjetoViejo();
            
        }

        /// <summary>
        /// When a flag of kind tipoFecha is removed, every entry with the same calendar, department
        /// and Pk_Co_Fecha that has that flag set loses the flag. This step is skipped when
        /// objActual is already Obsolete.
        /// </summary>
        protected override void DespuesEliminar(FechaCalendarioRotativoBO objActual, GeneralBO.TipoFecha tipoFecha)
        {
            IEnumerable<FechaCalendarioRotativoBO> q;

            if (!objActual.Obsoleto)
            {
                q = from fecha in Lista_Fechas
                    where fecha.Pk_Co_Calen == objActual.Pk_Co_Calen &&
                    fecha.Pk_Co_Depart == objActual.Pk_Co_Depart &&
                    fecha.Pk_Co_Fecha == objActual.Pk_Co_Fecha &&
                    Convert.ToBoolean(fecha.GetType().GetProperty(tipoFecha.ToString()).GetValue(fecha, null))
                    select fecha;

                foreach (FechaCalendarioRotativoBO dia in q)
                {
                    dia.GetType().GetProperty(tipoFecha.ToString()).SetValue(dia, false, null);
                    // For example, with tipoFecha Turno3, Turno3 is cleared. If Feriado, Descanso
                    // and Turno1 through Turno8 are then all false, the entry becomes Obsoleto.
                    if (!dia.Feriado && !dia.Descanso && !dia.Turno1 && !dia.Turno2 && !dia.Turno3 && !dia.Turno4 && !dia.Turno5 && !dia.Turno6 && !dia.Turno7 && !dia.Turno8)
                        dia.Obsoleto = true;
                }
            }

            // The base handling runs on both paths, after the flags have been cleared.
            base.DespuesEliminar(objActual, tipoFecha);
        }

        public bool EliminarFeriadosImportados(CalendarioRotativoBO objCalendarioRotativoBO)
        {
            IniServicios();
            // Sends the whole calendar as XML and returns the service's deserialized boolean
            // answer.
            return objGeneralBOMetodos.Deserializar<bool>(_objServicioCalendarioRotativo.EliminarFeriadosImportados(objCalendarioRotativoBO.ConvertirAXml()));
        }

        #endregion

        public override void CalcularDiasHorasAsignadas(DateTime? fechaIni, DateTime? fechaFin)
        {
            int totalDias;

            // When Mes or Anho is not positive, nothing is computed and the previous totals stay
            // as they were.
            if (Mes > 0 && Anho > 0)
            {
                // A null bound, or bounds in different months, selects the whole month, for
                // example 31 days. With fechaIni on day 10 and fechaFin on day 20 of the same
                // month, the count is 20 − 10 + 1 = 11 days.
                if (fechaIni == null || fechaFin == null || fechaIni.Value.Month != fechaFin.Value.Month)
                    totalDias = DateTime.DaysInMonth(Anho, Mes);
                else
                    totalDias = (fechaFin.Value.Subtract(fechaIni.Value)).Days + 1;

                // Holidays are dates in Mes/Anho flagged Feriado with no shift, not Eliminado and
                // not Obsoleto. Distinct counts a date once even if several entries share it. When a
                // partial range is used, only holidays inside the fechaIni–fechaFin range are counted.
                DiasFeriados = (decimal)(from dias in Lista_Fechas
                                  where dias.Feriado &&
                                  !dias.Turno1 &&
                                  !dias.Turno2 &&
                                  !dias.Turno3 &&
                                  !dias.Turno4 &&
                                  !dias.Turno5 &&
                                  !dias.Turno6 &&
                                  !dias.Turno7 &&
                                  !dias.Turno8 &&
               
                                  dias.Pk_Fecha.Month == Mes && dias.Pk_Fecha.Year == Anho && dias.Estado != GeneralBO.Estado.Eliminado && !dias.Obsoleto &&
                                  (fechaIni == null || fechaFin == null || fechaIni.Value.Month != fechaFin.Value.Month || (dias.Pk_Fecha.Date >= fechaIni.Value.Date && dias.Pk_Fecha.Date <= fechaFin.Value.Date))
                                  select dias.Pk_Fecha).Distinct().Count();
                
                // For example, an 11-day range with 2 holidays gives DiasLaborables 9, and a whole
                // 30-day month with 3 holidays gives 27.
                DiasLaborables = totalDias - (decimal)DiasFeriados;
            }
        }
    }
}
