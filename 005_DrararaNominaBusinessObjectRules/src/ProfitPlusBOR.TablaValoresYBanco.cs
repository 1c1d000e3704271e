/*
 * Business-rule helpers for ProfitPlusBOR that load and save value tables, detailed loan rows,
 * banks and personnel requisitions through DataEstatica. The navigation helpers first turn the
 * given key into the key of the first, last, next or previous record, then load the object for
 * that key; value tables also get their row list filled. Saving a value table runs inside one
 * TransactionScope: it checks the rows, assigns a new consecutive code when the key is zero, saves
 * the header, re-keys and saves the rows, and deletes the header when it is marked deleted. The
 * other save helpers either delete by the Original key or save, and return the DataBaseBO that
 * Salvar fills. The DrararaTokenBO passed in is handed to every DataEstatica call.
 */
using System;
using Drarara.Nomina.BusinessObject;
using Drarara.Exceptions.Business;
using System.Data;
using Drarara.Nomina.Exceptions;
using Drarara.Nomina.Data;
using System.Resources;
using System.Transactions;
using Drarara.Nomina.Logger;


namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {

        #region Tabla de Valores

        /// <summary>
        /// Loads the last value table with its rows: the key is moved to the last record, the
        /// header is read for that key, and its row list is initialized before
        /// ObtenerListaDelObjeto fills it from the database.
        /// </summary>
        private static TablaValoresBO ArmarObtenerUltimo(PK_TablaValoresBO objPk_TablaValoresBO,DrararaTokenBO ObjDrararaTokenBO)
        {
            TablaValoresBO objTablaValoresBO = new TablaValoresBO();
            objPk_TablaValoresBO = DataEstatica.ObtenerUltimo<PK_TablaValoresBO, TablaValoresBO>(objPk_TablaValoresBO,ObjDrararaTokenBO);
            objTablaValoresBO = DataEstatica.ObtenerObjeto<PK_TablaValoresBO, TablaValoresBO>(objPk_TablaValoresBO,ObjDrararaTokenBO);
            objTablaValoresBO.InicializarListaRenglones();
            objTablaValoresBO = DataEstatica.ObtenerListaDelObjeto<PK_TablaValoresRenglonBO, TablaValoresRenglonBO, PK_TablaValoresBO, TablaValoresBO>(objTablaValoresBO, ObjDrararaTokenBO);

            return objTablaValoresBO;
        }
        /// <summary>
        /// Same three steps as ArmarObtenerUltimo, but the key is first moved to the record after
        /// the given one.
        /// </summary>
        private static TablaValoresBO ArmarObtenerSiguiente(PK_TablaValoresBO objPk_TablaValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TablaValoresBO objTablaValoresBO = new TablaValoresBO();
            objPk_TablaValoresBO = DataEstatica.ObtenerSiguiente<PK_TablaValoresBO, TablaValoresBO>(objPk_TablaValoresBO, ObjDrararaTokenBO);
            objTablaValoresBO = DataEstatica.ObtenerObjeto<PK_TablaValoresBO, TablaValoresBO>(objPk_TablaValoresBO, ObjDrararaTokenBO);
            objTablaValoresBO.InicializarListaRenglones();
            objTablaValoresBO = DataEstatica.ObtenerListaDelObjeto<PK_TablaValoresRenglonBO, TablaValoresRenglonBO, PK_TablaValoresBO, TablaValoresBO>(objTablaValoresBO, ObjDrararaTokenBO);

            return objTablaValoresBO;
        }
        /// <summary>
        /// Same three steps as ArmarObtenerUltimo, but the key is first moved to the record before
        /// the given one.
        /// </summary>
        private static TablaValoresBO ArmarObtenerAnterior(PK_TablaValoresBO objPk_TablaValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TablaValoresBO objTablaValoresBO = new TablaValoresBO();
            objPk_TablaValoresBO = DataEstatica.ObtenerAnterior<PK_TablaValoresBO, TablaValoresBO>(objPk_TablaValoresBO, ObjDrararaTokenBO);
            objTablaValoresBO = DataEstatica.ObtenerObjeto<PK_TablaValoresBO, TablaValoresBO>(objPk_TablaValoresBO, ObjDrararaTokenBO);
            objTablaValoresBO.InicializarListaRenglones();
            objTablaValoresBO = DataEstatica.ObtenerListaDelObjeto<PK_TablaValoresRenglonBO, TablaValoresRenglonBO, PK_TablaValoresBO, TablaValoresBO>(objTablaValoresBO, ObjDrararaTokenBO);

            return objTablaValoresBO;
        }

        private static void ValidarRangoRenglones(TablaValoresBO objTablaValoresBO)
        {


        }
        /// <summary>
        /// Saves, creates or deletes a value table and all its rows in a single transaction, and
        /// returns the accumulated DataBaseBO together with the table code that was finally used.
        /// </summary>
        private static DataBaseProcBO ArmarActualizar(TablaValoresBO objTablaValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // A table that is not being deleted must have at least one row, so zero rows with any
            // other state throws business error 1110; a deleted table may reach this point with no
            // rows.
            if (objTablaValoresBO.NumeroDeHijos() == 0 && objTablaValoresBO.Estado != GeneralBO.Estado.Eliminado)
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("No se puede salvar una tabla de valores sin renglones", "SE30ISLR02"), 1110);
            }

            ValidarRangoRenglones(objTablaValoresBO);

            // When the whole table is deleted, every row is removed through
            // Eliminar_TodosRenglones before any database work starts.
            if (objTablaValoresBO.Estado == GeneralBO.Estado.Eliminado)
            {
                objTablaValoresBO.Eliminar_TodosRenglones();
            }

            // TransactionScopeOption.Required joins an ambient transaction or opens a new one, and
            // the timeout is 1 hour 50 minutes. If an exception stops the block before
            // ts.Complete(), disposing the scope rolls back every save and delete made inside it.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 00)))
            {

                // para saber si es nueva o modificada
                Boolean esNueva = (objTablaValoresBO.Pk_Co_Tabla == 0 && objTablaValoresBO.Estado != GeneralBO.Estado.Eliminado);


                //se le busca al consecutivo manual
                //esto quiere decir que si el ultimo consecutivo es 10, el nuevo consecutivo sera el 11;
                while (objTablaValoresBO.Pk_Co_Tabla == 0 && objTablaValoresBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    //En el metodo ObtenerProximoConsecutivo se le hace un max(consecutivo)+1;
                    objTablaValoresBO = DataEstatica.ObtenerProximoConsecutivoProc(objTablaValoresBO, ObjDrararaTokenBO);

                    // Checks whether the proposed code is already used in sntabla; any returned
                    // row means it is taken.
                    GenericoBO objGenericoBO = new GenericoBO( "SELECT @@rowcount FROM sntabla WHERE co_tabla=" + objTablaValoresBO.Pk_Co_Tabla, false,ObjDrararaTokenBO );
                    DataSet ds = objGenericoBO.ObtenerDataset();
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // Resetting the key to zero keeps the while condition true, so the loop
                        // asks for another consecutive and tries again.
                        objTablaValoresBO.Pk_Co_Tabla = 0;
                    }
                    else
                    {
                        // The code is free, so the header is inserted with it, and the non-zero
                        // key ends the loop.
                        DataEstatica.Salvar<TablaValoresBO>(objTablaValoresBO,ObjDrararaTokenBO, ref objDataBaseBO, true);
                    }
                }

                //Si es una tabla que no fue recien guardada, pero no esta en borrado, se salva para salvar los cambios
                if (!esNueva && objTablaValoresBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    // An existing table keeps its code and is saved here. esNueva was captured
                    // before the loop because the loop replaces the zero key, which would
                    // otherwise hide that the table was new.
                    DataEstatica.Salvar<TablaValoresBO>(objTablaValoresBO,ObjDrararaTokenBO, ref objDataBaseBO, true);
                }

                //se crea una copia de la data del objeto
                PK_TablaValoresBO objPK_TablaValoresBO = new PK_TablaValoresBO(objTablaValoresBO);
                // objDTablaValoresBO is a second instance built only from the saved key; its rows
                // are loaded from the database when the table is Viejo and are then used as the
                // stored state of each row.
                TablaValoresBO objDTablaValoresBO = new TablaValoresBO(objPK_TablaValoresBO);

                //si la tabla es persistente en la base de datos
                //Es persistente ya que las tablas esporadicas no se deben de guardar en la base de datos, sino que se deben de tener en memoria
                if (objTablaValoresBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
                {
                    objDTablaValoresBO = DataEstatica.ObtenerListaDelObjeto<PK_TablaValoresRenglonBO, TablaValoresRenglonBO, PK_TablaValoresBO, TablaValoresBO>(objDTablaValoresBO,ObjDrararaTokenBO);
                }

                //Se actualiza PK por las tablas que son hijas y pertenecen a la tabla que se salvo
                for (int i = 0; i < objTablaValoresBO.NumeroDeHijos(); i++)
                {
                    // The condition reads as A || (B && C) because && binds tighter. The original
                    // key is re-pointed either when it differs from the table code (as for rows of
                    // a table that has just received its code) or when the row is Viejo and marked
                    // deleted.
                    TablaValoresRenglonBO objTablaValoresRenglonBO = objTablaValoresBO.ObtenerRenglon(i);
                    if (objTablaValoresRenglonBO.Original.Pk_Co_Tabla != objTablaValoresBO.Pk_Co_Tabla 
                        || objTablaValoresRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo
                        && objTablaValoresRenglonBO.Estado == GeneralBO.Estado.Eliminado)
                    {
                        objTablaValoresRenglonBO.Original.Pk_Co_Tabla = objTablaValoresBO.Pk_Co_Tabla;
                    }
                }

                //Se eliminan los extremos, por si se mueven
                for (int i = 0; i < objTablaValoresBO.NumeroDeHijosEliminados(); i++)
                {
                    // Only Viejo deleted rows exist in the database, so only they are written back
                    // here; rows that were never saved need no database action.
                    TablaValoresRenglonBO objTablaValoresRenglonBO = objTablaValoresBO.ObtenerRenglonEliminado(i);
                    if (objTablaValoresRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
                    {
                        // Row numbers start at 1 and list positions at 0. For example, an original
                        // row number of 3 reads position 2 of the reloaded table, and that stored
                        // row becomes the Original the update works against.
                        TablaValoresRenglonBO objtTablaValoresRenglonBO = objDTablaValoresBO.ObtenerRenglon(objTablaValoresRenglonBO.Original.Pk_Reng_Num - 1);
                        objTablaValoresRenglonBO.Original = (TablaValoresRenglonBO)objtTablaValoresRenglonBO.Clone();
                        objTablaValoresRenglonBO.Original.Pk_Co_Tabla = objtTablaValoresRenglonBO.Pk_Co_Tabla;

                        // The deleted row is sent through Actualizar carrying the stored data as
                        // its Original, after which ObtenerRenglonQueOcupa is called with the
                        // position that the row held.
                        Actualizar<TablaValoresRenglonBO, DataBaseBO>(objTablaValoresRenglonBO,  ObjDrararaTokenBO);

                        int PosicionRenglonOriginal = objTablaValoresRenglonBO.Original.Pk_Reng_Num;
                        ObtenerRenglonQueOcupa<PK_TablaValoresBO, TablaValoresBO, PK_TablaValoresRenglonBO, TablaValoresRenglonBO>(PosicionRenglonOriginal, objTablaValoresBO, ObjDrararaTokenBO);
                    }
                }

                //Se empiezan a salvar los renglones de tabla de valores
                //Armo todos los renglones de tabla de valores ne el PK correcto, cuando esta actualizando, lo hace de ultimo a primero a primero ya que
                //en update tecnicamente te actualiza un renglon con tipo de dato extremo dato, y el que le sigue con con el que el reng_num consuma,
                //es decir que si es el ultimo renglon de un isr, el tipo dato extremo dato deberia de coincidir, esto lo hace con todos, ya que si lo hiciera de
                //primero a ultimo eso no funcionaria correctament
                int cantidadDeHijos = objTablaValoresBO.NumeroDeHijos();
                // Only rows that are Viejo, not deleted and not already flagged Actualizado are
                // saved in this descending pass. New rows are left for the ascending loop that
                // follows.
                for (int i = cantidadDeHijos - 1; i >= 0; i--)
                {
                    TablaValoresRenglonBO objTablaValoresRenglonBO = objTablaValoresBO.ObtenerRenglon(i);
                    // Every row takes the header's current code before it is saved, so rows of a
                    // new table are stored under the consecutive assigned above.
                    objTablaValoresRenglonBO.Pk_Co_Tabla = objTablaValoresBO.Pk_Co_Tabla;
                    if (objTablaValoresRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && objTablaValoresRenglonBO.Estado != GeneralBO.Estado.Eliminado)
                    {
                        if (!objTablaValoresRenglonBO.Actualizado)
                        {
                            DataEstatica.Salvar<TablaValoresRenglonBO>(objTablaValoresRenglonBO,ObjDrararaTokenBO, ref objDataBaseBO, false);
                        }
                    }
                }

                for (int i = 0; i < objTablaValoresBO.NumeroDeHijos(); i++)
                {
                    TablaValoresRenglonBO objTablaValoresRenglonBO = objTablaValoresBO.ObtenerRenglon(i);
                    objTablaValoresRenglonBO.Pk_Co_Tabla = objTablaValoresBO.Pk_Co_Tabla;
                    if (objTablaValoresRenglonBO.TipoObjeto != GeneralBO.TipoObjeto.Viejo && objTablaValoresRenglonBO.Estado != GeneralBO.Estado.Eliminado)
                    {
                        // Rows that are not Viejo and not deleted are saved here in ascending
                        // order after all existing rows have been updated.
                        DataEstatica.Salvar<TablaValoresRenglonBO>(objTablaValoresRenglonBO,ObjDrararaTokenBO, ref objDataBaseBO, false);
                    }
                }

                //Se borra la tabla de valores en caso de que este en estado borrado
                if (objTablaValoresBO.Estado == GeneralBO.Estado.Eliminado)
                {
                    // The header is deleted by the key held in Original, which is the key the
                    // record had when it was loaded rather than any edited value.
                    DataEstatica.Borrar<PK_TablaValoresBO, TablaValoresBO>(new PK_TablaValoresBO(objTablaValoresBO.Original), ObjDrararaTokenBO);
                }
                // Marking the scope complete lets the transaction commit when the using block
                // disposes it.
                ts.Complete();
            }

            DataBaseProcBO objDataBaseProcBO = new DataBaseProcBO();
            objDataBaseProcBO.ObjDataBaseBO = objDataBaseBO;
            // For a new table this is the consecutive assigned in the loop; for a deleted one it
            // is whatever Pk_Co_Tabla held.
            objDataBaseProcBO.Pk_Objeto = objTablaValoresBO.Pk_Co_Tabla;

            return objDataBaseProcBO;
        }

        #endregion

        #region Prestamos Actuales

        /// <summary>
        /// Deletes a detailed loan row by its Original key when it is marked deleted and saves it
        /// otherwise. In both cases Actualizado is then set to true, and that is the flag the
        /// value-table row save loop checks before saving a row.
        /// </summary>
        private static DataBaseBO ArmarActualizar(PrestamoDetalladoRenglonBO objPrestamoDetalladoRenglonBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objPrestamoDetalladoRenglonBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_PrestamoDetalladoRenglonBO, PrestamoDetalladoRenglonBO>(new PK_PrestamoDetalladoRenglonBO(objPrestamoDetalladoRenglonBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<PrestamoDetalladoRenglonBO>(objPrestamoDetalladoRenglonBO,ObjDrararaTokenBO, ref objDataBaseBO,false);
            }

            objPrestamoDetalladoRenglonBO.Actualizado = true;
            return objDataBaseBO;
        }
        
        #endregion

        #region Bancos

        /// <summary>
        /// Reads the bank whose key is given, with no key navigation.
        /// </summary>
        private static BancoBO ArmarObtenerObjeto(PK_BancoBO objPk_BancoBO,DrararaTokenBO ObjDrararaTokenBO)
        {
            BancoBO objBancoBO = DataEstatica.ObtenerObjeto<PK_BancoBO, BancoBO>(objPk_BancoBO,ObjDrararaTokenBO);
            return objBancoBO;
        }
        /// <summary>
        /// Moves the key to the first bank and then loads that bank; the previous, next and last
        /// helpers below follow the same two-step pattern.
        /// </summary>
        private static BancoBO ArmarObtenerPrimero(PK_BancoBO objPk_BancoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_BancoBO = DataEstatica.ObtenerPrimero<PK_BancoBO, BancoBO>(objPk_BancoBO, ObjDrararaTokenBO);
            BancoBO objBancoBO = DataEstatica.ObtenerObjeto<PK_BancoBO, BancoBO>(objPk_BancoBO, ObjDrararaTokenBO);
            return objBancoBO;
        }
        private static BancoBO ArmarObtenerUltimo(PK_BancoBO objPk_BancoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_BancoBO = DataEstatica.ObtenerUltimo<PK_BancoBO, BancoBO>(objPk_BancoBO, ObjDrararaTokenBO);
            BancoBO objBancoBO = DataEstatica.ObtenerObjeto<PK_BancoBO, BancoBO>(objPk_BancoBO, ObjDrararaTokenBO);
            return objBancoBO;
        }
        private static BancoBO ArmarObtenerSiguiente(PK_BancoBO objPk_BancoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_BancoBO = DataEstatica.ObtenerSiguiente<PK_BancoBO, BancoBO>(objPk_BancoBO, ObjDrararaTokenBO);
            BancoBO objBancoBO = DataEstatica.ObtenerObjeto<PK_BancoBO, BancoBO>(objPk_BancoBO, ObjDrararaTokenBO);
            return objBancoBO;
        }
        private static BancoBO ArmarObtenerAnterior(PK_BancoBO objPk_BancoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_BancoBO = DataEstatica.ObtenerAnterior<PK_BancoBO, BancoBO>(objPk_BancoBO, ObjDrararaTokenBO);
            BancoBO objBancoBO = DataEstatica.ObtenerObjeto<PK_BancoBO, BancoBO>(objPk_BancoBO, ObjDrararaTokenBO);
            return objBancoBO;
        }

        /// <summary>
        /// A bank marked deleted is removed by the key held in Original. Any other state is saved
        /// with the same true flag the value-table header uses, and the returned DataBaseBO is the
        /// one Salvar filled, or empty after a delete.
        /// </summary>
        private static DataBaseBO ArmarActualizar(BancoBO objBancoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objBancoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_BancoBO, BancoBO>(new PK_BancoBO(objBancoBO.Original),ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<BancoBO>(objBancoBO,ObjDrararaTokenBO, ref objDataBaseBO, true);

            }
            return objDataBaseBO;
        }

        #endregion

        #region Requisicion de Personal

        /// <summary>
        /// Reads the personnel requisition for the given key with no navigation; the two helpers
        /// below first move the key to the first or last record and then load it.
        /// </summary>
        private static RequisicionPersonalBO ArmarObtenerObjeto(PK_RequisicionPersonalBO objPk_RequisicionDePersonalBO,DrararaTokenBO ObjDrararaTokenBO)
        {
            RequisicionPersonalBO objRequisicionDePersonalBO = DataEstatica.ObtenerObjeto<PK_RequisicionPersonalBO, RequisicionPersonalBO>(objPk_RequisicionDePersonalBO,ObjDrararaTokenBO);
            return objRequisicionDePersonalBO;
        }
        private static RequisicionPersonalBO ArmarObtenerPrimero(PK_RequisicionPersonalBO objPk_RequisicionDePersonalBO,DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_RequisicionDePersonalBO = DataEstatica.ObtenerPrimero<PK_RequisicionPersonalBO, RequisicionPersonalBO>(objPk_RequisicionDePersonalBO,ObjDrararaTokenBO);
            RequisicionPersonalBO objRequisicionDePersonalBO = DataEstatica.ObtenerObjeto<PK_RequisicionPersonalBO, RequisicionPersonalBO>(objPk_RequisicionDePersonalBO,ObjDrararaTokenBO);
            return objRequisicionDePersonalBO;
        }
        private static RequisicionPersonalBO ArmarObtenerUltimo(PK_RequisicionPersonalBO objPk_RequisicionDePersonalBO,DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_RequisicionDePersonalBO = DataEstatica.ObtenerUltimo<PK_RequisicionPersonalBO, RequisicionPersonalBO>(objPk_RequisicionDePersonalBO,ObjDrararaTokenBO);
            RequisicionPersonalBO objRequisicionDePersonalBO = DataEstatica.ObtenerObjeto<PK_RequisicionPersonalBO, RequisicionPersonalBO>(objPk_RequisicionDePersonalBO,ObjDrararaTokenBO);
            return objRequisicionDePersonalBO;
        }

        #endregion

    }
}
