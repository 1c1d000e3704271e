namespace Drarara.Nomina.BusinessObjectRules
{
    using System;
    using System.Data;
    using System.Transactions;
    using Drarara.Nomina.BusinessObject;
    using Drarara.Nomina.Data;
    using Drarara.Exceptions.Business;
    using Drarara.Exceptions.Data;

    /// <summary>
    /// Profit Plus BOR.
    /// </summary>
    public static partial class ProfitPlusBOR
    {
        /// <summary>
        /// Este query realiza el armar actualizar
        /// </summary>
        /// <param name="objTransferirAlAdminBO">Entidad a guardar</param>
        /// <param name="ObjDrararaTokenBO">Token para la seguridad.</param>
        /// <returns>Retorna DataBase de tipo Procedimiento</returns>
        private static DataBaseProcBO ArmarActualizar(TransferirAlAdminBO objTransferirAlAdminBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Each of the six handover slots follows the same rule: if the slot has an id it must
            // also have a non-zero count. An empty id with count zero passes. Slots 1 to 5 count
            // cheques and slot 6 counts transfers, as the messages say.
            if (!string.IsNullOrEmpty(objTransferirAlAdminBO.ConseId01) && objTransferirAlAdminBO.ConseNu01 == 0)
            {
                throw new Exception("Debe indicar la cantidad de cheques a generar en el número 1.");
            }

            if (!string.IsNullOrEmpty(objTransferirAlAdminBO.ConseId02) && objTransferirAlAdminBO.ConseNu02 == 0)
            {
                throw new Exception("Debe indicar la cantidad de cheques a generar en el número 2.");
            }

            if (!string.IsNullOrEmpty(objTransferirAlAdminBO.ConseId03) && objTransferirAlAdminBO.ConseNu03 == 0)
            {
                throw new Exception("Debe indicar la cantidad de cheques a generar en el número 3.");
            }

            if (!string.IsNullOrEmpty(objTransferirAlAdminBO.ConseId04) && objTransferirAlAdminBO.ConseNu04 == 0)
            {
                throw new Exception("Debe indicar la cantidad de cheques a generar en el número 4.");
            }

            if (!string.IsNullOrEmpty(objTransferirAlAdminBO.ConseId05) && objTransferirAlAdminBO.ConseNu05 == 0)
            {
                throw new Exception("Debe indicar la cantidad de cheques a generar en el número 5.");
            }

            if (!string.IsNullOrEmpty(objTransferirAlAdminBO.ConseId06) && objTransferirAlAdminBO.ConseNu06 == 0)
            {
                throw new Exception("Debe indicar la cantidad de transferencias a generar en el número 6.");
            }
 
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // A record in state Eliminado is treated here as one to delete, using the key taken
            // from Original rather than the current values. Every other state goes to the
            // numbering and save path.
            if (objTransferirAlAdminBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_TransferirAlAdminBO, TransferirAlAdminBO>(new PK_TransferirAlAdminBO(objTransferirAlAdminBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                //Bandera validar inserción automática
                bool bandera = objTransferirAlAdminBO.Pk_Inte_Num == 0;

                //Pre-busqueda del próximo consecutivo
                while (objTransferirAlAdminBO.Pk_Inte_Num == 0)
                {
                    //Codigo para transaccion
                    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.RequiresNew, new TimeSpan(1, 50, 0)))
                    {
                        // Each pass runs in its own new transaction (RequiresNew), so a number
                        // taken here is committed even if an outer transaction later rolls back.
                        // The loop repeats until Pk_Inte_Num is non-zero, so it keeps asking for
                        // numbers as long as each one it gets is already stored.
                        objTransferirAlAdminBO = DataEstatica.ObtenerProximoConsecutivoProc<TransferirAlAdminBO>(objTransferirAlAdminBO, ObjDrararaTokenBO);
                        try
                        {
                            TransferirAlAdminBO objExistente = new TransferirAlAdminBO();
                            // This lookup only checks for an existing record under the candidate
                            // key; its result is not used. If it returns normally the key is
                            // taken, and the reset below forces another pass of the loop.
                            DataEstatica.ObtenerObjeto<PK_TransferirAlAdminBO, TransferirAlAdminBO>(objTransferirAlAdminBO.ObtenerPk(), ObjDrararaTokenBO);

                            //El consecutivo ya existe, hay que resetear para buscar uno que no este en uso
                            objTransferirAlAdminBO.Pk_Inte_Num = 0;
                        }
                        catch (DrararaDataNotFoundException)
                        {
                            // Reaching this catch means the candidate key is free, so the record
                            // is saved right away inside the same new transaction. That takes the
                            // number before another session can claim it.
                            DataEstatica.Salvar<TransferirAlAdminBO>(objTransferirAlAdminBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                        }
                        // Complete runs on both paths, so a pass that only found a used number
                        // still commits the step that fetched the next consecutive.
                        ts.Complete();
                    }
                }

                //Verifica si se debe guardar el registro existente
                if (!bandera)
                {
                    // Records that came in with a number skipped the loop and are saved here.
                    // Records numbered by the loop were already saved inside it, so this call is
                    // skipped for them to avoid saving twice.
                    DataEstatica.Salvar<TransferirAlAdminBO>(objTransferirAlAdminBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                }
            }

            // Pk_Objeto carries the number given to the record, which the loop may have assigned,
            // so callers can read the new key. On the delete path it holds the number the record
            // already had.
            DataBaseProcBO objDataBaseProc = new DataBaseProcBO() { ObjDataBaseBO = objDataBaseBO, Pk_Objeto = objTransferirAlAdminBO.Pk_Inte_Num };
            return objDataBaseProc;
        }

        #region TrabajadorXCursoBO

        /// <summary>
        /// Este metodo realiza el ObtenerObjeto
        /// </summary>
        /// <param name="objPK_TrabajadorXCursoBO">PK para el ObtenerObjeto</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>TrabajadorXCursoBO obtenido</returns>
        private static TrabajadorXCursoBO ArmarObtenerObjeto(PK_TrabajadorXCursoBO objPK_TrabajadorXCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The line list is started empty before the lines are loaded. ObtenerListaDelObjeto
            // returns the parent with its lines filled in, and that object replaces the one built
            // here.
            TrabajadorXCursoBO objTrabajadorXCursoBO = new TrabajadorXCursoBO(objPK_TrabajadorXCursoBO);

            #region "Armar lista de Renglón RenglonesTrabajadorXCursoBO"
            objTrabajadorXCursoBO.InicializarListaRenglones();
            objTrabajadorXCursoBO = DataEstatica.ObtenerListaDelObjeto<PK_TrabajadorXCursoRenglonBO, TrabajadorXCursoRenglonBO, PK_TrabajadorXCursoBO, TrabajadorXCursoBO>(objTrabajadorXCursoBO, ObjDrararaTokenBO);
            #endregion "Armar lista de Renglón RenglonesTrabajadorXCursoBO"

            return objTrabajadorXCursoBO;
        }

        /// <summary>
        /// Este metodo realiza el ObtenerPrimero
        /// </summary>
        /// <param name="objPK_TrabajadorXCursoBO">PK para el ObtenerPrimero</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>TrabajadorXCursoBO obtenido</returns>
        private static TrabajadorXCursoBO ArmarObtenerPrimero(PK_TrabajadorXCursoBO objPK_TrabajadorXCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Asking for the first, last, next or previous course plan always throws. Only loading
            // by key works for this entity.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Este metodo realiza el ObtenerUltimo
        /// </summary>
        /// <param name="objPK_TrabajadorXCursoBO">PK para el ObtenerUltimo</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>TrabajadorXCursoBO obtenido</returns>
        private static TrabajadorXCursoBO ArmarObtenerUltimo(PK_TrabajadorXCursoBO objPK_TrabajadorXCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Este metodo realiza el ObtenerSiguiente
        /// </summary>
        /// <param name="objPK_TrabajadorXCursoBO">PK para el ObtenerSiguiente</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>TrabajadorXCursoBO obtenido</returns>
        private static TrabajadorXCursoBO ArmarObtenerSiguiente(PK_TrabajadorXCursoBO objPK_TrabajadorXCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Este metodo realiza el ObtenerAnterior
        /// </summary>
        /// <param name="objPK_TrabajadorXCursoBO">PK para el ObtenerAnterior</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>TrabajadorXCursoBO obtenido</returns>
        private static TrabajadorXCursoBO ArmarObtenerAnterior(PK_TrabajadorXCursoBO objPK_TrabajadorXCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Este query realiza el armar actualizar
        /// </summary>
        /// <param name="objTrabajadorXCursoBO">Entidad a guardar</param>
        /// <param name="ObjDrararaTokenBO">Token para la seguridad.</param>
        /// <returns>Retorna DataBaseBO</returns>
        private static DataBaseBO ArmarActualizar(TrabajadorXCursoBO objTrabajadorXCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // Validacion de campos claves para guardar variables de tipo Objetos BO referenciados por ejemplo, Vendedor, Cliente, Relacion, etc...
            if (string.IsNullOrEmpty(objTrabajadorXCursoBO.Pk_Co_PlanifCurso))
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código de la planificacion no puede ser guardado en blanco.", "SE30ISLR01"), 1110);
            }

            // When the parent is in state Eliminado, nothing is written at all and an empty
            // DataBaseBO is returned. Unlike the other entities, this path does not delete the
            // parent record.
            if (objTrabajadorXCursoBO.Estado != GeneralBO.Estado.Eliminado)
            {
                // All of the parent and line changes run under one Required scope, so they join a
                // transaction the caller already has, or start one if there is none. If any step
                // throws, Complete is never reached and none of the changes are committed.
                using (TransactionScope objTransactionScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    // The parent is saved only when its state is Modificado. Other states that are
                    // not Eliminado still go through the line loops below without saving the
                    // parent.
                    if (objTrabajadorXCursoBO.Estado.Equals(GeneralBO.Estado.Modificado))
                    {
                        DataEstatica.Salvar<TrabajadorXCursoBO>(objTrabajadorXCursoBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                    }

                    //// Se procede a verificar si existen eliminados para actualizarlo
                    for (int i = 0; i < objTrabajadorXCursoBO.NumeroDeHijosEliminados(); i++)
                    {
                        TrabajadorXCursoRenglonBO objTrabajadorXCursoRenglonBO = objTrabajadorXCursoBO.ObtenerRenglonEliminado(i);

                        // Actualizar - el proveedor del TrabajadorXCurso se encarga de saber que tipo de operacion se le aplica a el renglón eliminado
                        Actualizar<TrabajadorXCursoRenglonBO, DataBaseBO>(objTrabajadorXCursoRenglonBO, ObjDrararaTokenBO);

                        // Se pregunta por los hijos que me ocupan de este padre
                        ObtenerRenglonQueOcupa<PK_TrabajadorXCursoBO, TrabajadorXCursoBO, PK_TrabajadorXCursoRenglonBO, TrabajadorXCursoRenglonBO>(objTrabajadorXCursoRenglonBO.Original.Pk_Reng_Num, objTrabajadorXCursoBO, ObjDrararaTokenBO);
                    }

                    //// Se procede a guardar el renglon de tipo update 
                    for (int i = objTrabajadorXCursoBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        TrabajadorXCursoRenglonBO objTrabajadorXCursoRenglonBO = objTrabajadorXCursoBO.ObtenerRenglon(i);
                        if ((objTrabajadorXCursoRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo) &&
                            (objTrabajadorXCursoRenglonBO.Estado == GeneralBO.Estado.Modificado) && (!objTrabajadorXCursoRenglonBO.Actualizado))
                        {
                            // Actualizar - el proveedor del TrabajadorXCurso se encarga de saber que tipo de operacion se le aplica a este renglón
                            Actualizar<TrabajadorXCursoRenglonBO, DataBaseBO>(objTrabajadorXCursoRenglonBO, ObjDrararaTokenBO);
                        }
                    }

                    //// Se procede a guardar el renglon de tipo insert 
                    for (int i = objTrabajadorXCursoBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        TrabajadorXCursoRenglonBO objTrabajadorXCursoRenglonBO = objTrabajadorXCursoBO.ObtenerRenglon(i);
                        if ((objTrabajadorXCursoRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo) &&
                            (objTrabajadorXCursoRenglonBO.Estado == GeneralBO.Estado.Modificado))
                        {
                            // Actualizar - el proveedor del TrabajadorXCurso se encarga de saber que tipo de operacion se le aplica a este renglón
                            Actualizar<TrabajadorXCursoRenglonBO, DataBaseBO>(objTrabajadorXCursoRenglonBO, ObjDrararaTokenBO);
                        }
                    }

                    objTransactionScope.Complete();
                }
            }

            return objDataBaseBO;
        }

        #endregion TrabajadorXCursoBO

        #region PolizaFamiliarRenglon

        /// <summary>
        /// Este query realiza el armar actualizar para PolizaFamiliarRenglon
        /// </summary>
        /// <param name="objPolizaFamiliarRenglon">Entidad a guardar</param>
        /// <param name="ObjDrararaTokenBO">Token para la seguridad.</param>
        /// <returns>Retorna DataBaseBO</returns>
        private static DataBaseBO ArmarActualizar(PolizaFamiliarRenglonBO objPolizaFamiliarRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            if (objPolizaFamiliarRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_PolizaFamiliarRenglonBO, PolizaFamiliarRenglonBO>(new PK_PolizaFamiliarRenglonBO(objPolizaFamiliarRenglon.Original), ObjDrararaTokenBO);
            }
            else
            {
                // The last argument is false here, unlike the top-level entities that pass true.
                DataEstatica.Salvar<PolizaFamiliarRenglonBO>(objPolizaFamiliarRenglon, ObjDrararaTokenBO, ref objDataBaseBO, false);
            }

            // The line is marked Actualizado after either a delete or a save. This lets a parent's
            // save loop skip lines already handled.
            objPolizaFamiliarRenglon.Actualizado = true;
            return objDataBaseBO;
        }

        #endregion PolizaFamiliarRenglon

        #region GenBeneficioSocialRenglones

        /// <summary>
        /// Este metodo realiza el ArmarActualizar
        /// </summary>
        /// <param name="objGenBeneficioSocialRenglones">Entidad a guardar</param>
        /// <param name="ObjDrararaTokenBO">Token para la seguridad.</param>
        /// <returns>Retorna DataBase de tipo Procedimiento</returns>
        private static DataBaseProcBO ArmarActualizar(GenBeneficioSocialRenglonesBO objGenBeneficioSocialRenglones, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objGenBeneficioSocialRenglones.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_GenBeneficioSocialRenglonesBO, GenBeneficioSocialRenglonesBO>(new PK_GenBeneficioSocialRenglonesBO(objGenBeneficioSocialRenglones.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<GenBeneficioSocialRenglonesBO>(objGenBeneficioSocialRenglones, ObjDrararaTokenBO, ref objDataBaseBO, false);
            }

            objGenBeneficioSocialRenglones.Actualizado = true;
            // This result has no Pk_Objeto set, because these lines are never numbered here.
            DataBaseProcBO objDataBaseProc = new DataBaseProcBO() { ObjDataBaseBO = objDataBaseBO };
            return objDataBaseProc;
        }

        #endregion GenBeneficioSocialRenglones

        #region Feriado

        /// <summary>
        /// Este query realiza el ObtenerObjeto
        /// </summary>
        /// <param name="objPk_FeriadoBO">PK para el ObtenerObjeto</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>Retorna FeriadoBO obtenido</returns>
        private static FeriadoBO ArmarObtenerObjeto(PK_FeriadoBO objPk_FeriadoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            FeriadoBO objFeriadoBOObjetoEncontrado = DataEstatica.ObtenerObjeto<PK_FeriadoBO, FeriadoBO>(objPk_FeriadoBO, ObjDrararaTokenBO);

            ////// Verificar si es recurrente
            FeriadoRecurrenteBO objFeriadoRecurrente = new FeriadoRecurrenteBO();
            // Single quotes are doubled before the values are put into the SQL text, so a quote
            // inside the date or calendar code cannot end the string literal early.
            string fecha = (objPk_FeriadoBO.Pk_Co_Fecha + string.Empty).Replace("'", "''");
            string calendario = (objPk_FeriadoBO.Pk_Co_Calen + string.Empty).Replace("'", "''");
            // This counts the rows in snferiado for the same date and calendar. The count is
            // stored as the holiday's Recurrencia.
            var objGenericoBO = new GenericoBO("select count(co_fecha) from snferiado where co_fecha = '" + fecha + "' and co_calen = '" + calendario + "'", false);
            objGenericoBO.TokenActual = ObjDrararaTokenBO;
            DataSet dsRecurrente = objGenericoBO.ObtenerDataset();
            // If the query returns no table or no row, Recurrencia keeps its default value.
            if (dsRecurrente != null && dsRecurrente.Tables.Count > 0 && dsRecurrente.Tables[0].Rows.Count > 0)
            {
                // The direct cast to int only works if the provider returns count() as a 32-bit
                // integer. Any other numeric type throws InvalidCastException here.
                objFeriadoRecurrente.Recurrencia = (int)dsRecurrente.Tables[0].Rows[0][0];
            }

            objFeriadoBOObjetoEncontrado.ObjetoConfigurador = objFeriadoRecurrente;
            // The holiday is reset as a stored (Viejo) object after it is loaded and its configurator is
            // attached.
            objFeriadoBOObjetoEncontrado.ReiniciarObjetoViejo();

            return objFeriadoBOObjetoEncontrado;
        }

        #endregion Feriado

        #region CampoTrabajador

        #region CampoTrabajador

        /// <summary>
        /// Este metodo realiza el obtenerobjeto
        /// </summary>
        /// <param name="objPk_CampoTrabajadorBO">PK para el obtenerobjeto</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>Retorna CampoTrabajadorBO obtenido</returns>
        private static CampoTrabajadorBO ArmarObtenerObjeto(PK_CampoTrabajadorBO objPk_CampoTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CampoTrabajadorBO objCampoTrabajadorBOObjetoEncontrado = DataEstatica.ObtenerObjeto<PK_CampoTrabajadorBO, CampoTrabajadorBO>(objPk_CampoTrabajadorBO, ObjDrararaTokenBO);

            return objCampoTrabajadorBOObjetoEncontrado;
        }

        /// <summary>
        /// Este metodo realiza el obtenerprimero
        /// </summary>
        /// <param name="objPk_CampoTrabajadorBO">PK para el obtenerprimero</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>Retorna CampoTrabajadorBO obtenido</returns>
        private static CampoTrabajadorBO ArmarObtenerPrimero(PK_CampoTrabajadorBO objPk_CampoTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The navigation methods first move the key to the first, last, next or previous
            // record. They then load the full record with that key, so the result is whatever
            // record sits at the new position.
            objPk_CampoTrabajadorBO = DataEstatica.ObtenerPrimero<PK_CampoTrabajadorBO, CampoTrabajadorBO>(objPk_CampoTrabajadorBO, ObjDrararaTokenBO);

            CampoTrabajadorBO objCampoTrabajadorBOObjetoEncontrado = DataEstatica.ObtenerObjeto<PK_CampoTrabajadorBO, CampoTrabajadorBO>(objPk_CampoTrabajadorBO, ObjDrararaTokenBO);
            return objCampoTrabajadorBOObjetoEncontrado;
        }

        /// <summary>
        /// Este metodo realiza el obtenerultimo
        /// </summary>
        /// <param name="objPk_CampoTrabajadorBO">PK para el obtenerultimo</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>Retorna CampoTrabajadorBO obtenido</returns>
        private static CampoTrabajadorBO ArmarObtenerUltimo(PK_CampoTrabajadorBO objPk_CampoTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_CampoTrabajadorBO = DataEstatica.ObtenerUltimo<PK_CampoTrabajadorBO, CampoTrabajadorBO>(objPk_CampoTrabajadorBO, ObjDrararaTokenBO);
            CampoTrabajadorBO objCampoTrabajadorBOObjetoEncontrado = DataEstatica.ObtenerObjeto<PK_CampoTrabajadorBO, CampoTrabajadorBO>(objPk_CampoTrabajadorBO, ObjDrararaTokenBO);

            return objCampoTrabajadorBOObjetoEncontrado;
        }

        /// <summary>
        /// Este metodo realiza el obtenersiguiente
        /// </summary>
        /// <param name="objPk_CampoTrabajadorBO">PK para el obtenersiguiente</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>Retorna CampoTrabajadorBO obtenido</returns>
        private static CampoTrabajadorBO ArmarObtenerSiguiente(PK_CampoTrabajadorBO objPk_CampoTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_CampoTrabajadorBO = DataEstatica.ObtenerSiguiente<PK_CampoTrabajadorBO, CampoTrabajadorBO>(objPk_CampoTrabajadorBO, ObjDrararaTokenBO);
            CampoTrabajadorBO objCampoTrabajadorBOObjetoEncontrado = DataEstatica.ObtenerObjeto<PK_CampoTrabajadorBO, CampoTrabajadorBO>(objPk_CampoTrabajadorBO, ObjDrararaTokenBO);

            return objCampoTrabajadorBOObjetoEncontrado;
        }

        /// <summary>
        /// Este query realiza el armar el obteneranterior
        /// </summary>
        /// <param name="objPk_CampoTrabajadorBO">PK para el obteneranterior</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO</param>
        /// <returns>Retorna CampoTrabajadorBO obtenido</returns>
        private static CampoTrabajadorBO ArmarObtenerAnterior(PK_CampoTrabajadorBO objPk_CampoTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_CampoTrabajadorBO = DataEstatica.ObtenerAnterior<PK_CampoTrabajadorBO, CampoTrabajadorBO>(objPk_CampoTrabajadorBO, ObjDrararaTokenBO);
            CampoTrabajadorBO objCampoTrabajadorBOObjetoEncontrado = DataEstatica.ObtenerObjeto<PK_CampoTrabajadorBO, CampoTrabajadorBO>(objPk_CampoTrabajadorBO, ObjDrararaTokenBO);
            return objCampoTrabajadorBOObjetoEncontrado;
        }

        #endregion CampoTrabajador

        #region ArmarActualizar

        /// <summary>
        /// Este query realiza el Armar Actualizar 
        /// </summary>
        /// <param name="objCampoTrabajadorBO">Entidad a guardar</param>
        /// <param name="ObjDrararaTokenBO">Token para la seguridad.</param>
        /// <returns>Retorna DataBaseBO</returns>
        private static DataBaseBO ArmarActualizar(CampoTrabajadorBO objCampoTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            // Eliminado marks a record to delete, using the key from Original. Any other state
            // saves the record.
            if (objCampoTrabajadorBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_CampoTrabajadorBO, CampoTrabajadorBO>(new PK_CampoTrabajadorBO(objCampoTrabajadorBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<CampoTrabajadorBO>(objCampoTrabajadorBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }

            return objDataBaseBO;
        }
        #endregion ArmarActualizar

        #endregion CampoTrabajador

        #region UnidadTributaria

        #region ArmarActualizar

        /// <summary>
        ///Este query realiza el Armar Actualizar  
        /// </summary>
        /// <param name="objUnidadTributariaBO">Entidad a guardar</param>
        /// <param name="ObjDrararaTokenBO">Token para la seguridad.</param>
        /// <returns>Retorna DataBaseBO</returns>
        private static DataBaseBO ArmarActualizar(UnidadTributariaBO objUnidadTributariaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objUnidadTributariaBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_UnidadTributariaBO, UnidadTributariaBO>(new PK_UnidadTributariaBO(objUnidadTributariaBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<UnidadTributariaBO>(objUnidadTributariaBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }

            return objDataBaseBO;
        }
        #endregion ArmarActualizar

        #region ObtenerObjeto

        /// <summary>
        ///Este query realiza el obtenerobjeto 
        /// </summary>
        /// <param name="objPk_UnidadTributaria">PK.</param>
        /// <param name="ObjDrararaTokenBO">Token para la seguridad.</param>
        /// <returns>Retorna UnidadTributariaBO</returns>
        private static UnidadTributariaBO ArmarObtenerObjeto(PK_UnidadTributariaBO objPk_UnidadTributaria, DrararaTokenBO ObjDrararaTokenBO)
        {
            UnidadTributariaBO objUnidadTributariaBO = new UnidadTributariaBO(objPk_UnidadTributaria);
            // The object built on the line above is replaced by the loaded one, so only the result
            // of ObtenerObjeto is returned.
            objUnidadTributariaBO = DataEstatica.ObtenerObjeto<PK_UnidadTributariaBO, UnidadTributariaBO>(objPk_UnidadTributaria, ObjDrararaTokenBO);
            return objUnidadTributariaBO;
        }
        #endregion ObtenerObjeto

        #region ObtenerPrimero

        /// <summary>
        ///Este query realiza el obtenerprimero 
        /// </summary>
        /// <param name="objPk_UnidadTributaria">PK.</param>
        /// <param name="ObjDrararaTokenBO">Token para la seguridad.</param>
        /// <returns>Retorna UnidadTributariaBO</returns>
        private static UnidadTributariaBO ArmarObtenerPrimero(PK_UnidadTributariaBO objPk_UnidadTributaria, DrararaTokenBO ObjDrararaTokenBO)
        {
            UnidadTributariaBO objUnidadTributariaBO = new UnidadTributariaBO();
            objPk_UnidadTributaria = DataEstatica.ObtenerPrimero<PK_UnidadTributariaBO, UnidadTributariaBO>(objPk_UnidadTributaria, ObjDrararaTokenBO);
            objUnidadTributariaBO = DataEstatica.ObtenerObjeto<PK_UnidadTributariaBO, UnidadTributariaBO>(objPk_UnidadTributaria, ObjDrararaTokenBO);
            return objUnidadTributariaBO;
        }
        #endregion ObtenerPrimero

        #region ObtenerUltimo

        /// <summary>
        ///Este query realiza el obtenerultimo  
        /// </summary>
        /// <param name="objPk_UnidadTributaria">PK.</param>
        /// <param name="ObjDrararaTokenBO">Token para la seguridad.</param>
        /// <returns>Retorna UnidadTributariaBO</returns>
        private static UnidadTributariaBO ArmarObtenerUltimo(PK_UnidadTributariaBO objPk_UnidadTributaria, DrararaTokenBO ObjDrararaTokenBO)
        {
            UnidadTributariaBO objUnidadTributariaBO = new UnidadTributariaBO();
            objPk_UnidadTributaria = DataEstatica.ObtenerUltimo<PK_UnidadTributariaBO, UnidadTributariaBO>(objPk_UnidadTributaria, ObjDrararaTokenBO);
            objUnidadTributariaBO = DataEstatica.ObtenerObjeto<PK_UnidadTributariaBO, UnidadTributariaBO>(objPk_UnidadTributaria, ObjDrararaTokenBO);
            return objUnidadTributariaBO;
        }
        #endregion ObtenerUltimo

        #endregion UnidadTributaria
    }
}
