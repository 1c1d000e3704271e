/*
 * Loads and saves detailed loans with their lines, loads interviews with their lines, and saves
 * interview lines and a worker's policy lines, all as private static helpers of the partial
 * ProfitPlusBOR class. The four loan navigation helpers share one path: DataEstatica turns the
 * incoming key into the first, last, next or previous key, the header is read for that key, and
 * its lines are then loaded in a second call whose failure is logged instead of thrown. The loan
 * save first validates the header. Then, inside one TransactionScope, it gives a new header a
 * consecutive not yet present in snpresdet, saves the header, stamps its key on the lines, and
 * deletes, updates and inserts lines in that order. The interview and policy saves write only
 * lines, and the policy save flags each line it handles as Actualizado.
 */
using System;
using Drarara.Nomina.Data;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Logger;
using Drarara.Exceptions.Business;
using System.Transactions;
using System.Data;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Objeto en el que se guardan todas las reglas del negocio.
    /// </summary>
    public static partial class ProfitPlusBOR
    {
        #region Primero

        /// <summary>
        /// Metodo que arma como quiero el obtenerPrimero
        /// </summary>
        /// <param name="objPk_PrestamoDetalladoBO">PK del objeto</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static PrestamoDetalladoBO ArmarObtenerPrimero(Nomina.BusinessObject.PK_PrestamoDetalladoBO objPk_PrestamoDetalladoBO, Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            // The caller's key is overwritten by the key DataEstatica returns as first; both reads
            // below use only this returned key.
            objPk_PrestamoDetalladoBO = DataEstatica.ObtenerPrimero<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objPk_PrestamoDetalladoBO, ObjDrararaTokenBO);

            PrestamoDetalladoBO objObjetoTemporal = DataEstatica.ObtenerObjeto<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objPk_PrestamoDetalladoBO, ObjDrararaTokenBO);
            // The list is initialized before the line load is attempted, so the header returned on
            // a failed load still has its line list initialized.
            objObjetoTemporal.InicializarListaRenglones();
            PrestamoDetalladoBO objObjetoTemporal2 = null;
            try
            {
                // On success, the object returned here, holding the lines, replaces the header
                // read above. On any exception the header is returned without lines.
                objObjetoTemporal2 = DataEstatica.ObtenerListaDelObjeto<PK_PrestamoDetalladoRenglonBO, PrestamoDetalladoRenglonBO, PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objObjetoTemporal, ObjDrararaTokenBO);
            }
            catch
            {
                // The bare catch swallows every exception type; this Error message in the log is
                // the only trace that the lines are missing.
                Mensaje.Guardar("Error Obteniendo la lista de renglones en prestamo detallado", "ErrorBOR", 101, Configuracion.TipoMensaje.Error);
            }
            // A null result is handled like a failure: the header read above is kept and returned.
            if (!object.Equals(objObjetoTemporal2, null))
            {
                objObjetoTemporal = objObjetoTemporal2;
            }
            return objObjetoTemporal;
        }

        #endregion

        #region Ultimo

        /// <summary>
        /// Metodo que arma como quiero el obtener ultimo
        /// </summary>
        /// <param name="objPk_PrestamoDetalladoBO">PK del objeto</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static PrestamoDetalladoBO ArmarObtenerUltimo(Nomina.BusinessObject.PK_PrestamoDetalladoBO objPk_PrestamoDetalladoBO, Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            // Same sequence as ArmarObtenerPrimero, with the key resolved by ObtenerUltimo; a
            // failed line load is again only logged.
            objPk_PrestamoDetalladoBO = DataEstatica.ObtenerUltimo<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objPk_PrestamoDetalladoBO, ObjDrararaTokenBO);

            PrestamoDetalladoBO objObjetoTemporal = DataEstatica.ObtenerObjeto<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objPk_PrestamoDetalladoBO, ObjDrararaTokenBO);
            objObjetoTemporal.InicializarListaRenglones();
            PrestamoDetalladoBO objObjetoTemporal2 = null;
            try
            {
                objObjetoTemporal2 = DataEstatica.ObtenerListaDelObjeto<PK_PrestamoDetalladoRenglonBO, PrestamoDetalladoRenglonBO, PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objObjetoTemporal, ObjDrararaTokenBO);
            }
            catch
            {
                Mensaje.Guardar("Error Obteniendo la lista de renglones en prestamo detallado", "ErrorBOR", 101, Configuracion.TipoMensaje.Error);
            }
            if (!object.Equals(objObjetoTemporal2, null))
            {
                objObjetoTemporal = objObjetoTemporal2;
            }
            return objObjetoTemporal;
        }

        #endregion

        #region Siguiente

        /// <summary>
        /// Metodo que arma como quiero el obtener siguiente
        /// </summary>
        /// <param name="objPk_PrestamoDetalladoBO">PK del objeto</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static PrestamoDetalladoBO ArmarObtenerSiguiente(Nomina.BusinessObject.PK_PrestamoDetalladoBO objPk_PrestamoDetalladoBO, Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            // Same sequence as ArmarObtenerPrimero, with the key resolved by ObtenerSiguiente
            // starting from the incoming key.
            objPk_PrestamoDetalladoBO = DataEstatica.ObtenerSiguiente<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objPk_PrestamoDetalladoBO, ObjDrararaTokenBO);

            PrestamoDetalladoBO objObjetoTemporal = DataEstatica.ObtenerObjeto<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objPk_PrestamoDetalladoBO, ObjDrararaTokenBO);
            objObjetoTemporal.InicializarListaRenglones();
            PrestamoDetalladoBO objObjetoTemporal2 = null;
            try
            {
                objObjetoTemporal2 = DataEstatica.ObtenerListaDelObjeto<PK_PrestamoDetalladoRenglonBO, PrestamoDetalladoRenglonBO, PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objObjetoTemporal, ObjDrararaTokenBO);
            }
            catch
            {
                Mensaje.Guardar("Error Obteniendo la lista de renglones en prestamo detallado", "ErrorBOR", 101, Configuracion.TipoMensaje.Error);
            }
            if (!object.Equals(objObjetoTemporal2, null))
            {
                objObjetoTemporal = objObjetoTemporal2;
            }
            return objObjetoTemporal;
        }

        #endregion

        #region Anterior

        /// <summary>
        /// Metodo que arma como quiero el obtener anterior
        /// </summary>
        /// <param name="objPk_PrestamoDetalladoBO">PK del objeto</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static PrestamoDetalladoBO ArmarObtenerAnterior(Nomina.BusinessObject.PK_PrestamoDetalladoBO objPk_PrestamoDetalladoBO, Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            // Same sequence as ArmarObtenerPrimero, with the key resolved by ObtenerAnterior
            // starting from the incoming key.
            objPk_PrestamoDetalladoBO = DataEstatica.ObtenerAnterior<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objPk_PrestamoDetalladoBO, ObjDrararaTokenBO);

            PrestamoDetalladoBO objObjetoTemporal = DataEstatica.ObtenerObjeto<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objPk_PrestamoDetalladoBO, ObjDrararaTokenBO);
            objObjetoTemporal.InicializarListaRenglones();
            PrestamoDetalladoBO objObjetoTemporal2 = null;
            try
            {
                objObjetoTemporal2 = DataEstatica.ObtenerListaDelObjeto<PK_PrestamoDetalladoRenglonBO, PrestamoDetalladoRenglonBO, PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objObjetoTemporal, ObjDrararaTokenBO);
            }
            catch
            {
                Mensaje.Guardar("Error Obteniendo la lista de renglones en prestamo detallado", "ErrorBOR", 101, Configuracion.TipoMensaje.Error);
            }
            if (!object.Equals(objObjetoTemporal2, null))
            {
                objObjetoTemporal = objObjetoTemporal2;
            }
            return objObjetoTemporal;
        }

        #endregion

        #region Guardar

        /// <summary>
        /// Metodo que arma como quiero el guardar
        /// </summary>
        /// <param name="objPrestamoDetalladoBO">Objeto a guardar</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static DataBaseProcBO ArmarActualizar(PrestamoDetalladoBO objPrestamoDetalladoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Starts empty and is filled only through the ref argument of the Salvar calls below,
            // so the delete path returns it unchanged.
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objPrestamoDetalladoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // The key is built from the Original values, not the current ones. Lines are not
                // deleted on this path and no TransactionScope is opened.
                DataEstatica.Borrar<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(new PK_PrestamoDetalladoBO(objPrestamoDetalladoBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                //Se valida que el prestamo detallado no este vacio en las ctas/abonos
                if (objPrestamoDetalladoBO.CantidadCuotasEnLista < 1 && objPrestamoDetalladoBO.CantidadAbonosEnLista < 1 && objPrestamoDetalladoBO.Estado == GeneralBO.Estado.Modificado)
                {
                    throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("No se puede guardar un prestamo detallado sin preparar cuotas", "SE30ISLR02"), 1110);
                }

                // ValidarRestricciones returns a code. Codes 1, 2 and 3 each abort the save with
                // their own message, and any other value lets it continue. For example, a result
                // of 2 rejects a loan dated before the employee's hire date.
                int intValidacionRestricciones = objPrestamoDetalladoBO.ValidarRestricciones(ObjDrararaTokenBO, true);
                switch (intValidacionRestricciones)
                {
                    case 1:
                        throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El préstamo no se puede asignar a este trabajador ya que tiene status inactivo, parcialmente liquidado ó liquidado", "SE30ISLR02"), 1110);
                    case 2:
                        throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("La fecha del prestamo no puede ser menor a la fecha de ingreso del empleado", "SE30ISLR02"), 1110);
                    case 3:
                        throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("La fecha de suspensión del préstamo no puede ser menor a la fecha de la última nómina cerrada", "SE30ISLR02"), 1110);
                    default: break;
                }

                // With TransactionScopeOption.Required the scope joins an ambient transaction if
                // one exists, and it times out after 1 hour 50 minutes. If any step throws before
                // Complete, disposing the scope rolls back the header and line writes.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    // Records whether the header arrived with a key. With key 0 the flag is false
                    // and the header is saved inside the loop below. With key 42 it is true, the
                    // loop is skipped, and the header is saved once after it.
                    bool blnNoEsNuevo = objPrestamoDetalladoBO.Pk_Co_presdet == 0 ? false : true;
                    // Inside this else branch Estado is never Eliminado, so the loop runs while
                    // the key is 0. Example: if 15 is proposed and already counted in snpresdet,
                    // the key is reset to 0 and a new consecutive is requested. If 16 is free, the
                    // header is saved with 16 and the loop ends because the key is no longer 0.
                    while (objPrestamoDetalladoBO.Pk_Co_presdet == 0 && objPrestamoDetalladoBO.Estado != GeneralBO.Estado.Eliminado)
                    {
                        objPrestamoDetalladoBO = DataEstatica.ObtenerProximoConsecutivoProc<PrestamoDetalladoBO>(objPrestamoDetalladoBO, ObjDrararaTokenBO);
                        //Se valida si el consecutivo ya existe
                        GenericoBO objGenericoBO = new GenericoBO("SELECT isnull(count(*),0) as n FROM snpresdet WHERE co_presdet=" + objPrestamoDetalladoBO.Pk_Co_presdet, false, ObjDrararaTokenBO);
                        DataSet dataSet = objGenericoBO.ObtenerDataset();
                        // The count is read from the first column of the first row. A result with
                        // no table or no row counts as not found, and the header is saved with the
                        // proposed key.
                        if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0 && Convert.ToInt32(dataSet.Tables[0].Rows[0].ItemArray[0].ToString()) > 0)
                        {   //Se vuelve a obtener un nuevo consecutivo
                            objPrestamoDetalladoBO.Pk_Co_presdet = 0;
                            continue;
                        }
                        else
                            DataEstatica.Salvar(objPrestamoDetalladoBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                    }
                    if (blnNoEsNuevo && objPrestamoDetalladoBO.Estado != GeneralBO.Estado.Eliminado)
                        DataEstatica.Salvar(objPrestamoDetalladoBO, ObjDrararaTokenBO, ref objDataBaseBO, true);

                    #region Guardamos renglones

                    // Every line receives the header key only now, after a new header has received
                    // its consecutive, so the writes below carry the saved header's key.
                    foreach (PrestamoDetalladoRenglonBO renglon in objPrestamoDetalladoBO.ObtenerListaRenglonesInterna())
                    {
                        renglon.Pk_Co_presdet = objPrestamoDetalladoBO.Pk_Co_presdet;
                    }

                    // Deleted lines are removed before any update or insert, each by a key built
                    // from the deleted line itself.
                    for (int i = 0; i < objPrestamoDetalladoBO.NumeroDeHijosEliminados(); i++)
                    {
                        PrestamoDetalladoRenglonBO objPrestamoDetalladoRenglonBO = objPrestamoDetalladoBO.ObtenerRenglonEliminado(i);
                        DataEstatica.Borrar<PK_PrestamoDetalladoRenglonBO, PrestamoDetalladoRenglonBO>(new PK_PrestamoDetalladoRenglonBO(objPrestamoDetalladoRenglonBO), ObjDrararaTokenBO);
                    }

                    // Walks backwards. Only lines that are both Viejo and Modificado are written here;
                    // Viejo lines in other states are not saved by this method.
                    for (int i = objPrestamoDetalladoBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        PrestamoDetalladoRenglonBO objPrestamoDetalladoRenglonBO = objPrestamoDetalladoBO.ObtenerRenglon(i);
                        if (objPrestamoDetalladoRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && objPrestamoDetalladoRenglonBO.Estado == GeneralBO.Estado.Modificado)
                        {
                            DataEstatica.Salvar(objPrestamoDetalladoRenglonBO, ObjDrararaTokenBO, ref objDataBaseBO, false);
                        }
                    }

                    // Nuevo lines are saved whatever their Estado, after all Viejo updates.
                    for (int i = 0; i < objPrestamoDetalladoBO.NumeroDeHijos(); i++)
                    {
                        PrestamoDetalladoRenglonBO objPrestamoDetalladoRenglonBO = objPrestamoDetalladoBO.ObtenerRenglon(i);
                        if (objPrestamoDetalladoRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo)
                        {
                            DataEstatica.Salvar(objPrestamoDetalladoRenglonBO, ObjDrararaTokenBO, ref objDataBaseBO, false);
                        }
                    }

                    #endregion
                    // Reached only when every write above succeeded; without this call, disposing
                    // the scope discards all of them.
                    scope.Complete();
                }
            }
            // Pk_Objeto carries the final header key, which for a new header is the consecutive
            // assigned in the loop.
            DataBaseProcBO objReturnDataBaseProcBO = new DataBaseProcBO { ObjDataBaseBO = objDataBaseBO, Pk_Objeto = objPrestamoDetalladoBO.Pk_Co_presdet };
            return objReturnDataBaseProcBO;
        }

        #endregion

        #region ObtenerObjeto

        /// <summary>
        /// Metodo que arma como quiero el obtenerObjeto
        /// </summary>
        /// <param name="objPk_EntrevistaBO">PK del objeto</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static EntrevistaBO ArmarObtenerObjeto(Nomina.BusinessObject.PK_EntrevistaBO objPk_EntrevistaBO, Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            // The interview is built from its key alone and no header row is read; only its lines
            // are loaded. The object returned by ObtenerListaDelObjeto replaces the one built
            // here. Unlike the loan reads, a failure of this line load is not caught.
            EntrevistaBO objEntrevistaBO = new EntrevistaBO(objPk_EntrevistaBO);
            objEntrevistaBO.InicializarListaRenglones();
            objEntrevistaBO = DataEstatica.ObtenerListaDelObjeto<PK_EntrevistaRenglonBO, EntrevistaRenglonBO, PK_EntrevistaBO, EntrevistaBO>(objEntrevistaBO, ObjDrararaTokenBO);

            return objEntrevistaBO;
        }

        #endregion

        #region Primero

        /// <summary>
        /// Metodo que arma como quiero el obtenerPrimero
        /// </summary>
        /// <param name="objPk_EntrevistaBO">PK del objeto</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static EntrevistaRenglonBO ArmarObtenerPrimero(Nomina.BusinessObject.PK_EntrevistaBO objPk_EntrevistaBO, Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region Ultimo

        /// <summary>
        /// Metodo que arma como quiero el obtener ultimo
        /// </summary>
        /// <param name="objPk_EntrevistaBO">PK del objeto</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static EntrevistaRenglonBO ArmarObtenerUltimo(Nomina.BusinessObject.PK_EntrevistaBO objPk_EntrevistaBO, Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region Siguiente

        /// <summary>
        /// Metodo que arma como quiero el obtener siguiente
        /// </summary>
        /// <param name="objPk_EntrevistaBO">PK del objeto</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static EntrevistaRenglonBO ArmarObtenerSiguiente(Nomina.BusinessObject.PK_EntrevistaBO objPk_EntrevistaBO, Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region Anterior

        /// <summary>
        /// Metodo que arma como quiero el obtener anterior
        /// </summary>
        /// <param name="objPk_EntrevistaBO">PK del objeto</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static EntrevistaRenglonBO ArmarObtenerAnterior(Nomina.BusinessObject.PK_EntrevistaBO objPk_EntrevistaBO, Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region Actualizar

        /// <summary>
        /// Metodo que arma como quiero el guardar
        /// </summary>
        /// <param name="objEntrevistaBO">Objeto a guardar</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        [Obsolete("Ver comentarios en el metodo")]
        private static DataBaseBO ArmarActualizar(EntrevistaBO objEntrevistaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            //codigo.candidato es integer, se coloca virtualmente en blanco porque si se envia en cero
            //el Store de SQL lo replaza por un autogenerado
            if (objEntrevistaBO.Pk_Co_ReqPers == 0)
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código del candidato no puede ser guardado en blanco.", "SE30ISLR01"), 1110);
            }

            // For a header marked Eliminado every line write is skipped. On both paths the
            // interview header itself is never written here.
            if (objEntrevistaBO.Estado != GeneralBO.Estado.Eliminado)
            {
                using (TransactionScope objScopeUpdateNomina = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    // Deleted lines come first. Each is passed to Actualizar, and
                    // ObtenerRenglonQueOcupa is then called with the line number taken from that
                    // line's Original values.
                    for (int i = 0; i < objEntrevistaBO.NumeroDeHijosEliminados(); i++)
                    {
                        EntrevistaRenglonBO objEntrevistaRenglonBO = objEntrevistaBO.ObtenerRenglonEliminado(i);

                        {
                            Actualizar<EntrevistaRenglonBO, DataBaseBO>(objEntrevistaRenglonBO, ObjDrararaTokenBO);
                        }


                        ObtenerRenglonQueOcupa<PK_EntrevistaBO, EntrevistaBO, PK_EntrevistaRenglonBO, EntrevistaRenglonBO>(objEntrevistaRenglonBO.Original.Pk_Reng_Num, objEntrevistaBO, ObjDrararaTokenBO);
                    }

                    // Walks from the last line to the first and skips lines whose Actualizado flag
                    // is already true, so a line already flagged that way is not written a second
                    // time.
                    for (int i = objEntrevistaBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        EntrevistaRenglonBO objEntrevistaRenglonBO = objEntrevistaBO.ObtenerRenglon(i);
                        if (objEntrevistaRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && objEntrevistaRenglonBO.Estado == GeneralBO.Estado.Modificado && objEntrevistaRenglonBO.Actualizado == false)
                        {

                            {
                                Actualizar<EntrevistaRenglonBO, DataBaseBO>(objEntrevistaRenglonBO, ObjDrararaTokenBO);
                            }

                        }
                    }

                    for (int i = objEntrevistaBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        // This pass writes only lines whose TipoObjeto is Nuevo and whose Estado
                        // is Modificado. New lines in any other state are not written here.
                        EntrevistaRenglonBO objEntrevistaRenglonBO = objEntrevistaBO.ObtenerRenglon(i);
                        // Unlike the loan save, Nuevo interview lines are written only when
                        // their Estado is Nuevo.
                        if (objEntrevistaRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && objEntrevistaRenglonBO.Estado == GeneralBO.Estado.Modificado)
                        {

                            {
                                Actualizar<EntrevistaRenglonBO, DataBaseBO>(objEntrevistaRenglonBO, ObjDrararaTokenBO);
                            }

                        }
                    }

                    // All line writes in this method commit together; an exception in any of them
                    // leaves this call unreached and rolls the scope back.
                    objScopeUpdateNomina.Complete();
                }
            }

            return objDataBaseBO;
        }

        #endregion

        #region Actualizar

        /// <summary>
        /// Metodo que arma como quiero el guardar
        /// </summary>
        /// <param name="objPolizaTrabajadorRenglon">Objeto a guardar</param>
        /// <param name="ObjDrararaTokenBO">Objeto Token</param>
        /// <returns></returns>
        private static DataBaseBO ArmarActualizar(PolizaTrabajadorRenglonBO objPolizaTrabajadorRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Handles one line on its own and opens no TransactionScope of its own.
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objPolizaTrabajadorRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                // The delete key comes from the Original values, as in the loan header delete,
                // rather than from the current fields.
                DataEstatica.Borrar<PK_PolizaTrabajadorRenglonBO, PolizaTrabajadorRenglonBO>(new PK_PolizaTrabajadorRenglonBO(objPolizaTrabajadorRenglon.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Salvar fills objDataBaseBO through ref on this path only.
                DataEstatica.Salvar(objPolizaTrabajadorRenglon, ObjDrararaTokenBO, ref objDataBaseBO, false);
            }

            //Se marca este renglon como actualizado, porque después el const de la clase padre lo va a marcar como NUEVO
            objPolizaTrabajadorRenglon.Actualizado = true;

            // After a delete this is still the new empty instance; Actualizado is set on both
            // paths.
            return objDataBaseBO;
        }

        #endregion
    }
}
