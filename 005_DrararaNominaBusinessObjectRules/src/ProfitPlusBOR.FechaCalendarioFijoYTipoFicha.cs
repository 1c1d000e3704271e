/*
 * Applies business rules to three kinds of payroll records. It validates an hourly novelty against
 * overlaps, an hours cap, linked receipts and closed payrolls. It persists fixed-calendar dates,
 * expanding a configurator's recurrence into a series of dates, and persists worker value rows. It
 * also loads record types by key or by navigation through DataEstatica. Each method builds its own
 * GenericoBO or DataBaseBO, so no state is shared between calls. For calendar dates,
 * ArmarActualizar calls ValidarFecha before each save, and ValidarFecha can call ArmarActualizar
 * back to delete a clashing entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using Drarara.Exceptions.Business;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Clase que recibe los parametros de los objetos de negocios y ejecuta todo su logica de negocios
    /// </summary>
    public static partial class ProfitPlusBOR
    {
        #region Metodos

        /// <summary>
        /// Valida si una novedad no esta asociada a un rango de vacaciones
        /// </summary>
        private static void ValidarPermitirCambios(DrararaTokenBO objDrararaToken, NovedadesPorHoraBO objNovedadesPorHoraBO)
        {
            // The token is attached before any query so the stored procedure and ad hoc statements
            // below run with it.
            GenericoBO objDatos = new GenericoBO();
            objDatos.TokenActual = objDrararaToken;
            DataTable dtsSource = null;
            // Date, overlap and hours checks run only when the record is not being deleted. A
            // deletion goes straight to the receipt and closed-payroll checks, which apply only to
            // existing (Viejo) records.
            if (objNovedadesPorHoraBO.Estado != GeneralBO.Estado.Eliminado)
            {
                // Equal dates pass, and only a strictly earlier Hasta is rejected. Code 4220 is
                // also used by the hours check below.
                if (objNovedadesPorHoraBO.Hasta < objNovedadesPorHoraBO.Desde)
                {
                    throw new DrararaBusinessException("NovedadesPorHoraBOR", "La fecha hasta no puede ser menor a la fecha desde.", 4220);
                }

                // The range, employee, cause, current key and the key held in Original are all
                // sent. Original is dereferenced here, so it must be set for any record that is
                // not being deleted.
                ParametroSql[] parametros = new ParametroSql[6];
                parametros[0] = new ParametroSql("@sdFec_Desde", objNovedadesPorHoraBO.Desde);
                parametros[1] = new ParametroSql("@sdFec_Hasta", objNovedadesPorHoraBO.Hasta);
                parametros[2] = new ParametroSql("@sCo_Emple", objNovedadesPorHoraBO.Cod_emp);
                parametros[3] = new ParametroSql("@sCo_Novedad_Hora", objNovedadesPorHoraBO.Pk_Co_Novedad_Hora);
                parametros[4] = new ParametroSql("@sCo_Novedad_HoraOri", objNovedadesPorHoraBO.Original.Pk_Co_Novedad_Hora);
                parametros[5] = new ParametroSql("@iCausa", objNovedadesPorHoraBO.Causa);

                // Any returned row counts as a clash, and only the first row is read: column 0 is
                // a numeric code, column 1 a description, and column 2 a flag where "N" means
                // novelty and anything else vacation. Example: a row (12, "Reposo", "V") gives
                // "Existe una vacación (12: Reposo) que coincide con esta fecha."
                DataSet dtsNovedadHora = objDatos.EjecutarSpDataSet("[dbo].[pExisteNovedadHoraVacacionRegistrada]", parametros);
                if (dtsNovedadHora.Tables.Count > 0)
                {
                    dtsSource = dtsNovedadHora.Tables[0];
                    if (dtsSource.Rows.Count > 0)
                    {
                        int iCoDias = Convert.ToInt32(dtsSource.Rows[0][0]);
                        string sCaDescri = Convert.ToString(dtsSource.Rows[0][1]);
                        string sNoRegistro = "";
                        if (Convert.ToString(dtsSource.Rows[0][2]) == "N")
                        {
                            sNoRegistro = "Novedad";
                        }
                        else
                        {
                            sNoRegistro = "Vacación";
                        }

                        throw new DrararaBusinessException("NovedadesPorHoraBOR", "Existe una " + sNoRegistro.ToLower() + " (" + iCoDias + ": " + sCaDescri + ") que coincide con esta fecha.", 4221);
                    }
                }

                // The comparison is strict, so 23 hours pass and 23.5 are rejected. Because the
                // overlap query runs first, an overlap error takes precedence over this one.
                if (objNovedadesPorHoraBO.Horas > (decimal)23) //VALIDAR QUE NO SUPEREN LAS 23 HORAS
                {
                    throw new DrararaBusinessException("NovedadesPorHoraBOR", "Ha excedido la capacidad de horas permitidas para Novedades por Hora.", 4220);
                }
            }

            //1. SI ES UN ORIGEN DE DATOS
            if (objNovedadesPorHoraBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
            {
                //1.1 VALIDAR SI NO ES UNA ELIMINACION
                if (objNovedadesPorHoraBO.Estado == GeneralBO.Estado.Eliminado)
                {
                    // The builder is emptied so the statement starts from nothing, whatever text
                    // it held before.
                    objDatos.Query.Remove(0, objDatos.Query.Length);
                    // A row in snnomi referencing this novelty key means it appears on a receipt.
                    // Single quotes in the key are doubled before it is embedded in the literal.
                    objDatos.Query.Append("Select count(*) as total from snnomi where co_novedad_Hora = '" + Convert.ToString(objNovedadesPorHoraBO.Pk_Co_Novedad_Hora).Replace("'", "''") + "'");
                    dtsSource = objDatos.ObtenerDataset().Tables[0];
                    // The count is read through its string form. No rows or a zero total lets the
                    // deletion continue.
                    if (dtsSource.Rows.Count > 0 && int.Parse(dtsSource.Rows[0]["total"].ToString()) > 0)
                    {
                        throw new DrararaBusinessException("NovedadesPorHoraBOR", "No puede eliminar las novedades que se encuentren asociada a un recibo.", 4222);
                    }
                }

                // A deletion passes through both checks in order, so a novelty on any receipt
                // fails at the first one and never reaches this query.
                if (objNovedadesPorHoraBO.Estado == GeneralBO.Estado.Eliminado || objNovedadesPorHoraBO.Estado == GeneralBO.Estado.Modificado)
                {
                    //1.2 VALIDAR QUE LA NOMINA NO ESTE CERRADA
                    objDatos.Query.Remove(0, objDatos.Query.Length);
                    // The join reaches a closing record whose end date equals the receipt's
                    // emission date for the same contract. One match means the payroll that
                    // produced the receipt is closed.
                    objDatos.Query.Append("SELECT COUNT(*) as numero FROM SNNOMI N INNER JOIN SNRECIBO R ON R.RECI_NUM = N.RECI_NUM INNER JOIN SNCERNOMI C ON C.FEC_FIN = R.FEC_EMIS AND C.CO_CONT = R.CO_CONT WHERE N.co_novedad_Hora = '" + Convert.ToString(objNovedadesPorHoraBO.Pk_Co_Novedad_Hora).Replace("'", "''") + "'");

                    dtsSource = objDatos.ObtenerDataset().Tables[0];
                    if (dtsSource.Rows.Count > 0 && int.Parse(dtsSource.Rows[0]["numero"].ToString()) > 0)
                    {
                        throw new DrararaBusinessException("NovedadesPorHoraBOR", "No puede modificar o eliminar las novedades asociada a una nómina cerrada.", 4222);
                    }
                }
            }
        }

        #endregion

        #region funciones_de_mantenimiento_de_base_de_datos

        /// <summary>
        /// Eliminado deletes by key and returns an empty DataBaseBO. Modified entries are saved,
        /// possibly as a series. Any other Estado does nothing and returns the empty DataBaseBO.
        /// </summary>
        private static DataBaseBO ArmarActualizar(FechaCalendarioFijoBO objFechaCalendarioFijoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objFechaCalendarioFijoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_FechaCalendarioFijoBO, FechaCalendarioFijoBO>(new PK_FechaCalendarioFijoBO(objFechaCalendarioFijoBO), ObjDrararaTokenBO);
            }
            else
                if (objFechaCalendarioFijoBO.Estado == GeneralBO.Estado.Modificado)
                {
                    if (objFechaCalendarioFijoBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo)
                    {
                        // The code is assigned once before the loop and never changes inside it,
                        // so every date in a recurring series is saved under this same Pk_Co_Fecha
                        // and differs only by Pk_Fecha.
                        objFechaCalendarioFijoBO.Pk_Co_Fecha = int.Parse(ObtenerProximoCodigo(objFechaCalendarioFijoBO, string.Empty, ObjDrararaTokenBO));
                    }

                    // The do-while runs the body at least once, so the starting date is always
                    // considered. It keeps going while Pk_Fecha stays within
                    // Fecha_Inicio..Fecha_Fin inclusive. Example with Frecuencia 1 from Jan 1 to
                    // Jan 31: Jan 1, Jan 16 and Jan 31 are saved, then Feb 15 ends the loop.
                    do
                    {
                        if (objFechaCalendarioFijoBO.ObjetoConfigurador != null)
                        {
                            // For recurring frequencies the current date is saved as is before
                            // stepping ahead. Frequency 0 (no recurrence) instead saves only dates whose
                            // weekday is enabled, so it is handled inside its own case.
                            if (objFechaCalendarioFijoBO.ObjetoConfigurador.Frecuencia != 0)
                            {
                                if (ValidarFecha(objFechaCalendarioFijoBO, ObjDrararaTokenBO))
                                {
                                    DataEstatica.Salvar(objFechaCalendarioFijoBO, ObjDrararaTokenBO, ref objDataBaseBO);
                                }
                            }

                            switch (objFechaCalendarioFijoBO.ObjetoConfigurador.Frecuencia)
                            {
                                case 0:
                                    {
                                        // Frequency 0 walks day by day and saves only weekdays
                                        // that ObtenerDiaSemana enables. Over a two-week range
                                        // with only Monday enabled, two dates are saved.
                                        if (objFechaCalendarioFijoBO.ObjetoConfigurador.ObtenerDiaSemana(objFechaCalendarioFijoBO.Pk_Fecha.DayOfWeek))
                                        {
                                            if (ValidarFecha(objFechaCalendarioFijoBO, ObjDrararaTokenBO))
                                            {
                                                DataEstatica.Salvar(objFechaCalendarioFijoBO, ObjDrararaTokenBO, ref objDataBaseBO);
                                            }
                                        }

                                        // The date advances even on skipped weekdays, which is
                                        // what lets the loop reach Fecha_Fin.
                                        objFechaCalendarioFijoBO.Pk_Fecha = objFechaCalendarioFijoBO.Pk_Fecha.AddDays(1);
                                    }

                                    break;

                                case 1:
                                    objFechaCalendarioFijoBO.Pk_Fecha = objFechaCalendarioFijoBO.Pk_Fecha.AddDays(15);
                                    break;

                                case 2:
                                    // AddMonths clamps to the month's last day, so a series
                                    // starting Jan 31 in a non-leap year saves Feb 28, then Mar
                                    // 28, and stays on the 28th after that.
                                    objFechaCalendarioFijoBO.Pk_Fecha = objFechaCalendarioFijoBO.Pk_Fecha.AddMonths(1);
                                    break;

                                case 3:
                                    // AddYears turns Feb 29 into Feb 28 of the next year, and
                                    // later dates keep the 28th.
                                    objFechaCalendarioFijoBO.Pk_Fecha = objFechaCalendarioFijoBO.Pk_Fecha.AddYears(1);
                                    break;
                            }
                        }
                        else
                        {
                            // Without a configurator, the while condition is false after this
                            // pass, so only the single date is considered.
                            if (ValidarFecha(objFechaCalendarioFijoBO, ObjDrararaTokenBO))
                            {
                                DataEstatica.Salvar(objFechaCalendarioFijoBO, ObjDrararaTokenBO, ref objDataBaseBO);
                            }
                        }
                    }
                    while (objFechaCalendarioFijoBO.ObjetoConfigurador != null && objFechaCalendarioFijoBO.Pk_Fecha >= objFechaCalendarioFijoBO.ObjetoConfigurador.Fecha_Inicio && objFechaCalendarioFijoBO.Pk_Fecha <= objFechaCalendarioFijoBO.ObjetoConfigurador.Fecha_Fin);
                }

            return objDataBaseBO;
        }

        /// <summary>
        /// Returns false only for a new, non-holiday entry whose date is already taken, and every
        /// other path returns true. The holiday path can delete a clashing working-day entry as a
        /// side effect.
        /// </summary>
        private static bool ValidarFecha(FechaCalendarioFijoBO objFecha, DrararaTokenBO objDrararaToken)
        {
            //Validar si ya existen las fechas que se van armar en la nueva fecha
            if (objFecha.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && !objFecha.Feriado)
            {
                // The base query matches entries of the same calendar on the same date. The filter
                // built next decides which of those count as a clash.
                GenericoBO objDatos = new GenericoBO("Select co_fecha from snren_cf where co_calen = '" + Convert.ToString((object)objFecha.Pk_Co_Calen).Replace("'", "''") + "' and fecha = " + GeneralBOMetodos.ObtenerFechaSql(objFecha.Pk_Fecha), false, objDrararaToken);
                StringBuilder sb = new StringBuilder();
                // A rest-day entry clashes with a date that has any shift enabled. Otherwise, with
                // no configurator or with OmitirDescanso set, it clashes with an existing rest
                // day. Holiday conditions are then ORed into the same group, or open it if nothing
                // was added yet.
                if (objFecha.Descanso)
                {
                    sb.Append(" and ( (turno1 = 1 or turno2 = 1 or turno3 = 1 or turno4 = 1 or turno5 = 1 or turno6 = 1 or turno7 = 1 or turno8 = 1)");
                }
                else if (objFecha.ObjetoConfigurador == null || objFecha.ObjetoConfigurador.OmitirDescanso)
                {
                    sb.Append(" and ( descanso = 1");
                }

                // With a configurator, exactly one of these two branches runs, and OmitirFeriado
                // decides whether existing holidays (1) or non-holidays (0) count. Example:
                // Descanso false, OmitirDescanso false and OmitirFeriado true give " and (feriado
                // = 1)".
                if (objFecha.ObjetoConfigurador != null && objFecha.ObjetoConfigurador.OmitirFeriado)
                {
                    sb.Append(sb.Length > 0 ? " or feriado = 1" : " and (feriado = 1");
                }

                if (objFecha.ObjetoConfigurador != null && !objFecha.ObjetoConfigurador.OmitirFeriado)
                {
                    sb.Append(sb.Length > 0 ? " or feriado = 0" : " and (feriado = 0");
                }

                // The closing parenthesis matches the one opened by whichever condition was
                // appended first.
                if (sb.Length > 0)
                {
                    objDatos.Query.Append(sb.ToString() + ")");
                }

                // A match makes the caller skip saving this date, with no error raised.
                DataTable dtFechas = objDatos.ObtenerDataset().Tables[0];
                if (dtFechas.Rows.Count > 0)
                {
                    return false;
                }
            }
            else if (objFecha.Feriado)
            {   // Si es un recurrente y Feriado se debe Modificar los que se encuentran registrados uno a uno ya que la frecuencia de Anual cambia
                // This path covers new and existing holidays alike. It excludes the entry's own
                // code so a re-saved holiday does not find itself, and only entries with at least
                // one shift enabled count.
                GenericoBO objDatos = new GenericoBO("Select co_fecha from snren_cf where co_calen = '" + Convert.ToString((object)objFecha.Pk_Co_Calen).Replace("'", "''") + "' and co_fecha <> " + objFecha.Pk_Co_Fecha.ToString() + " and fecha = " + GeneralBOMetodos.ObtenerFechaSql(objFecha.Pk_Fecha), false, objDrararaToken);

                objDatos.Query.Append(" and (turno1 = 1 or turno2 = 1 or turno3 = 1 or turno4 = 1 or turno5 = 1 or turno6 = 1 or turno7 = 1 or turno8 = 1)");

                DataTable dtFechas = objDatos.ObtenerDataset().Tables[0];
                if (dtFechas.Rows.Count > 0)
                {
                    // Only the first clashing row is removed. Its key combines that row's code
                    // with this entry's calendar and date, and the method then returns true so the
                    // holiday is saved in its place.
                    FechaCalendarioFijoBO objNuevaFecha = new FechaCalendarioFijoBO(new PK_FechaCalendarioFijoBO
                    {
                        Pk_Co_Calen = objFecha.Pk_Co_Calen,
                        Pk_Co_Fecha = Convert.ToInt32(dtFechas.Rows[0]["co_fecha"]),
                        Pk_Fecha = objFecha.Pk_Fecha
                    });

                    objNuevaFecha.Estado = GeneralBO.Estado.Eliminado;
                    // This recursive call takes the Eliminado branch, which deletes and returns
                    // without looping, so it cannot recurse further.
                    ArmarActualizar(objNuevaFecha, objDrararaToken);
                }
            }
            return true;
        }

        /// <summary>
        /// Deletion uses the key built from Original, so it targets the stored row even if key
        /// fields were edited. Any other Estado goes to Salvar.
        /// </summary>
        private static DataBaseBO ArmarActualizar(TrabajadorValoresRenglonBO objTrabajadorValoresRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objTrabajadorValoresRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_TrabajadorValoresRenglonBO, TrabajadorValoresRenglonBO>(new PK_TrabajadorValoresRenglonBO(objTrabajadorValoresRenglon.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar(objTrabajadorValoresRenglon, ObjDrararaTokenBO, ref objDataBaseBO);

            }

            // The flag is set only if Borrar or Salvar returned without throwing.
            objTrabajadorValoresRenglon.Actualizado = true;
            return objDataBaseBO;
        }

        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static TipoFichaBO ArmarObtenerObjeto(PK_TipoFichaBO objPk_FichaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The object built here is replaced by whatever ObtenerObjeto returns for the same
            // key.
            TipoFichaBO objeto = new TipoFichaBO(objPk_FichaBO);
            objeto = DataEstatica.ObtenerObjeto<PK_TipoFichaBO, TipoFichaBO>(objPk_FichaBO, ObjDrararaTokenBO);
            return objeto;
        }

        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static TipoFichaBO ArmarObtenerPrimero(PK_TipoFichaBO objPk_FichaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // ObtenerPrimero resolves the first key and ObtenerObjeto then loads the full record.
            // Reassigning the parameter leaves the caller's variable untouched.
            TipoFichaBO objeto = new TipoFichaBO();
            objPk_FichaBO = DataEstatica.ObtenerPrimero<PK_TipoFichaBO, TipoFichaBO>(objPk_FichaBO, ObjDrararaTokenBO);
            objeto = DataEstatica.ObtenerObjeto<PK_TipoFichaBO, TipoFichaBO>(objPk_FichaBO, ObjDrararaTokenBO);
            return objeto;
        }


        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static TipoFichaBO ArmarObtenerUltimo(PK_TipoFichaBO objPk_FichaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TipoFichaBO objeto = new TipoFichaBO();
            // ObtenerUltimo resolves the last key, which is then loaded in full.
            objPk_FichaBO = DataEstatica.ObtenerUltimo<PK_TipoFichaBO, TipoFichaBO>(objPk_FichaBO, ObjDrararaTokenBO);
            objeto = DataEstatica.ObtenerObjeto<PK_TipoFichaBO, TipoFichaBO>(objPk_FichaBO, ObjDrararaTokenBO);
            return objeto;
        }
        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static TipoFichaBO ArmarObtenerSiguiente(PK_TipoFichaBO objPk_FichaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TipoFichaBO objeto = new TipoFichaBO();
            // ObtenerSiguiente resolves the key after the given one, and that record is loaded.
            objPk_FichaBO = DataEstatica.ObtenerSiguiente<PK_TipoFichaBO, TipoFichaBO>(objPk_FichaBO, ObjDrararaTokenBO);
            objeto = DataEstatica.ObtenerObjeto<PK_TipoFichaBO, TipoFichaBO>(objPk_FichaBO, ObjDrararaTokenBO);
            return objeto;
        }
        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static TipoFichaBO ArmarObtenerAnterior(PK_TipoFichaBO objPk_FichaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TipoFichaBO objeto = new TipoFichaBO();
            // ObtenerAnterior resolves the key before the given one, and that record is loaded.
            objPk_FichaBO = DataEstatica.ObtenerAnterior<PK_TipoFichaBO, TipoFichaBO>(objPk_FichaBO, ObjDrararaTokenBO);
            objeto = DataEstatica.ObtenerObjeto<PK_TipoFichaBO, TipoFichaBO>(objPk_FichaBO, ObjDrararaTokenBO);
            return objeto;
        }
        #endregion
    }
}
