/*
 * Loads, saves and edits a fixed work calendar through a remote service proxy that exchanges XML,
 * and keeps its date list in step with holidays read from the database. Each service call first
 * rebuilds the proxy in IniServicios, then sends the key or object as XML and deserializes the
 * reply. ObtenerListaFeriados runs a stored procedure and hands the table to
 * ActualizarListaFeriados, which marks matching dates as holidays or adds new ones.
 * DespuesEliminar and CalcularDiasHorasAsignadas both adjust the shared DiasDescanso and
 * DiasLaborables counters.
 */
using System;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Data;
using Drarara.BusinessObject;
using Drarara.Administrativo.BusinessObject;
using Drarara.Nomina.BusinessObject.CalendarioFijoServices;

using System.Configuration;

using System.Xml.Serialization;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableATR.DatabaseColumn("Campo", DatabaseTableATR.ColumnDomain.Char, Size = 8, CRUD = (int)DatabaseTableATR.CRUD.Insert, ValorCtte = "co_calen")]
    public class CalendarioFijoBO : BaseCalendarioLaboralBO<PK_CalendarioFijoBO, CalendarioFijoBO, PK_FechaCalendarioFijoBO, FechaCalendarioFijoBO, LaboralRecurrenteBO>, IPKCalendarioFijoBO
    {
        #region Campos

        /// <summary>
        /// Kept out of serialization; every method that calls the service rebuilds it through
        /// IniServicios first.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.CalendarioFijoServices.CalendarioFijo _objServicioCalendarioFijo;

        private String _pk_CodFeriado;

        #endregion

        #region Constructores

        public CalendarioFijoBO() { }

        public CalendarioFijoBO(PK_CalendarioFijoBO objPk_Feriado)
            : base(objPk_Feriado)
        {
        }

        #endregion

        #region Propiedades

        [DatabaseTableATR.DatabaseColumn("Co_Feriado", DatabaseTableATR.ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = (int)DatabaseTableATR.CRUD.Select)]
        public string Pk_Co_Feriado
        {
            get { return _pk_CodFeriado; }
            set
            {
                // The change event fires only on a real change, and under the name
                // "Co_Calen_Feriado" rather than the property's own name, so listeners must watch
                // for that string.
                if (_pk_CodFeriado != value)
                {
                    _pk_CodFeriado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Calen_Feriado"));
                }
            }
        }
        #endregion

        #region Metodos

        public override void ValoresPorDefecto()
        {            
            // Cleared before the base defaults run.
            Pk_Co_Feriado = string.Empty;
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            // A fresh service proxy and token are built on every call, so each request picks up
            // the current DrararaBO.Instancia.
            this._objServicioCalendarioFijo = new Drarara.Nomina.BusinessObject.CalendarioFijoServices.CalendarioFijo();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this._objServicioCalendarioFijo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Convert.ToInt32 returns 0 when the TiempoEspera key is absent and throws
            // FormatException when its value is not numeric.
            this._objServicioCalendarioFijo.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));            
        }

        [DatabaseTableATR.DatabaseMethod("pSeleccionarCalendarioFijo", TipoOperacion = DatabaseTableATR.Buscar)]
        [DatabaseTableATR.DatabaseMethod("pSeleccionarFechaCalendarioFijo", TipoOperacion = DatabaseTableATR.Buscar)]
        protected override CalendarioFijoBO ArmarObtenerObjeto(PK_CalendarioFijoBO objPk_CalendarioFijoBO)
        {
            IniServicios();
            // The key travels as XML and the service replies with the serialized calendar.
            var datacalendarioFijoBO = _objServicioCalendarioFijo.ObtenerObjeto(objPk_CalendarioFijoBO.ConvertirAXml());
            var calendarioFijoBO = objGeneralBOMetodos.Deserializar<CalendarioFijoBO>(datacalendarioFijoBO);
            // A null result means nothing was found; only a loaded calendar walks its date list.
            if (calendarioFijoBO != null) calendarioFijoBO.RecorrerListaFechas();            
            return calendarioFijoBO;
        }

        [DatabaseTableATR.DatabaseMethod("pInsertarCalendarioFijo", TipoOperacion = DatabaseTableATR.Crear)]
        [DatabaseTableATR.DatabaseMethod("pActualizarCalendarioFijo", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref CalendarioFijoBO objCalendarioFijoBO)
        {
            IniServicios();
            // The whole object is sent as XML, and the same service call covers both insert and
            // update, matching the two stored procedures declared above.
            var retorna = objGeneralBOMetodos.Deserializar<DataBaseBO>(_objServicioCalendarioFijo.Actualizar(objCalendarioFijoBO.ConvertirAXml()));
            // Runs after the service call returns, so an exception from Actualizar leaves the old
            // state untouched.
            objCalendarioFijoBO.ReiniciarObjetoViejo();
        }

        public bool EliminarFeriadosImportados(CalendarioFijoBO objCalendarioFijoBO)
        {
            IniServicios();
            // The service reply is deserialized straight to a bool.
            return objGeneralBOMetodos.Deserializar<bool>(_objServicioCalendarioFijo.EliminarFeriadosImportados(objCalendarioFijoBO.ConvertirAXml()));
        }

        protected override void ActualizarListaFeriados(DataTable feriados)
        {
            // An empty table leaves the date list unchanged.
            if (feriados.Rows.Count > 0)
            {
                bool existeObjeto;
                IEnumerable<FechaCalendarioFijoBO> objectocollection;

                foreach (DataRow dr in feriados.Rows)
                {
                    existeObjeto = false;
                    // Only the date part of Pk_Fecha is compared, so time components in the list
                    // do not prevent a match with the row's fecha.
                    objectocollection = Lista_Fechas.Where(objFecha => objFecha.Pk_Fecha.Date.Equals(dr["fecha"]));

                    // A matching date that is not deleted becomes a holiday with all eight shifts
                    // cleared and Obsoleto reset. For example, a listed date with Turno3 set ends
                    // with Feriado true and Turno3 false. An absent or deleted date gets a new
                    // entry instead.
                    if (objectocollection.Count() > 0 && objectocollection.First().Estado != Estado.Eliminado)
                    {
                        var feriado = objectocollection.First();
                        feriado.Feriado = true;
                        feriado.Turno8 = feriado.Turno7 = feriado.Turno6 = feriado.Turno5 = feriado.Turno4 = feriado.Turno3 = feriado.Turno2 = feriado.Turno1 = false;
                        existeObjeto = true;
                        feriado.Obsoleto = false;
                    }
                    if (!existeObjeto)
                    {
                        var objFeriado = new FechaCalendarioFijoBO();
                        objFeriado.Feriado = true;
                        objFeriado.Descripcion = dr["descripcion"].ToString();
                        // The row value is converted through its string form.
                        objFeriado.Pk_Fecha = Convert.ToDateTime(dr["fecha"].ToString());
                        objFeriado.Pk_Co_Calen = Pk_Co_Calen;                        
                        AgregarFecha(objFeriado);
                    }
                }
            }            
        }

        public override void ObtenerListaFeriados()
        {
            // Without a calendar code the list is left as it is.
            if (!String.IsNullOrEmpty(Pk_Co_Calen))
            {
                #region Implementacion
                GenericoBO objGenericoBo = new GenericoBO();
                ParametroSql[] objParametro = { new ParametroSql("@sCo_calen", Pk_Co_Feriado) };
                // Only the first table of the result set is read.
                DataTable tablaFeriado = objGenericoBo.EjecutarSpDataSet("pSeleccionarFeriado", objParametro).Tables[0];
                ActualizarListaFeriados(tablaFeriado);
                #endregion
            }
        }

        protected override void DespuesEliminar(FechaCalendarioFijoBO objActual, GeneralBO.TipoFecha tipoFecha)
        {
            #region Implementación

            // Obsolete dates skip the clean-up, but the base step below still runs for them.
            if (!objActual.Obsoleto)
            {
                // The enum value's name is used as a property name through reflection, so each
                // TipoFecha value must match a bool property of FechaCalendarioFijoBO; otherwise
                // GetProperty returns null and the call throws.
                var fechas = Lista_Fechas.Where(fecha => fecha.Pk_Co_Calen == objActual.Pk_Co_Calen && fecha.Pk_Co_Fecha == objActual.Pk_Co_Fecha && Convert.ToBoolean(fecha.GetType().GetProperty(tipoFecha.ToString()).GetValue(fecha, null)));
                foreach (var fecha in fechas)
                {
                    // Only removing a rest day moves one day from DiasDescanso to DiasLaborables.
                    if (fecha.Descanso && tipoFecha.ToString() == "Descanso")
                    {
                        DiasDescanso--;
                        DiasLaborables++;
                    }

                    fecha.GetType().GetProperty(tipoFecha.ToString()).SetValue(fecha, false, null);

                    // A date with no flag left is marked obsolete, which excludes it from the
                    // counts in CalcularDiasHorasAsignadas.
                    if (!fecha.Feriado && !fecha.Descanso && !fecha.Turno1 && !fecha.Turno2 && !fecha.Turno3 && !fecha.Turno4 && !fecha.Turno5 && !fecha.Turno6 && !fecha.Turno7 && !fecha.Turno8)
                        fecha.Obsoleto = true;
                }
            }

            base.DespuesEliminar(objActual, tipoFecha);

            #endregion
        }

        public override void CalcularDiasHorasAsignadas(DateTime? fechaIni, DateTime? fechaFin)
        {
            int diasTotalesMes;
            int diasMes;

            // Both Mes and Anho must be positive; otherwise the counters are not touched.
            if (Mes > 0 && Anho > 0)
            {
                diasTotalesMes = DateTime.DaysInMonth(Anho, Mes);
                // Counts distinct dates in the month that are holidays with no shift assigned,
                // skipping deleted and obsolete entries.
                diasMes = Lista_Fechas.Where(dias => dias.Feriado &&
                    dias.Turno1 == false && dias.Turno2 == false && dias.Turno3 == false && dias.Turno4 == false && dias.Turno5 == false && dias.Turno6 == false && dias.Turno7 == false && dias.Turno8 == false &&
                    dias.Pk_Fecha.Month == Mes && dias.Pk_Fecha.Year == Anho && dias.Estado != Estado.Eliminado && dias.Obsoleto == false).Select(dias => dias.Pk_Fecha).Distinct().Count();

                // DiasDescanso is added to rather than reset, and rest days still marked Nuevo are
                // left out of the count.
                DiasDescanso += Lista_Fechas.Where(dias => dias.Descanso && dias.Pk_Fecha.Month == Mes && dias.Pk_Fecha.Year == Anho && dias.Estado != Estado.Eliminado && dias.Obsoleto == false && dias.TipoObjeto != TipoObjeto.Nuevo).Select(dias => dias.Pk_Fecha).Distinct().Count();

                // Example: in a 30-day month with 2 holidays and DiasDescanso at 8, DiasLaborables
                // is 30 - (2 + 8) = 20.
                DiasLaborables = diasTotalesMes - (diasMes + DiasDescanso);
            }
        }

        #endregion
    }
}
