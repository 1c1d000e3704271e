/*
 * Turns a business object's Estado into data-layer calls. Eliminado objects are deleted by a key
 * built from their Original copy, and other states are saved through DataEstatica.Salvar into a
 * fresh DataBaseBO that is returned. Work experience headers are saved with their lines inside one
 * transaction, in a fixed order: header, deleted lines, modified stored lines, then new lines.
 * Rotating calendar dates can expand into a series of dates stepped by the configurator's
 * frequency, and ValidarFecha checks each date against existing rows before it is saved.
 */
using System;
using Drarara.Nomina.BusinessObject;
using System.Data;
using Drarara.Nomina.Data;
using Drarara.Nomina.Exceptions;
using Drarara.Exceptions.Business;


namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        /// <summary>
        /// Metodo que arma los objetos Update
        /// </summary>
        /// <param name="objFichaBO"></param>
        /// <param name="ObjDrararaTokenBO"></param>
        /// <returns></returns>
        private static DataBaseBO ArmarActualizar(TipoFichaBO objFichaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Only the save branch fills this object through the ref argument; after a deletion
            // the caller gets it back as newly constructed.
            DataBaseBO dataBaseBO = new DataBaseBO();
            if (objFichaBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // The key is built from Original, the values as loaded, so edits to key fields on
                // the current object do not change which record is removed.
                DataEstatica.Borrar<PK_TipoFichaBO, TipoFichaBO>(new PK_TipoFichaBO(objFichaBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Salvo la ficha en la base de datos
                DataEstatica.Salvar(objFichaBO, ObjDrararaTokenBO, ref dataBaseBO, true);
            }
            return dataBaseBO;
        }
        private static DataBaseBO ArmarActualizar(TrabajadorXCursoRenglonBO objTrabajadorXCursoRenglonBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO dataBaseBO = new DataBaseBO();
            //Guardando Datos en el Renglon
            if (objTrabajadorXCursoRenglonBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_TrabajadorXCursoRenglonBO, TrabajadorXCursoRenglonBO>(new PK_TrabajadorXCursoRenglonBO(objTrabajadorXCursoRenglonBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar(objTrabajadorXCursoRenglonBO, ObjDrararaTokenBO, ref dataBaseBO, false);
            }
            // Set after either branch, so the line is marked as handled even when it was deleted.
            objTrabajadorXCursoRenglonBO.Actualizado = true;

            return dataBaseBO;

        }

        private static ExpLaboralXTrabajadorBO ArmarObtenerObjeto(PK_ExpLaboralXTrabajadorBO objPk_ExpLaboralXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The header starts from its key with an empty line list; ObtenerListaDelObjeto then
            // loads the stored lines, and its return value replaces the local reference, so the
            // caller receives that returned instance.
            ExpLaboralXTrabajadorBO objExpLaboralXTrabajadorBO = new ExpLaboralXTrabajadorBO(objPk_ExpLaboralXTrabajadorBO);
            objExpLaboralXTrabajadorBO.InicializarListaRenglones();
            objExpLaboralXTrabajadorBO = DataEstatica.ObtenerListaDelObjeto<PK_ExpLaboralRenglonBO, ExpLaboralRenglonBO, PK_ExpLaboralXTrabajadorBO, ExpLaboralXTrabajadorBO>(objExpLaboralXTrabajadorBO, ObjDrararaTokenBO);
            return objExpLaboralXTrabajadorBO;
        }

        private static ExpLaboralRenglonBO ArmarObtenerPrimero(PK_ExpLaboralXTrabajadorBO objPk_ExpLaboralXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static ExpLaboralRenglonBO ArmarObtenerUltimo(PK_ExpLaboralXTrabajadorBO objPk_ExpLaboralXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static ExpLaboralRenglonBO ArmarObtenerSiguiente(PK_ExpLaboralXTrabajadorBO objPk_ExpLaboralXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static ExpLaboralRenglonBO ArmarObtenerAnterior(PK_ExpLaboralXTrabajadorBO objPk_ExpLaboralXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [Obsolete("Ver comentarios en el metodo", false)]
        private static DataBaseBO ArmarActualizar(ExpLaboralXTrabajadorBO objExpLaboralXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO dataBaseBO = new DataBaseBO();
            // Checked before any write, so a blank employee code aborts with error 1110 and
            // nothing is saved; this comparison catches only string.Empty, not null.
            if (objExpLaboralXTrabajadorBO.Pk_Cod_Emp == string.Empty)
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código del empleado no puede ser guardado en blanco.", "SE30ISLR01"), 1110);

            // Modified stored (Viejo) lines take the screen id from the header before anything
            // is saved.
            for (int j = 0; j < objExpLaboralXTrabajadorBO.ObtenerListaRenglonesInterna().Count; j++)
            {
                ExpLaboralRenglonBO objExpLaboralRenglonBO = objExpLaboralXTrabajadorBO.ObtenerRenglon(j);
                if (objExpLaboralRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && objExpLaboralRenglonBO.Estado == GeneralBO.Estado.Modificado)
                {
                    objExpLaboralRenglonBO.pIDPantalla = objExpLaboralXTrabajadorBO.pPantalla;
                }
            }

            // A header marked Eliminado skips everything below and returns the empty DataBaseBO;
            // nothing is deleted here.
            if (objExpLaboralXTrabajadorBO.Estado != GeneralBO.Estado.Eliminado)
            {
                // All saves below share one ambient transaction with a timeout of 1 hour 50
                // minutes; if any call throws, Complete is never reached and disposing the scope
                // rolls the work back.
                using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    // The header is written first, before any of its lines.
                    DataEstatica.Salvar(objExpLaboralXTrabajadorBO, ObjDrararaTokenBO, ref dataBaseBO, true);
                    //Actualizar los eliminados
                    for (int j = 0; j < objExpLaboralXTrabajadorBO.NumeroDeHijosEliminados(); j++)
                    {
                        ExpLaboralRenglonBO objExpLaboralRenglonBO = objExpLaboralXTrabajadorBO.ObtenerRenglonEliminado(j);
                        // Deleted lines carry the screen id on Original, the copy their deletion
                        // key is built from.
                        objExpLaboralRenglonBO.Original.pIDPantalla = objExpLaboralXTrabajadorBO.pPantalla;
                        Actualizar<ExpLaboralRenglonBO, DataBaseBO>(objExpLaboralRenglonBO, ObjDrararaTokenBO);
                        // After each deletion, this is called with the removed line's original
                        // line number and the header.
                        ObtenerRenglonQueOcupa<PK_ExpLaboralXTrabajadorBO, ExpLaboralXTrabajadorBO, PK_ExpLaboralRenglonBO, ExpLaboralRenglonBO>(objExpLaboralRenglonBO.Original.Pk_Reng_Num, objExpLaboralXTrabajadorBO, ObjDrararaTokenBO);
                    }

                    //Actualizar los Insertados O Modificados
                    for (int j = objExpLaboralXTrabajadorBO.NumeroDeHijos() - 1; j >= 0; j--)
                    {
                        ExpLaboralRenglonBO objExpLaboralRenglonBO = objExpLaboralXTrabajadorBO.ObtenerRenglon(j);
                        // Every remaining line gets the header's screen id, whatever its state,
                        // before the filter below is applied.
                        objExpLaboralRenglonBO.pIDPantalla = objExpLaboralXTrabajadorBO.pPantalla;
                        // Lines with Actualizado already true are skipped, so a line already
                        // written in this pass is not written twice.
                        if (objExpLaboralRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && objExpLaboralRenglonBO.Estado == GeneralBO.Estado.Modificado && !objExpLaboralRenglonBO.Actualizado)
                        {
                            Actualizar<ExpLaboralRenglonBO, DataBaseBO>(objExpLaboralRenglonBO, ObjDrararaTokenBO);
                        }
                    }
                    //Aqui el nuevo
                    for (int j = objExpLaboralXTrabajadorBO.NumeroDeHijos() - 1; j >= 0; j--)
                    {
                        ExpLaboralRenglonBO objExpLaboralRenglonBO = objExpLaboralXTrabajadorBO.ObtenerRenglon(j);
                        // New lines go last, after the deletions and the updates of stored lines
                        // have run.
                        if (objExpLaboralRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && objExpLaboralRenglonBO.Estado == GeneralBO.Estado.Modificado)
                        {
                            objExpLaboralRenglonBO.pIDPantalla = objExpLaboralXTrabajadorBO.pPantalla;
                            Actualizar<ExpLaboralRenglonBO, DataBaseBO>(objExpLaboralRenglonBO, ObjDrararaTokenBO);
                        }
                    }
                    // Reached only if every save above succeeded; this commits the header and all
                    // its lines together.
                    ts.Complete();
                }
            }
            return dataBaseBO;
        }

        private static DataBaseBO ArmarActualizar(FechaCalendarioRotativoBO objFechaCalendarioRotativoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO dataBaseBO = new DataBaseBO();
            if (objFechaCalendarioRotativoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_FechaCalendarioRotativoBO, FechaCalendarioRotativoBO>(new PK_FechaCalendarioRotativoBO(objFechaCalendarioRotativoBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // States other than Eliminado and Modificado write nothing and return the empty
                // DataBaseBO.
                if (objFechaCalendarioRotativoBO.Estado == GeneralBO.Estado.Modificado)
                {
                    if (objFechaCalendarioRotativoBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo)
                    {
                        // New (Nuevo) dates get the next code before the loop, so every date
                        // saved in the loop reuses this same Pk_Co_Fecha.
                        objFechaCalendarioRotativoBO.Pk_Co_Fecha = int.Parse(ObtenerProximoCodigo(objFechaCalendarioRotativoBO, string.Empty, ObjDrararaTokenBO));
                    }

                    
                    // The loop runs at least once and repeats only while a configurator exists and
                    // the advanced Pk_Fecha stays within Fecha_Inicio to Fecha_Fin; without a
                    // configurator, exactly one validated save happens.
                    do
                    {
                        if (objFechaCalendarioRotativoBO.ObjetoConfigurador != null)
                        {
                            // For frequencies other than 0, the current date is saved before it is
                            // advanced, so the first date is always attempted.
                            if (objFechaCalendarioRotativoBO.ObjetoConfigurador.Frecuencia != 0)
                                if (ValidarFecha(objFechaCalendarioRotativoBO, ObjDrararaTokenBO))
                                    DataEstatica.Salvar(objFechaCalendarioRotativoBO, ObjDrararaTokenBO, ref dataBaseBO, false);
                            // Frequency picks the step: 0 is daily with a weekday filter, 1 is
                            // fifteen days, 2 is one month and 3 is one year. Example: monthly
                            // from 31 Jan to 30 Apr saves 31 Jan; AddMonths then clamps to 28 Feb
                            // in a non-leap year, and later steps keep day 28, giving 28 Mar and
                            // 28 Apr; 28 May is past Fecha_Fin and ends the loop.
                            switch (objFechaCalendarioRotativoBO.ObjetoConfigurador.Frecuencia)
                            {
                                case 0:
                                    // In daily mode an Obsoleto date is not saved, but the date
                                    // still advances, so the loop moves past it.
                                    if (!objFechaCalendarioRotativoBO.Obsoleto)
                                    {
                                        // Only weekdays that the configurator enables for this
                                        // DayOfWeek are saved; other days are just stepped over.
                                        if (objFechaCalendarioRotativoBO.ObjetoConfigurador.ObtenerDiaSemana(objFechaCalendarioRotativoBO.Pk_Fecha.DayOfWeek))
                                            if (ValidarFecha(objFechaCalendarioRotativoBO, ObjDrararaTokenBO))
                                                DataEstatica.Salvar(objFechaCalendarioRotativoBO, ObjDrararaTokenBO, ref dataBaseBO, false);
                                    }
                                    objFechaCalendarioRotativoBO.Pk_Fecha = objFechaCalendarioRotativoBO.Pk_Fecha.AddDays(1);
                                    break;
                                case 1:
                                    objFechaCalendarioRotativoBO.Pk_Fecha = objFechaCalendarioRotativoBO.Pk_Fecha.AddDays(15);
                                    break;
                                case 2:
                                    objFechaCalendarioRotativoBO.Pk_Fecha = objFechaCalendarioRotativoBO.Pk_Fecha.AddMonths(1);
                                    break;
                                case 3:
                                    objFechaCalendarioRotativoBO.Pk_Fecha = objFechaCalendarioRotativoBO.Pk_Fecha.AddYears(1);
                                    break;
                            }
                        }
                        else
                            if (ValidarFecha(objFechaCalendarioRotativoBO, ObjDrararaTokenBO))
                                DataEstatica.Salvar(objFechaCalendarioRotativoBO, ObjDrararaTokenBO, ref dataBaseBO, false);
                    }
                    while (objFechaCalendarioRotativoBO.ObjetoConfigurador != null && objFechaCalendarioRotativoBO.Pk_Fecha >= objFechaCalendarioRotativoBO.ObjetoConfigurador.Fecha_Inicio && objFechaCalendarioRotativoBO.Pk_Fecha <= objFechaCalendarioRotativoBO.ObjetoConfigurador.Fecha_Fin);
                }

            }

            return dataBaseBO;
        }

        private static bool ValidarFecha(FechaCalendarioRotativoBO objFecha, DrararaTokenBO objDrararaToken)
        {
            // Only new, non-holiday dates are checked; stored dates and holidays always pass.
            if (objFecha.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && !objFecha.Feriado)
            {
                // Looks for an existing row with the same calendar and date; text values pass
                // through EscaparTextoSql and the date through ObtenerFechaSql.
                GenericoBO objGenericoBO = new GenericoBO("Select co_fecha from snren_cr where co_calen = '" + EscaparTextoSql(objFecha.Pk_Co_Calen) + "' and fecha = " + GeneralBOMetodos.ObtenerFechaSql(objFecha.Pk_Fecha), false, objDrararaToken);
                // A rest day conflicts when the employee has any shift flag from turno1 to turno8
                // set on that date; a work day conflicts when that date is already a rest day
                // (descanso = 1).
                if (objFecha.Descanso)
                {
                    objGenericoBO.Query.Append(" and (cod_emp = '" + EscaparTextoSql(objFecha.Pk_Cod_Emp) + "' and (turno1 = 1 or turno2 = 1 or turno3 = 1 or turno4 = 1 or turno5 = 1 or turno6 = 1 or turno7 = 1 or turno8 = 1))");
                }
                else
                {
                    objGenericoBO.Query.Append(" and (cod_emp = '" + EscaparTextoSql(objFecha.Pk_Cod_Emp) + "' and descanso = 1)");
                }
                DataTable objDataSet = objGenericoBO.ObtenerDataset().Tables[0];
                // Any matching row makes the date invalid, so callers skip the save.
                if (objDataSet.Rows.Count > 0)
                    return false;
            }
            return true;
        }

        private static string EscaparTextoSql(object valor)
        {
            // Null becomes an empty string and each single quote is doubled, so a'b becomes a''b
            // inside a quoted literal.
            return valor == null ? string.Empty : valor.ToString().Replace("'", "''");
        }

        private static DataBaseBO ArmarActualizar(ContratoPrecedenciaRenglonBO objContratoPrecedenciaRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO dataBaseBO = new DataBaseBO();
            //Guardando Datos en el Renglon
            if (objContratoPrecedenciaRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                // As with the other lines, the delete key comes from Original.
                DataEstatica.Borrar<PK_ContratoPrecedenciaRenglonBO, ContratoPrecedenciaRenglonBO>(new PK_ContratoPrecedenciaRenglonBO(objContratoPrecedenciaRenglon.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar(objContratoPrecedenciaRenglon, ObjDrararaTokenBO, ref dataBaseBO, false);
            }
            // Set after either branch, so a deleted line is also flagged as handled.
            objContratoPrecedenciaRenglon.Actualizado = true;
            return dataBaseBO;
        }
    }
}
