namespace Drarara.Nomina.BusinessObjectRules
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;
    using System.Transactions;
    using Drarara.Nomina.BusinessObject;
    using Drarara.Nomina.Data;
    using Drarara.Exceptions.Business;
    using Drarara.Exceptions.Data;

    /// <summary>
    /// Clase estática que se usa para migrar aplicaciones que están hechas con profitPlus (sistema anterior a drarara).
    /// Permite llamar lógicas de negocio que ya habían sido programadas desde otras interfaces, sin embargo los objetos que 
    /// reciben y que retornan las funciones son de un tipo de objeto nuevo que contiene lo mínimo necesario para obtener en 
    /// la capa de datos la información que necesitan.
    /// </summary>
    public static partial class ProfitPlusBOR
    {
        #region tarifaislr

        #region Actualizar

        /// <summary>
        /// Método para armar los datos necesarios para guardar en base de datos un objeto tipo tarifaislrBO.
        /// </summary>
        /// <param name="objTarifaIslrBO">Los datos del Objeto son retornados mediante este parámetro.</param>
        /// <param name="ObjDrararaTokenBO">Token de sesión necesario para establecer conexión contra la base de datos.</param>
        /// <returns>Secuencia de código sql que se deben ejecutar para guardar en base de datos el objeto dado.</returns>
        private static DataBaseBO ArmarActualizar(TarifaIslrBO objTarifaIslrBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            //Creando la instancia de salida
            DataBaseBO retorno = new DataBaseBO();

            //Validar que la tarifa tenga llave primaria
            if (String.IsNullOrEmpty(objTarifaIslrBO.Pk_Co_Tar))
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código de la tarifa I.S.L.R. no puede ser guardado en blanco.", "SE30ISLR01"), 0x456);
            }
            //Validar que la tarifa tenga por lo menos 1 renglon de datos
            if (objTarifaIslrBO.NumeroDeHijos() == 0 && objTarifaIslrBO.Estado == GeneralBO.Estado.Modificado)
            {
                // An empty set of rows is rejected only when the state is Modificado. A table in
                // the Eliminado state may have zero rows.
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("No se puede salvar una tarifa I.S.L.R. sin renglones", "SE30ISLR02"), 0x456);
            }
            //Validar que el renglon no tenga datos de los que se guardan en los renglones
            ValidarRangoRenglones(objTarifaIslrBO);
            //Borrar
            if (objTarifaIslrBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // For a deleted rate table, its rows are marked as eliminated here, before the
                // transaction starts. The eliminated-rows loop below then removes them from the
                // database before the parent row.
                objTarifaIslrBO.Eliminar_TodosRenglones();
            }

            //Comienzo de la transacción
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                #region Tarifa_IslrBO
                //Actualizar(Se evalúa el estado de objeto sólo para actualizarlo)
                if (objTarifaIslrBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    try
                    {
                        // A missing-primary-key error from the data layer is turned into a
                        // business message about a duplicate code or type.
                        DataEstatica.Salvar<TarifaIslrBO>(objTarifaIslrBO, ObjDrararaTokenBO, ref retorno, true);
                    }
                    catch (DrararaDataMissingPrimaryKeyException)
                    {
                        throw new DrararaConstraintException("ProfitPlusBOR", "ArmarActualizar", "No se puede actualizar el registro ya que existe un registro con el mismo código ó con el mismo tipo.\n\n", 1110);
                    }
                    catch { throw; }
                }
                #endregion
                #region Renglones
                // Para el caso de que se actualice la llave primaria de la tarifa
                // se debe actualizar la LLAVE FORÁNEA de la tabla tarifaisrl_reng,
                // a la tarifaislr le llega el nuevo codigo pero en el objeto original
                // es donde estan todos los renglones y es por ello que primero se 
                // obtienen los renglones del objeto tarifaislr.Original
                PK_TarifaIslrBO objPkTarifaAlmacenada = new PK_TarifaIslrBO(objTarifaIslrBO);
                // This starts as an object holding only the key. It gets its stored rows only when
                // the rate table is persistent, so a new table has no stored rows to match
                // eliminated rows against.
                TarifaIslrBO objtarifaalmacenada = new TarifaIslrBO(objPkTarifaAlmacenada);
                // Only a persistent rate table has rows in the database to load.
                if (objTarifaIslrBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
                {
                    objtarifaalmacenada = DataEstatica.ObtenerListaDelObjeto<PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO, PK_TarifaIslrBO, TarifaIslrBO>(objtarifaalmacenada, ObjDrararaTokenBO);
                }
                // Se hace el la actualizacion de los renglones de tarifa
                for (int i = 0; i < objTarifaIslrBO.NumeroDeHijos(); i++)
                {
                    TarifaIslrRenglonBO renglon = objTarifaIslrBO.ObtenerRenglon(i);
                    if (renglon.TipoObjeto == GeneralBO.TipoObjeto.Viejo && renglon.Estado == GeneralBO.Estado.Modificado)
                    {
                        // A modified persistent row gets the parent's current code as its original
                        // key. If the table's code was changed, the row then keeps its link to the
                        // renamed table rather than to the old code.
                        renglon.Original.Pk_Co_Tar = objTarifaIslrBO.Pk_Co_Tar;
                    }
                }
                // Se borran los renglones que fueron eliminados en la aplicacion
                for (int i = 0; i < objTarifaIslrBO.NumeroDeHijosEliminados(); i++)
                {
                    TarifaIslrRenglonBO elimrenglon = objTarifaIslrBO.ObtenerRenglonEliminado(i);
                    if (elimrenglon.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
                    {
                        // se obtiene el renglon de la tarifa
                        TarifaIslrRenglonBO ren = objtarifaalmacenada.ObtenerRenglon(elimrenglon.Original.Pk_Reng_Num - 1);
                        // se sustituye por el renglon para luego eliminarlo el cuaal tendra todas las lves primarias completas
                        elimrenglon.Original = (TarifaIslrRenglonBO)ren.Clone();
                        // Clone() may not carry the key field over, so the stored row's rate code
                        // is set again. This way the delete has the full primary key.
                        elimrenglon.Original.Pk_Co_Tar = ren.Pk_Co_Tar;
                        Actualizar<TarifaIslrRenglonBO, DataBaseBO>(elimrenglon, ObjDrararaTokenBO);
                        // Necesario este procedimiento pues la vista contable no se actualiza inmediatamente
                        // de acuerdo al número de renglon
                        int renglonValido = elimrenglon.Original.Pk_Reng_Num;
                        // After a delete, this updates the rows that now take the freed row
                        // number. It runs inside the loop so that each later deletion sees the
                        // renumbered sequence.
                        ObtenerRenglonQueOcupa<PK_TarifaIslrBO, TarifaIslrBO, PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO>(renglonValido, objTarifaIslrBO, ObjDrararaTokenBO);
                    }
                }
                // Para que se ejecuten primero los borrados y se ajusten los renglones
                // ya que la secuencia se obtiene de una vista.
                // Se ejecutan los cambios los renglones que estan relacionados a las tablas contables
                int i1 = objTarifaIslrBO.NumeroDeHijos();
                // Modified persistent rows are saved from last to first, after every deletion has
                // run. The deletions must come first because the row sequence comes from a view
                // and the deletions shift it. Rows already flagged Actualizado are skipped, so a
                // row renumbered during a deletion is not saved a second time.
                while (--i1 >= 0)
                {
                    TarifaIslrRenglonBO renglon = objTarifaIslrBO.ObtenerRenglon(i1);
                    // A row added in this session is Nuevo, so this pass skips it. Those
                    // rows are inserted by the next loop, after the updates.
                    if (renglon.TipoObjeto == GeneralBO.TipoObjeto.Viejo && renglon.Estado == GeneralBO.Estado.Modificado && !renglon.Actualizado)
                    {
                        Actualizar<TarifaIslrRenglonBO, DataBaseBO>(renglon, ObjDrararaTokenBO);
                    }
                }
                // Se actualizan los renglones que no son persistentes
                for (int i = 0; i < objTarifaIslrBO.NumeroDeHijos(); i++)
                {
                    TarifaIslrRenglonBO renglon = objTarifaIslrBO.ObtenerRenglon(i);
                    // New rows are inserted last, once the deletions and updates have settled the
                    // row numbering.
                    if (renglon.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && renglon.Estado == GeneralBO.Estado.Modificado)
                    {
                        Actualizar<TarifaIslrRenglonBO, DataBaseBO>(renglon, ObjDrararaTokenBO);
                    }
                }
                #endregion
                //Borrar
                if (objTarifaIslrBO.Estado == GeneralBO.Estado.Eliminado)
                {
                    // The header row is deleted last, after its rows. It uses the key of the
                    // original object, so it still matches the stored code even if the code was
                    // edited.
                    DataEstatica.Borrar<PK_TarifaIslrBO, TarifaIslrBO>(new PK_TarifaIslrBO(objTarifaIslrBO.Original), ObjDrararaTokenBO);
                }
                // If an exception is thrown before Complete, the scope disposes without
                // committing. That rolls back the header and every row change made above.
                ts.Complete();
            }
            return retorno;
        }

        #endregion

        #endregion

        #region ResumenRequisicionPersonalRenglon

        /// <summary>
        /// Método para armar los datos necesarios para guardar en base de datos un objeto tipo ResumenRequisicionPersonalRenglonBO.
        /// </summary>
        /// <param name="objResumenRequisicionPersonalRenglonBO">Los datos del Objeto son retornados mediante este parámetro.</param>
        /// <param name="ObjDrararaTokenBO">Token de sesión necesario para establecer conexión contra la base de datos.</param>
        /// <returns>Secuencia de código sql que se deben ejecutar para guardar en base de datos el objeto dado.</returns>
        private static DataBaseBO ArmarActualizar(ResumenRequisicionPersonalRenglonBO objResumenRequisicionPersonalRenglonBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            //Creando la instancia de salida
            DataBaseBO retorno = new DataBaseBO();

            if (objResumenRequisicionPersonalRenglonBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_ResumenRequisicionPersonalRenglonBO, ResumenRequisicionPersonalRenglonBO>(new PK_ResumenRequisicionPersonalRenglonBO(objResumenRequisicionPersonalRenglonBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<ResumenRequisicionPersonalRenglonBO>(objResumenRequisicionPersonalRenglonBO, ObjDrararaTokenBO, ref retorno, false);
            }
            // This marks the row as processed, whether it was deleted or saved. The tax-table save
            // loop checks Actualizado to skip such rows, so this flag looks like the same guard
            // for this row type.
            objResumenRequisicionPersonalRenglonBO.Actualizado = true;
            return retorno;
        }

        #endregion

        #region DotacionRenglon

        /// <summary>
        /// Método para armar los datos necesarios para guardar en base de datos un objeto tipo DotacionRenglonBO.
        /// </summary>
        /// <param name="objDotacionRenglon">Los datos del Objeto son retornados mediante este parámetro.</param>
        /// <param name="ObjDrararaTokenBO">Token de sesión necesario para establecer conexión contra la base de datos.</param>
        /// <returns>Secuencia de código sql que se deben ejecutar para guardar en base de datos el objeto dado.</returns>
        private static DataBaseBO ArmarActualizar(DotacionRenglonBO objDotacionRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            //Creando la instancia de salida
            DataBaseBO retorno = new DataBaseBO();

            if (objDotacionRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_DotacionRenglonBO, DotacionRenglonBO>(new PK_DotacionRenglonBO(objDotacionRenglon.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<DotacionRenglonBO>(objDotacionRenglon, ObjDrararaTokenBO, ref retorno, false);
            }
            // This marks the row as processed so that a later pass over the same object does not
            // save it again.
            objDotacionRenglon.Actualizado = true;
            return retorno;
        }

        #endregion

        #region Recibos Gen Pdf y html

        /// <summary>
        /// Método para armar los datos necesarios para obtener un objeto de tipo ReciboPdfGenBO.
        /// </summary>
        /// <param name="objPk_ReciboPdfGenBO">Los datos de la llave primaria del Objeto.</param>
        /// <param name="ObjDrararaTokenBO">Token de sesión necesario para establecer conexión contra la base de datos.</param>
        /// <returns>Objeto con los datos correspondientes a la llave primaria suministrada.</returns>
        private static ReciboPdfGenBO ArmarObtenerObjeto(PK_ReciboPdfGenBO objPk_ReciboPdfGenBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            //Creando el retorno
            ReciboPdfGenBO retorno = new ReciboPdfGenBO();
            //Obteniendo información de la base de datos
            retorno = DataEstatica.ObtenerObjeto<PK_ReciboPdfGenBO, ReciboPdfGenBO>(objPk_ReciboPdfGenBO, ObjDrararaTokenBO);
            //Retornando el objeto.
            return retorno;
        }

        /// <summary>
        /// Método para armar los datos necesarios para obtener el primer Objeto de tipo tipo ReciboPdfGenBO.
        /// </summary>
        /// <param name="objPk_ReciboPdfGenBO">Los datos de la llave primaria del Objeto.</param>
        /// <param name="ObjDrararaTokenBO">Token de sesión necesario para establecer conexión contra la base de datos.</param>
        /// <returns>Objeto con los datos correspondientes a la llave primaria suministrada como primero de la tabla.</returns>
        private static ReciboPdfGenBO ArmarObtenerPrimero(PK_ReciboPdfGenBO objPk_ReciboPdfGenBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ReciboPdfGenBO retorno = new ReciboPdfGenBO();
            // The key argument is replaced by the key of the first record. The full object is then
            // loaded with that key.
            objPk_ReciboPdfGenBO = DataEstatica.ObtenerPrimero<PK_ReciboPdfGenBO, ReciboPdfGenBO>(objPk_ReciboPdfGenBO, ObjDrararaTokenBO);
            retorno = DataEstatica.ObtenerObjeto<PK_ReciboPdfGenBO, ReciboPdfGenBO>(objPk_ReciboPdfGenBO, ObjDrararaTokenBO);
            return retorno;
        }

        /// <summary>
        /// Método para armar los datos necesarios para obtener el ultimo Objeto de tipo tipo ReciboPdfGenBO.
        /// </summary>
        /// <param name="objPk_ReciboPdfGenBO">Los datos de la llave primaria del Objeto.</param>
        /// <param name="ObjDrararaTokenBO">Token de sesión necesario para establecer conexión contra la base de datos.</param>
        /// <returns>Objeto con los datos correspondientes a la llave primaria suministrada como último de la tabla.</returns>
        private static ReciboPdfGenBO ArmarObtenerUltimo(PK_ReciboPdfGenBO objPk_ReciboPdfGenBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ReciboPdfGenBO retorno = new ReciboPdfGenBO();
            // The key is replaced by the key of the last record before the object is loaded.
            objPk_ReciboPdfGenBO = DataEstatica.ObtenerUltimo<PK_ReciboPdfGenBO, ReciboPdfGenBO>(objPk_ReciboPdfGenBO, ObjDrararaTokenBO);
            retorno = DataEstatica.ObtenerObjeto<PK_ReciboPdfGenBO, ReciboPdfGenBO>(objPk_ReciboPdfGenBO, ObjDrararaTokenBO);
            return retorno;
        }

        /// <summary>
        /// Método para armar los datos necesarios para obtener el siguiente Objeto en la base de datos de tipo ReciboPdfGenBO.
        /// </summary>
        /// <param name="objPk_ReciboPdfGenBO">Los datos de la llave primaria del Objeto.</param>
        /// <param name="ObjDrararaTokenBO">Token de sesión necesario para establecer conexión contra la base de datos.</param>
        /// <returns>Objeto con los datos correspondientes al siguiente de la llave primaria suministrada.</returns>
        private static ReciboPdfGenBO ArmarObtenerSiguiente(PK_ReciboPdfGenBO objPk_ReciboPdfGenBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ReciboPdfGenBO retorno = new ReciboPdfGenBO();
            // The key is replaced by the key of the record after the given one, and the object is
            // loaded with it.
            objPk_ReciboPdfGenBO = DataEstatica.ObtenerSiguiente<PK_ReciboPdfGenBO, ReciboPdfGenBO>(objPk_ReciboPdfGenBO, ObjDrararaTokenBO);
            retorno = DataEstatica.ObtenerObjeto<PK_ReciboPdfGenBO, ReciboPdfGenBO>(objPk_ReciboPdfGenBO, ObjDrararaTokenBO);
            return retorno;
        }

        /// <summary>
        /// Método para armar los datos necesarios para obtener el anterior Objeto en la base de datos de tipo ReciboPdfGenBO.
        /// </summary>
        /// <param name="objPk_ReciboPdfGenBO">Los datos de la llave primaria del Objeto.</param>
        /// <param name="ObjDrararaTokenBO">Token de sesión necesario para establecer conexión contra la base de datos.</param>
        /// <returns>Objeto con los datos correspondientes al anterior de la llave primaria suministrada.</returns>
        private static ReciboPdfGenBO ArmarObtenerAnterior(PK_ReciboPdfGenBO objPk_ReciboPdfGenBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ReciboPdfGenBO retorno = new ReciboPdfGenBO();
            // The key is replaced by the key of the record before the given one, and the object is
            // loaded with it.
            objPk_ReciboPdfGenBO = DataEstatica.ObtenerAnterior<PK_ReciboPdfGenBO, ReciboPdfGenBO>(objPk_ReciboPdfGenBO, ObjDrararaTokenBO);
            retorno = DataEstatica.ObtenerObjeto<PK_ReciboPdfGenBO, ReciboPdfGenBO>(objPk_ReciboPdfGenBO, ObjDrararaTokenBO);
            return retorno;
        }

        /// <summary>
        /// Método para armar los datos necesarios para guardar en base de datos un objeto tipo ReciboPdfGenBO.
        /// </summary>
        /// <param name="objReciboPdfGenBO">Los datos del Objeto son retornados mediante este parámetro.</param>
        /// <param name="ObjDrararaTokenBO">Token de sesión necesario para establecer conexión contra la base de datos.</param>
        /// <returns>Secuencia de código sql que se deben ejecutar para guardar en base de datos el objeto dado.</returns>
        private static DataBaseBO ArmarActualizar(ReciboPdfGenBO objReciboPdfGenBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            //Creando la instancia de salida
            DataBaseBO retorno = new DataBaseBO();

            if (objReciboPdfGenBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_ReciboPdfGenBO, ReciboPdfGenBO>(new PK_ReciboPdfGenBO(objReciboPdfGenBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<ReciboPdfGenBO>(objReciboPdfGenBO, ObjDrararaTokenBO, ref retorno, true);
            }
            return retorno;
        }

        /// <summary>
        /// Obtener la lista de recibos de la base de datos para la generación indicada.
        /// </summary>
        /// <param name="co_recibo_pdf">Código de la generación de recibos.</param>
        /// <param name="drararaTokenBO">Token de información necesario para conectarse a la base de datos.</param>
        /// <returns>Lista de los recibos convertidos a xml.</returns>
        public static List<string> ObtenerRecibos(string co_recibo_pdf, DrararaTokenBO drararaTokenBO)
        {
            SqlConnection connection = DataEstatica.ObtenerSqlConnection(drararaTokenBO);
            List<ReciboBO> retorno = new List<ReciboBO>();

            SqlCommand cmd = new SqlCommand
            {
                CommandText = "pObtenerRecibosGen",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            // The generation code is sent as varchar(17). A longer value is truncated to that size
            // by ADO.NET.
            cmd.Parameters.Add("@sco_recibo_pdf", SqlDbType.VarChar, 17).Value = co_recibo_pdf;

            connection.Open();
            SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            using (dr)
            {
                while (dr.Read())
                {
                    try
                    {
                        PK_ReciboBO pk = new PK_ReciboBO();
                        // Each result row only supplies a receipt key. The full receipt is then
                        // loaded through a separate query, so a generation with N receipts makes N
                        // extra calls while this reader stays open.
                        DataEstatica.ArmarObjetoFromDr<PK_ReciboBO>(pk, dr, true, drararaTokenBO);
                        retorno.Add(DataEstatica.ObtenerObjeto<PK_ReciboBO, ReciboBO>(pk, drararaTokenBO));
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }

            connection.Close();
            // Each receipt is turned into XML only after the reader and the connection are closed.
            // A generation with no rows returns an empty list.
            return retorno.Select(a => a.ConvertirAXml()).ToList();
        }

        public static void GuardarLog(string co_recibo_pdf, int recib_num, bool generado, string generadoerror, bool enviado, string enviadoerror, string correo, string ruta, DrararaTokenBO drararaTokenBO)
        {
            SqlConnection connection = DataEstatica.ObtenerSqlConnection(drararaTokenBO);

            SqlCommand cmd = new SqlCommand
            {
                CommandText = "pInsertarLogReciboGen",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            // Char and VarChar parameters declared with no size take their length from the value
            // passed in.
            cmd.Parameters.Add("@sco_recibo_pdf", SqlDbType.Char).Value = co_recibo_pdf;
            cmd.Parameters.Add("@iReci_Num", SqlDbType.Int).Value = recib_num;
            cmd.Parameters.Add("@bgenerado", SqlDbType.Bit).Value = generado;
            cmd.Parameters.Add("@sgeneradoerror", SqlDbType.VarChar).Value = generadoerror;
            cmd.Parameters.Add("@benviado", SqlDbType.Bit).Value = enviado;
            cmd.Parameters.Add("@senviadoerror", SqlDbType.VarChar).Value = enviadoerror;
            cmd.Parameters.Add("@scorreo", SqlDbType.VarChar).Value = correo;
            cmd.Parameters.Add("@sruta", SqlDbType.VarChar).Value = ruta;

            connection.Open();
            cmd.ExecuteNonQuery();

            connection.Close();
        }

        #endregion

        #region PrestamoDetallado

        /// <summary>
        /// Método para armar los datos necesarios para obtener un objeto de tipo PrestamoDetalladoBO.
        /// </summary>
        /// <param name="objPk_PrestamoDetallado">Los datos de la llave primaria del Objeto.</param>
        /// <param name="ObjDrararaTokenBO">Token de sesión necesario para establecer conexión contra la base de datos.</param>
        /// <returns>Objeto con los datos correspondientes a la llave primaria suministrada.</returns>
        private static PrestamoDetalladoBO ArmarObtenerObjeto(PK_PrestamoDetalladoBO objPk_PrestamoDetallado, DrararaTokenBO ObjDrararaTokenBO)
        {
            //Obteniendo información de la base de datos
            PrestamoDetalladoBO retorno = DataEstatica.ObtenerObjeto<PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(objPk_PrestamoDetallado, ObjDrararaTokenBO);
            ((PrestamoDetalladoBO)retorno).InicializarListaRenglones();

            #region Recuperar RENGLONES del detalle del Prestamo
            PrestamoDetalladoBO objAux = null;
            try
            {
                // Failing to load the loan rows is logged and does not abort the call. In that
                // case the loan is returned with the empty row list set up above.
                objAux = DataEstatica.ObtenerListaDelObjeto<PK_PrestamoDetalladoRenglonBO, PrestamoDetalladoRenglonBO, PK_PrestamoDetalladoBO, PrestamoDetalladoBO>(retorno, ObjDrararaTokenBO);
            }
            catch
            {
                Drarara.Nomina.Logger.Mensaje.Guardar("Error Obteniendo la lista de renglones en prestamo detallado", "ErrorBOR", 101, Logger.Configuracion.TipoMensaje.Error);
            }
            // The loaded object replaces the result only when the row query returned one.
            // Otherwise the header without rows is kept.
            if (!(Object.Equals(objAux, null)))
                retorno = objAux;
            #endregion
            //Retornando el objeto.
            return retorno;
        }

        #endregion
    }
}
