/*
 * Builds the persistence and lookup steps for cargo, consecutivo, worker labour data and policy
 * control records, passing every read and write to DataEstatica with the caller's token. Update
 * methods choose Borrar or Salvar from the object's Estado. The cargo update also walks its
 * CargoSueldoBO rows inside one TransactionScope so the header and its rows commit together.
 * Navigation methods (first, last, next, previous) first ask DataEstatica for a key, then load the
 * full object by that key. The ControlPoliza loaders also initialize and fill the row list after
 * loading the header.
 */
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using Drarara.Exceptions.Data;
using System.Data;
using System.Transactions;
using System;
using Drarara.Exceptions.Business;




namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        /// <summary>
        /// Métodos auxiliares para actualizar registros
        /// </summary>
        /// <param name="objCargoBO"></param>
        /// <param name="ObjDrararaTokenBO"></param>
        /// <returns></returns>
        
        private static DataBaseBO ArmarActualizar(CargoBO objCargoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // A cargo marked for deletion is checked against snemple first. This query runs before
            // the transaction scope opens, so a referenced cargo is rejected before any write is
            // attempted.
            if (objCargoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                #region primero, validar las relaciones
                GenericoBO objGenericoBO = new GenericoBO();
                objGenericoBO.TokenActual = ObjDrararaTokenBO;
                // The key is concatenated into the SQL text with each single quote doubled, so a
                // value like O'Neil appears inside the literal as 'O''Neil'.
                objGenericoBO.Query.Append("Select count(*) as total from snemple where co_cargo = '" + ("" + objCargoBO.Pk_Co_Cargo).Replace("'", "''") + "'");
                DataTable tabla = objGenericoBO.ObtenerDataset().Tables[0];
                // Any positive total blocks the delete with business error code 2000. For example,
                // a total of 3 throws, while a total of 0 or an empty result table lets the delete
                // proceed.
                if (tabla.Rows.Count > 0 && int.Parse(tabla.Rows[0]["total"].ToString()) > 0) 
                    throw new DrararaBusinessException("CargoBOR", "El registro no pudo ser eliminado, éste se encuentra relacionado con otros registros.", 2000);
                #endregion
            }

            // Only the Salvar path fills this instance by ref. On the delete path the caller gets
            // back this fresh, unfilled instance.
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // Required joins an ambient transaction if one exists and otherwise starts a new one.
            // The timeout of one hour fifty minutes bounds how long the header and row writes may
            // take.
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                if (objCargoBO.Estado == GeneralBO.Estado.Eliminado)
                {
                    // The delete key is built from Original rather than from the object's current
                    // field values.
                    DataEstatica.Borrar<PK_CargoBO, CargoBO>(new PK_CargoBO(objCargoBO.Original), ObjDrararaTokenBO);
                }
                else
                {
                    // The header is written before any row, inside the same scope. Failures from
                    // Borrar or Salvar here are outside the try below and propagate with their own
                    // exception type.
                    DataEstatica.Salvar<CargoBO>(objCargoBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                }

                // Se procesan los renglones.
                try
                {
                    // Rows removed from the collection are sent first, each through the generic
                    // Actualizar, before any remaining row is saved.
                    for (int i = 0; i < objCargoBO.NumeroDeHijosEliminados(); i++)
                    {
                        CargoSueldoBO objCargoSueldoBO = objCargoBO.ObtenerRenglonEliminado(i);
                        Actualizar<CargoSueldoBO,DataBaseBO>(objCargoSueldoBO, ObjDrararaTokenBO);
                    }

                    // Se procesan los renglones
                    for (int i = objCargoBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        // Existing rows are visited from the last index to the first. Only those
                        // that are Modificado and not yet flagged Actualizado are sent, so rows
                        // already processed are skipped.
                        CargoSueldoBO objCargoSueldoBO = objCargoBO.ObtenerRenglon(i);

                        if (objCargoSueldoBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo
                            && objCargoSueldoBO.Estado == GeneralBO.Estado.Modificado
                            && !objCargoSueldoBO.Actualizado)
                        {
                            Actualizar<CargoSueldoBO, DataBaseBO>(objCargoSueldoBO, ObjDrararaTokenBO);
                        }

                    }
                    for (int i = 0; i < objCargoBO.NumeroDeHijos(); i++)
                    {
                        CargoSueldoBO objCargoSueldoBO = objCargoBO.ObtenerRenglon(i);

                        // New rows are sent after all existing ones, in forward order, and only
                        // when their Estado is Modificado.
                        if (objCargoSueldoBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo
                            && objCargoSueldoBO.Estado == GeneralBO.Estado.Modificado)
                        {
                            Actualizar<CargoSueldoBO, DataBaseBO>(objCargoSueldoBO, ObjDrararaTokenBO);
                        }
                    }
                    // Complete is reached only when every row call succeeds. Leaving the scope
                    // without it rolls back the header and row changes made in this scope.
                    transactionScope.Complete();

                }
                catch (Exception exception)
                {

                    // A failure in any row call skips Complete and is rethrown as a plain
                    // Exception carrying only the original message, so callers do not see the
                    // specific exception type or the inner exception.
                    throw new Exception(exception.Message);
                }

            }
            // Reached only when nothing escaped the scope. The value is the one filled by Salvar,
            // or the empty instance on delete.
            return objDataBaseBO;
        }


        /// <summary>
        /// Consecutivo records always go through Salvar. There is no Estado check here, so this
        /// method has no delete path.
        /// </summary>
        private static DataBaseBO ArmarActualizar(ConsecutivoBO objConsecutivoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            DataEstatica.Salvar<ConsecutivoBO>(objConsecutivoBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            
            return objDataBaseBO;
        }

        private static ConsecutivoBO ArmarObtenerObjeto(PK_ConsecutivoBO objPk_Consecutivo, DrararaTokenBO ObjDrararaTokenBO)
        {
            ConsecutivoBO objConsecutivoBO = DataEstatica.ObtenerObjeto<PK_ConsecutivoBO, ConsecutivoBO>(objPk_Consecutivo, ObjDrararaTokenBO);

            // ReiniciarObjetoViejo runs on the freshly loaded consecutivo before it is returned.
            // The labour-data and policy loaders in this class do not make this call.
            objConsecutivoBO.ReiniciarObjetoViejo();


            return objConsecutivoBO;
        }
        private static TrabajadorDatosLaboralesBO ArmarObtenerObjeto(PK_TrabajadorDatosLaboralesBO objPk_TrabajadorDatosLaboralesBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Labour data is loaded by exact key, with no child rows and no reset call.
            TrabajadorDatosLaboralesBO objTrabajadorDatosLaboralesBO = DataEstatica.ObtenerObjeto<PK_TrabajadorDatosLaboralesBO, TrabajadorDatosLaboralesBO>(objPk_TrabajadorDatosLaboralesBO, ObjDrararaTokenBO);

            return objTrabajadorDatosLaboralesBO;
        }
        private static TrabajadorDatosLaboralesBO ArmarObtenerPrimero(PK_TrabajadorDatosLaboralesBO objPk_TrabajadorDatosLaboralesBO, DrararaTokenBO ObjDrararaTokenBO) 
        { 
            // The key parameter is overwritten with the key DataEstatica reports as first, and a
            // second call loads the object by that key. The last, next and previous lookups below
            // use the same two-step pattern.
            objPk_TrabajadorDatosLaboralesBO = DataEstatica.ObtenerPrimero<PK_TrabajadorDatosLaboralesBO, TrabajadorDatosLaboralesBO>(objPk_TrabajadorDatosLaboralesBO, ObjDrararaTokenBO);
            TrabajadorDatosLaboralesBO objTrabajadorDatosLaboralesBO = DataEstatica.ObtenerObjeto<PK_TrabajadorDatosLaboralesBO, TrabajadorDatosLaboralesBO>(objPk_TrabajadorDatosLaboralesBO, ObjDrararaTokenBO);
            
            return objTrabajadorDatosLaboralesBO;
        }
        private static TrabajadorDatosLaboralesBO ArmarObtenerUltimo(PK_TrabajadorDatosLaboralesBO objPk_TrabajadorDatosLaboralesBO, DrararaTokenBO ObjDrararaTokenBO) 
        { 
            objPk_TrabajadorDatosLaboralesBO = DataEstatica.ObtenerUltimo<PK_TrabajadorDatosLaboralesBO, TrabajadorDatosLaboralesBO>(objPk_TrabajadorDatosLaboralesBO, ObjDrararaTokenBO);
            TrabajadorDatosLaboralesBO objTrabajadorDatosLaboralesBO = DataEstatica.ObtenerObjeto<PK_TrabajadorDatosLaboralesBO, TrabajadorDatosLaboralesBO>(objPk_TrabajadorDatosLaboralesBO, ObjDrararaTokenBO);
            
            return objTrabajadorDatosLaboralesBO;
        }
        private static TrabajadorDatosLaboralesBO ArmarObtenerSiguiente(PK_TrabajadorDatosLaboralesBO objPk_TrabajadorDatosLaboralesBO, DrararaTokenBO ObjDrararaTokenBO) 
        { 
            objPk_TrabajadorDatosLaboralesBO = DataEstatica.ObtenerSiguiente<PK_TrabajadorDatosLaboralesBO, TrabajadorDatosLaboralesBO>(objPk_TrabajadorDatosLaboralesBO, ObjDrararaTokenBO);
            TrabajadorDatosLaboralesBO objTrabajadorDatosLaboralesBO = DataEstatica.ObtenerObjeto<PK_TrabajadorDatosLaboralesBO, TrabajadorDatosLaboralesBO>(objPk_TrabajadorDatosLaboralesBO, ObjDrararaTokenBO);
            
            return objTrabajadorDatosLaboralesBO;
        }
        private static TrabajadorDatosLaboralesBO ArmarObtenerAnterior(PK_TrabajadorDatosLaboralesBO objPk_TrabajadorDatosLaboralesBO, DrararaTokenBO ObjDrararaTokenBO) 
        { 
            objPk_TrabajadorDatosLaboralesBO = DataEstatica.ObtenerAnterior<PK_TrabajadorDatosLaboralesBO, TrabajadorDatosLaboralesBO>(objPk_TrabajadorDatosLaboralesBO, ObjDrararaTokenBO);
            TrabajadorDatosLaboralesBO objTrabajadorDatosLaboralesBO = DataEstatica.ObtenerObjeto<PK_TrabajadorDatosLaboralesBO, TrabajadorDatosLaboralesBO>(objPk_TrabajadorDatosLaboralesBO, ObjDrararaTokenBO);
            
            return objTrabajadorDatosLaboralesBO;
        }


        private static DataBaseBO ArmarActualizar(TrabajadorDatosLaboralesBO objTrabajadorDatosLaboralesBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // Labour data updates mirror the cargo header: Eliminado deletes by the key built from
            // Original, and any other Estado saves. No relation check, transaction scope or child
            // rows are involved.
            if (objTrabajadorDatosLaboralesBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_TrabajadorDatosLaboralesBO,TrabajadorDatosLaboralesBO>(new PK_TrabajadorDatosLaboralesBO(objTrabajadorDatosLaboralesBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<TrabajadorDatosLaboralesBO>(objTrabajadorDatosLaboralesBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }

            // On the delete path this is the empty instance created above.
            return objDataBaseBO;
        }


        private static ControlPolizaBO ArmarObtenerObjeto(PK_ControlPolizaBO objPk_ControlPolizaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ControlPolizaBO objControlPolizaBO = new ControlPolizaBO();

            objControlPolizaBO = DataEstatica.ObtenerObjeto<PK_ControlPolizaBO, ControlPolizaBO>(objPk_ControlPolizaBO, ObjDrararaTokenBO);
            // The row list is initialized before ObtenerListaDelObjeto fills it, and that call's
            // return value replaces the header reference.
            objControlPolizaBO.InicializarListaRenglones();
            objControlPolizaBO = DataEstatica.ObtenerListaDelObjeto<PK_ControlPolizaRenglonBO, ControlPolizaRenglonBO, PK_ControlPolizaBO, ControlPolizaBO>(objControlPolizaBO, ObjDrararaTokenBO);

            return objControlPolizaBO;	
        }

        private static ControlPolizaBO ArmarObtenerPrimero(PK_ControlPolizaBO objPk_ControlPolizaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ControlPolizaBO objControlPolizaBO = new ControlPolizaBO();

            objPk_ControlPolizaBO = DataEstatica.ObtenerPrimero<PK_ControlPolizaBO, ControlPolizaBO>(objPk_ControlPolizaBO, ObjDrararaTokenBO);
            // The header is loaded by the key returned from ObtenerPrimero, not by the key the
            // caller passed in.
            objControlPolizaBO = DataEstatica.ObtenerObjeto<PK_ControlPolizaBO, ControlPolizaBO>(objPk_ControlPolizaBO, ObjDrararaTokenBO);
            objControlPolizaBO.InicializarListaRenglones();
            objControlPolizaBO = DataEstatica.ObtenerListaDelObjeto<PK_ControlPolizaRenglonBO, ControlPolizaRenglonBO, PK_ControlPolizaBO, ControlPolizaBO>(objControlPolizaBO, ObjDrararaTokenBO);

            return objControlPolizaBO;	
        }

        private static ControlPolizaBO ArmarObtenerUltimo(PK_ControlPolizaBO objPk_ControlPolizaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ControlPolizaBO objControlPolizaBO = new ControlPolizaBO();

            objPk_ControlPolizaBO = DataEstatica.ObtenerUltimo<PK_ControlPolizaBO, ControlPolizaBO>(objPk_ControlPolizaBO, ObjDrararaTokenBO);
            objControlPolizaBO = DataEstatica.ObtenerObjeto<PK_ControlPolizaBO, ControlPolizaBO>(objPk_ControlPolizaBO, ObjDrararaTokenBO);
            objControlPolizaBO.InicializarListaRenglones();
            objControlPolizaBO = DataEstatica.ObtenerListaDelObjeto<PK_ControlPolizaRenglonBO, ControlPolizaRenglonBO, PK_ControlPolizaBO, ControlPolizaBO>(objControlPolizaBO, ObjDrararaTokenBO);
            
            return objControlPolizaBO;	
        }

        private static ControlPolizaBO ArmarObtenerSiguiente(PK_ControlPolizaBO objPk_ControlPolizaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ControlPolizaBO objControlPolizaBO = new ControlPolizaBO();

            objPk_ControlPolizaBO = DataEstatica.ObtenerSiguiente<PK_ControlPolizaBO, ControlPolizaBO>(objPk_ControlPolizaBO, ObjDrararaTokenBO);
            objControlPolizaBO = DataEstatica.ObtenerObjeto<PK_ControlPolizaBO, ControlPolizaBO>(objPk_ControlPolizaBO, ObjDrararaTokenBO);
            objControlPolizaBO.InicializarListaRenglones();
            // Only the next-record lookup catches DrararaDataNotFoundException from the row load.
            // In that case it returns the header with its freshly initialized, empty row list,
            // while the other ControlPoliza loaders do not catch that exception.
            try
            {
                objControlPolizaBO = DataEstatica.ObtenerListaDelObjeto<PK_ControlPolizaRenglonBO, ControlPolizaRenglonBO, PK_ControlPolizaBO, ControlPolizaBO>(objControlPolizaBO, ObjDrararaTokenBO);
            }
            catch (DrararaDataNotFoundException)
            {

            }
            return objControlPolizaBO;	
        }

        private static ControlPolizaBO ArmarObtenerAnterior(PK_ControlPolizaBO objPk_ControlPolizaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ControlPolizaBO objControlPolizaBO = new ControlPolizaBO();

            objPk_ControlPolizaBO = DataEstatica.ObtenerAnterior<PK_ControlPolizaBO, ControlPolizaBO>(objPk_ControlPolizaBO, ObjDrararaTokenBO);
            objControlPolizaBO = DataEstatica.ObtenerObjeto<PK_ControlPolizaBO, ControlPolizaBO>(objPk_ControlPolizaBO, ObjDrararaTokenBO);
            objControlPolizaBO.InicializarListaRenglones();
            // Unlike the next-record lookup, a not-found error while loading rows here is not
            // caught.
            objControlPolizaBO = DataEstatica.ObtenerListaDelObjeto<PK_ControlPolizaRenglonBO, ControlPolizaRenglonBO, PK_ControlPolizaBO, ControlPolizaBO>(objControlPolizaBO, ObjDrararaTokenBO);

            return objControlPolizaBO;	
        }


    }
 }
