/*
 * Loads, navigates and saves group-concept, employee-record, family-policy and data-extraction
 * objects through DataEstatica, and exports family-policy amounts into employee fields. Each
 * navigation routine makes two calls: the first asks for a neighbouring key (first, last, next or
 * previous), and the second loads the full object for that key. The update routines choose between
 * Borrar and Salvar according to the object's Estado. The master-detail policy update and the
 * export both run inside a TransactionScope that is completed only after every step has finished
 * without throwing. The extraction loader reads its header and its rows through the master token
 * instead of the caller's token.
 */
using System;
using System.Transactions;
using System.ComponentModel;

using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using Drarara.Nomina.Logger;
using Drarara.Exceptions.Business;
using Drarara.Exceptions.Data;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Regla de negocios para el componente GrupoConceptoBO
    /// </summary>
    public static partial class ProfitPlusBOR
    {
        #region Rutinas privadas genericas


        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static GrupoConceptoBO ArmarObtenerPrimero(PK_GrupoConceptoBO objPk_GrupoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Reassigning the parameter replaces the starting key with the key DataEstatica found.
            // The caller's own variable keeps its reference, because the key is passed by value.
            objPk_GrupoBO = DataEstatica.ObtenerPrimero<PK_GrupoConceptoBO, GrupoConceptoBO>
                                             (objPk_GrupoBO, ObjDrararaTokenBO);
            GrupoConceptoBO objGrupoBO;
            // Loads the complete object for the key just found. The navigation call returns only a
            // key, so this second call is what produces the result.
            objGrupoBO = DataEstatica.ObtenerObjeto<PK_GrupoConceptoBO, GrupoConceptoBO>
                                               (objPk_GrupoBO, ObjDrararaTokenBO);
            return objGrupoBO;
        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static GrupoConceptoBO ArmarObtenerUltimo
                    (PK_GrupoConceptoBO objPk_GrupoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Same two-step pattern as ArmarObtenerPrimero, using the last key instead of the
            // first.
            objPk_GrupoBO = DataEstatica.ObtenerUltimo
                                    <PK_GrupoConceptoBO, GrupoConceptoBO>
                                             (objPk_GrupoBO, ObjDrararaTokenBO);

            GrupoConceptoBO objGrupoBO;
            objGrupoBO = DataEstatica.ObtenerObjeto
                                    <PK_GrupoConceptoBO, GrupoConceptoBO>
                                              (objPk_GrupoBO, ObjDrararaTokenBO);
            return objGrupoBO;

        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static GrupoConceptoBO ArmarObtenerSiguiente(PK_GrupoConceptoBO objPk_GrupoBO, DrararaTokenBO ObjDrararaTokenBO)

        {
            // Same two-step pattern, starting from the key that follows the one passed in.
            objPk_GrupoBO = DataEstatica.ObtenerSiguiente<PK_GrupoConceptoBO, GrupoConceptoBO>(objPk_GrupoBO, ObjDrararaTokenBO);

            GrupoConceptoBO objGrupoBO;
            objGrupoBO = DataEstatica.ObtenerObjeto
                         <PK_GrupoConceptoBO, GrupoConceptoBO>(objPk_GrupoBO, ObjDrararaTokenBO);
            return objGrupoBO;
        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static GrupoConceptoBO ArmarObtenerAnterior
                    (PK_GrupoConceptoBO objPk_GrupoBO, DrararaTokenBO ObjDrararaTokenBO)

        {
            // Same two-step pattern, starting from the key that precedes the one passed in.
            objPk_GrupoBO = DataEstatica.ObtenerAnterior
                                    <PK_GrupoConceptoBO, GrupoConceptoBO>
                                             (objPk_GrupoBO, ObjDrararaTokenBO);

            GrupoConceptoBO objGrupoBO;
            objGrupoBO = DataEstatica.ObtenerObjeto
                                    <PK_GrupoConceptoBO, GrupoConceptoBO>
                                             (objPk_GrupoBO, ObjDrararaTokenBO);
            return objGrupoBO;

        }

        /// <summary>
        /// Returns Respuesta, which only Salvar fills through its ref parameter. On the delete
        /// branch the caller therefore receives a freshly constructed DataBaseBO.
        /// </summary>
        private static DataBaseBO ArmarActualizar(GrupoConceptoBO objGrupoBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            DataBaseBO Respuesta = new DataBaseBO();

            if (objGrupoBO.Estado == GeneralBO.Estado.Eliminado)
            {

                // The delete key is built from the object's Original member, not from its current
                // key fields.
                DataEstatica.Borrar<PK_GrupoConceptoBO, GrupoConceptoBO>
                    (new PK_GrupoConceptoBO(objGrupoBO.Original), ObjDrararaTokenBO);

            }
            else
            {

                // Salvar writes its outcome into Respuesta by reference. Every Salvar call in this
                // class passes true as its last argument.
                DataEstatica.Salvar<GrupoConceptoBO>(objGrupoBO, ObjDrararaTokenBO, ref Respuesta, true);

            }
            return Respuesta;
        }

        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static FichaEmpleadoBO ArmarObtenerObjeto
               (PK_FichaEmpleadoBO objPk_FichaEmpleadoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The new instance is replaced at once by the loaded one, so the method returns
            // whatever ObtenerObjeto gives back.
            FichaEmpleadoBO objFichaEmpleadoBO = new FichaEmpleadoBO();
            objFichaEmpleadoBO = DataEstatica.ObtenerObjeto<PK_FichaEmpleadoBO, FichaEmpleadoBO>
                                             (objPk_FichaEmpleadoBO, ObjDrararaTokenBO);
            return objFichaEmpleadoBO;
        }

        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static FichaEmpleadoBO ArmarObtenerPrimero(PK_FichaEmpleadoBO objPk_FichaEmpleadoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Same two-step pattern as the group-concept navigation, applied to employee records.
            FichaEmpleadoBO objFichaEmpleadoBO = new FichaEmpleadoBO();
            objPk_FichaEmpleadoBO = DataEstatica.ObtenerPrimero<PK_FichaEmpleadoBO, FichaEmpleadoBO>
                                             (objPk_FichaEmpleadoBO, ObjDrararaTokenBO);
            objFichaEmpleadoBO = DataEstatica.ObtenerObjeto<PK_FichaEmpleadoBO, FichaEmpleadoBO>
                                               (objPk_FichaEmpleadoBO, ObjDrararaTokenBO);
            return objFichaEmpleadoBO;
        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static FichaEmpleadoBO ArmarObtenerUltimo
                    (PK_FichaEmpleadoBO objPk_FichaEmpleadoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            FichaEmpleadoBO objFichaEmpleadoBO = new FichaEmpleadoBO();
            objPk_FichaEmpleadoBO = DataEstatica.ObtenerUltimo
                                    <PK_FichaEmpleadoBO, FichaEmpleadoBO>
                                             (objPk_FichaEmpleadoBO, ObjDrararaTokenBO);

            objFichaEmpleadoBO = DataEstatica.ObtenerObjeto
                                    <PK_FichaEmpleadoBO, FichaEmpleadoBO>
                                              (objPk_FichaEmpleadoBO, ObjDrararaTokenBO);
            return objFichaEmpleadoBO;

        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static FichaEmpleadoBO ArmarObtenerSiguiente(PK_FichaEmpleadoBO objPk_FichaEmpleadoBO, DrararaTokenBO ObjDrararaTokenBO)

        {
            FichaEmpleadoBO objFichaEmpleadoBO = new FichaEmpleadoBO();
            objPk_FichaEmpleadoBO = DataEstatica.ObtenerSiguiente<PK_FichaEmpleadoBO, FichaEmpleadoBO>(objPk_FichaEmpleadoBO, ObjDrararaTokenBO);

            objFichaEmpleadoBO = DataEstatica.ObtenerObjeto
                         <PK_FichaEmpleadoBO, FichaEmpleadoBO>(objPk_FichaEmpleadoBO, ObjDrararaTokenBO);
            return objFichaEmpleadoBO;
        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static FichaEmpleadoBO ArmarObtenerAnterior
                    (PK_FichaEmpleadoBO objPk_FichaEmpleadoBO, DrararaTokenBO ObjDrararaTokenBO)

        {
            FichaEmpleadoBO objFichaEmpleadoBO = new FichaEmpleadoBO();
            objPk_FichaEmpleadoBO = DataEstatica.ObtenerAnterior
                                    <PK_FichaEmpleadoBO, FichaEmpleadoBO>
                                             (objPk_FichaEmpleadoBO, ObjDrararaTokenBO);

            objFichaEmpleadoBO = DataEstatica.ObtenerObjeto
                                    <PK_FichaEmpleadoBO, FichaEmpleadoBO>
                                             (objPk_FichaEmpleadoBO, ObjDrararaTokenBO);
            return objFichaEmpleadoBO;

        }





        /// <summary>
        /// Returns a DataBaseProcBO so the caller gets the database response and also the
        /// employee-record code, which may have been generated here. On the delete branch the code
        /// returned is the one already on the object.
        /// </summary>
        private static DataBaseProcBO ArmarActualizar(FichaEmpleadoBO objFichaEmpleadoBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            DataBaseBO Respuesta = new DataBaseBO();

            if (objFichaEmpleadoBO.Estado == GeneralBO.Estado.Eliminado)
            {

                DataEstatica.Borrar<PK_FichaEmpleadoBO, FichaEmpleadoBO>
                    (new PK_FichaEmpleadoBO(objFichaEmpleadoBO.Original), ObjDrararaTokenBO);

            }
            else
            {

                // Records whether the code was empty before the loop fills it in. The flag later
                // decides whether a save is still needed. Example: with an empty code the loop
                // saves, the flag is true and the save after the loop is skipped. With a code such
                // as "00012" the loop never runs, the flag is false and exactly one save happens
                // after the loop.
                bool FlagCodigoAutomatico = objFichaEmpleadoBO.Pk_Co_FicEm == string.Empty;

                // Retries until a save succeeds: a DrararaDataMissingPrimaryKeyException clears
                // the code so the next pass asks for another one, which covers two saves racing
                // for the same code.
                while (objFichaEmpleadoBO.Pk_Co_FicEm == string.Empty)
                {
                    // Each pass asks ObtenerProximoCodigoCondicional for a code, passing the
                    // object, an empty string and the employee code. Any exception other than
                    // DrararaDataMissingPrimaryKeyException leaves the loop and propagates out of
                    // the method.
                    objFichaEmpleadoBO.Pk_Co_FicEm =
                    ObtenerProximoCodigoCondicional<FichaEmpleadoBO>(objFichaEmpleadoBO, string.Empty, objFichaEmpleadoBO.Pk_Co_Empleado, ObjDrararaTokenBO);
                    try
                    {
                        DataEstatica.Salvar<FichaEmpleadoBO>(objFichaEmpleadoBO, ObjDrararaTokenBO, ref Respuesta, true);
                    }
                    catch (DrararaDataMissingPrimaryKeyException)
                    {
                        // Clearing the code keeps the loop condition true, so the next pass
                        // requests a fresh code and saves again.
                        objFichaEmpleadoBO.Pk_Co_FicEm = string.Empty;
                    }
                }


                if (!FlagCodigoAutomatico)
                {
                    // Runs only when the caller supplied the code, because the automatic path has
                    // already saved inside the loop.
                    DataEstatica.Salvar<FichaEmpleadoBO>(objFichaEmpleadoBO, ObjDrararaTokenBO, ref Respuesta, true);
                }

            }

            // Pk_ObjetoS carries the final code, whether the caller supplied it or the loop
            // generated it.
            return new DataBaseProcBO() { ObjDataBaseBO = Respuesta, Pk_ObjetoS = objFichaEmpleadoBO.Pk_Co_FicEm };
        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static PolizaFamiliarBO ArmarObtenerObjeto(PK_PolizaFamiliarBO objPk_PolizaFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The object is built from the key, and its row list is initialised before
            // ObtenerListaDelObjeto fills the rows. The returned instance replaces the local one.
            PolizaFamiliarBO objPolizaFamiliarBO = new PolizaFamiliarBO(objPk_PolizaFamiliarBO);
            objPolizaFamiliarBO.InicializarListaRenglones();
            objPolizaFamiliarBO = DataEstatica.ObtenerListaDelObjeto<PK_PolizaFamiliarRenglonBO, PolizaFamiliarRenglonBO, PK_PolizaFamiliarBO, PolizaFamiliarBO>(objPolizaFamiliarBO, ObjDrararaTokenBO);
            return objPolizaFamiliarBO;
        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static PolizaFamiliarRenglonBO ArmarObtenerPrimero(PK_PolizaFamiliarBO objPk_PolizaFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static PolizaFamiliarRenglonBO ArmarObtenerUltimo
                    (PK_PolizaFamiliarBO objPk_PolizaFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static PolizaFamiliarRenglonBO ArmarObtenerSiguiente(PK_PolizaFamiliarBO objPk_PolizaFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)

        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static PolizaFamiliarRenglonBO ArmarObtenerAnterior
                    (PK_PolizaFamiliarBO objPk_PolizaFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)

        {
            throw new Exception("The method or operation is not implemented.");
        }


        /// <summary>
        /// A zero control number is rejected with code 1110 before anything is written. When Estado
        /// is Eliminado nothing is written at all, and an empty Respuesta is returned.
        /// </summary>
        private static DataBaseBO ArmarActualizar(PolizaFamiliarBO objPolizaFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO Respuesta = new DataBaseBO();

            if (objPolizaFamiliarBO.Pk_Num_ContrPol == 0)
            { throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El numero del control de póliza no puede ser 0.", "SE30ISLR01"), 1110); }
            if (objPolizaFamiliarBO.Estado != GeneralBO.Estado.Eliminado)
            {
                // Todo metodo de actualizacion maestro detalle debera crear una transaccion    
                using (TransactionScope Scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    // Writes happen in a fixed order: the header first, then the deleted rows,
                    // then modified existing rows, then new rows. If any step throws, Complete is
                    // never reached, and disposing the scope without completing it rolls back the
                    // work enlisted in it.
                    DataEstatica.Salvar<PolizaFamiliarBO>(objPolizaFamiliarBO, ObjDrararaTokenBO, ref Respuesta, true);

                    // Walks the deleted rows from index 0 upward. Each one goes through
                    // Actualizar, then ObtenerRenglonQueOcupa is called with that row's original
                    // row number and the policy.
                    for (int i = 0; i < objPolizaFamiliarBO.NumeroDeHijosEliminados(); ++i)
                    {
                        PolizaFamiliarRenglonBO objPolizaFamiliarRenglonBOTemp;
                        objPolizaFamiliarRenglonBOTemp = objPolizaFamiliarBO.ObtenerRenglonEliminado(i);
                        Actualizar<PolizaFamiliarRenglonBO, DataBaseBO>(objPolizaFamiliarRenglonBOTemp, ObjDrararaTokenBO);
                        ObtenerRenglonQueOcupa<PK_PolizaFamiliarBO, PolizaFamiliarBO, PK_PolizaFamiliarRenglonBO, PolizaFamiliarRenglonBO>
                            (objPolizaFamiliarRenglonBOTemp.Original.Pk_Reng_Num, objPolizaFamiliarBO, ObjDrararaTokenBO);
                    }

                    // Walks the current rows from the last index down to 0. An existing row is
                    // written only when it is Modificado and not yet flagged Actualizado, so rows
                    // already marked Actualizado are skipped.
                    for (int i = objPolizaFamiliarBO.NumeroDeHijos() - 1; i >= 0; --i)
                    {
                        // Revisa los renglones del detalle del objeto
                        PolizaFamiliarRenglonBO objPolizaFamiliarRenglonBOTemp;
                        objPolizaFamiliarRenglonBOTemp = objPolizaFamiliarBO.ObtenerRenglon(i);

                        if (objPolizaFamiliarRenglonBOTemp.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
                        {
                            if (objPolizaFamiliarRenglonBOTemp.Estado == GeneralBO.Estado.Modificado &&
                                !objPolizaFamiliarRenglonBOTemp.Actualizado)
                            {
                                Actualizar<PolizaFamiliarRenglonBO, DataBaseBO>(objPolizaFamiliarRenglonBOTemp, ObjDrararaTokenBO);
                            }


                        }
                    }

                    // This separate pass runs after the existing rows have been handled, so new
                    // rows are written last. A new row is written whenever it is Modificado, with
                    // no Actualizado check.
                    for (int i = objPolizaFamiliarBO.NumeroDeHijos() - 1; i >= 0; --i)
                    {
                        // Revisa los renglones del detalle del objeto
                        PolizaFamiliarRenglonBO objPolizaFamiliarRenglonBOTemp;
                        objPolizaFamiliarRenglonBOTemp = objPolizaFamiliarBO.ObtenerRenglon(i);

                        if (objPolizaFamiliarRenglonBOTemp.TipoObjeto == GeneralBO.TipoObjeto.Nuevo)
                        {
                            if (objPolizaFamiliarRenglonBOTemp.Estado == GeneralBO.Estado.Modificado)
                            {
                                Actualizar<PolizaFamiliarRenglonBO, DataBaseBO>(objPolizaFamiliarRenglonBOTemp, ObjDrararaTokenBO);
                            }


                        }
                    }




                    // Todo metodo de actualizacion maestro detalle debera indicar que la transaccion finalizo con exito
                    Scope.Complete();
                    

                } // using (TransactionScope)

            }

            return Respuesta;
        }

        /// <summary>
        /// Exporta los campos seleccionados de la póliza asociados a cada trabajador.
        /// </summary>
        /// <param name="objPolizaFamiliarBO">Objeto para identificar la póliza.</param>
        /// <param name="ObjDrararaTokenBO"></param>
        public static void Exportar(PolizaFamiliarBO objPolizaFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The scope allows 1 hour 50 minutes, matching the policy update. Every business
            // exception below is thrown inside the scope, so Complete is never reached on failure.
            using (TransactionScope Scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                BindingList<PolizaFamiliarRenglonBO> ListaRenglones = objPolizaFamiliarBO.ObtenerListaRenglonesInterna();
                // An empty row list aborts with "No existe registros", and a null or empty
                // Fam_Campo aborts with the field message. Both happen before any query runs.
                if (ListaRenglones.Count > 0)
                {
                    if (!string.IsNullOrEmpty(objPolizaFamiliarBO.Fam_Campo))
                    {
                        System.Data.DataTable dt = new System.Data.DataTable();

                        //variable para contar renglones afectados
                        int intDone = 0;
                        foreach (PolizaFamiliarRenglonBO objPolizaFamiliarRenglonBO in ListaRenglones)
                        {
                            dt.Columns.Clear();

                            // The first query looks up the employee's values for field Fam_Campo
                            // and this row's family group. Only its row count is used afterwards.
                            // Text values pass through EscaparTextoSql before being concatenated.
                            GenericoBO objGenerico = new GenericoBO(
                            "exec pSeleccionarCampo_ValoresXTrab @sCo_Var='" + EscaparTextoSql(objPolizaFamiliarBO.Fam_Campo) + "'," +
                            "@sCod_Emp='" + EscaparTextoSql(objPolizaFamiliarRenglonBO.PK_Cod_Emp) + "'," +
                            "@sCo_Gru_Fa='" + EscaparTextoSql(objPolizaFamiliarRenglonBO.PK_GrupoFamiliar) + "'"
                            , false, ObjDrararaTokenBO);
                            dt = objGenerico.ObtenerDataset().Tables[0];


                            // The second query fetches the policy amount for the employee and
                            // control number. The numeric control number is concatenated directly.
                            GenericoBO objGenerico2 = new GenericoBO(
                                "exec pSeleccionarMontoPolizaFamiliar @sCod_Emp='" + EscaparTextoSql(objPolizaFamiliarRenglonBO.PK_Cod_Emp) + "', " +
                                "@iNum_contrpol=" + objPolizaFamiliarRenglonBO.Pk_Num_ContrPol
                                , false, ObjDrararaTokenBO);
                            System.Data.DataTable dtaux2 = objGenerico2.ObtenerDataset().Tables[0];


                            // When the employee has no row for the field, the whole export stops
                            // at that employee and names the missing field.
                            if (dt.Rows.Count > 0)
                            {
                                
                                    // An empty monto_Campo stops the export with the message about
                                    // a family member's exit date earlier than the current
                                    // payroll.
                                    if (dtaux2.Rows[0]["monto_Campo"].ToString() != string.Empty)
                                    {
                                        // The amount is read from the first column through
                                        // ItemArray[0], while the check above uses the named
                                        // column monto_Campo.
                                        decimal MontoP = Convert.ToDecimal((dtaux2.Rows[0].ItemArray[0]).ToString());

                                        // The comma is replaced by a point so the decimal
                                        // separator in the SQL text does not depend on the
                                        // culture. For example, 1234,50 under a comma culture
                                        // becomes 1234.50.
                                        GenericoBO objGenericoaux = new GenericoBO("exec pActualizarCampoTrabajador @deSum=" + MontoP.ToString().Replace(',', '.') + ",@sCod_Emp='" +
                                        EscaparTextoSql(objPolizaFamiliarRenglonBO.PK_Cod_Emp) + "',@sCo_Var='" + EscaparTextoSql(objPolizaFamiliarBO.Fam_Campo) + "'", false, ObjDrararaTokenBO);

                                        // ObtenerDataset is what executes the update, and its
                                        // returned data set is not used.
                                        objGenericoaux.ObtenerDataset();

                                        // intDone counts the employees whose field was updated.
                                        intDone += 1;
                                    
                                    }
                                    else
                                    {
                                        throw new DrararaBusinessException("PolizaFamiliarBOR", "No es posible realizar la transferencia, el trabajador " + objPolizaFamiliarRenglonBO.PK_Cod_Emp + "  tiene asignado una fecha de desincorporación menor a la nómina actual para el familiar " + objPolizaFamiliarRenglonBO.PK_GrupoFamiliar, 5000);
                                    }
                            }
                            else
                            {
                                throw new DrararaBusinessException("PolizaFamiliarBOR", "No es posible realizar la transferencia, el trabajador " + objPolizaFamiliarRenglonBO.PK_Cod_Emp + "  no tiene asociado el campo " + objPolizaFamiliarBO.Fam_Campo, 5000);
                            }
                        }

                    }
                    else
                    {
                        throw new DrararaBusinessException("PolizaFamiliarBOR", "Debe asignar un valor en el Campo del Trabajador Familiares de Control de Pólizas antes de realizar la transferencia.", 5000);

                    }

                }
                else
                {

                    throw new DrararaBusinessException("PolizaFamiliarBOR", "No existe registros para exportar los datos.", 5000);
                }


                // Ó_Ò Se debe indicar la culminacion de la transaccion

                Scope.Complete();
            }
        }

        /// <summary>
        /// Obtiene un objeto por su codigo de BD.
        /// </summary>
        private static ExtraerDatosBO ArmarObtenerObjeto(PK_ExtraerDatosBO objPk_ExtraerDatosBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            // The header is loaded with the master token rather than the caller's token.
            ExtraerDatosBO objExtraerDatosBO = DataEstatica.ObtenerObjeto<PK_ExtraerDatosBO, ExtraerDatosBO>
                                             (objPk_ExtraerDatosBO, ObjDrararaTokenBO.ObtenerTokenMasterProfit());

            // The GenericoBO is set up for the master database: IsCliente is false, IsMasterProfit
            // is true and the master token is used. All three are set before EjecutarSpDataSet
            // runs.
            GenericoBO objGenericoBD = new GenericoBO();     

            objGenericoBD.IsCliente = false;
            objGenericoBD.IsMasterProfit = true;
            objGenericoBD.TokenActual = ObjDrararaTokenBO.ObtenerTokenMasterProfit();

            System.Data.DataSet dsArchivo = objGenericoBD.EjecutarSpDataSet("pSeleccionarMpExtDatRenglones",
                new ParametroSql("@sCo_ExtDat", objExtraerDatosBO.Pk_Co_ExtDat));

            // When the procedure returns no table, no rows are added and the header is returned as
            // it was loaded.
            if (dsArchivo.Tables.Count > 0)
            {

                // Each result row becomes one ExtraerDatosRenglonBO, appended to Renglones in the
                // order the procedure returns the rows.
                foreach (System.Data.DataRow drF in dsArchivo.Tables[0].Rows)
                {

                    ExtraerDatosRenglonBO objExtraerDatosRenglonBO = new ExtraerDatosRenglonBO();
                    // co_extdat is trimmed only at the end, while the other text columns are
                    // trimmed on both sides. Convert.ToString turns a database null into an empty
                    // string.
                    objExtraerDatosRenglonBO.Co_ExtDat = Convert.ToString(drF["co_extdat"]).TrimEnd();
                    objExtraerDatosRenglonBO.NombreParametro = Convert.ToString(drF["parametro"]).Trim();
                    objExtraerDatosRenglonBO.Descripcion = Convert.ToString(drF["descripcion"]).Trim();
                    // Convert.ToInt32 and Convert.ToBoolean throw InvalidCastException on a
                    // database null, so tipo, longitud, obligatorio and the three flag columns
                    // must contain values.
                    objExtraerDatosRenglonBO.Formato = Convert.ToInt32(drF["tipo"]);

                    objExtraerDatosRenglonBO.Longitud = Convert.ToInt32(drF["longitud"]);
                    objExtraerDatosRenglonBO.Obligatorio = Convert.ToBoolean(drF["obligatorio"]);
                    objExtraerDatosRenglonBO.ValorPorDefecto = Convert.ToString(drF["val_defecto"]).Trim();
                    objExtraerDatosRenglonBO.NombreParametro = Convert.ToString(drF["parametro"]).Trim();

                    objExtraerDatosRenglonBO.IngresadoPorUsuario = Convert.ToBoolean(drF["ing_usuario"]);
                    objExtraerDatosRenglonBO.EnviarServidor = Convert.ToBoolean(drF["irservidor"]);
                    objExtraerDatosRenglonBO.EnviarGenerador = Convert.ToBoolean(drF["irgenerador"]);


                    objExtraerDatosBO.Renglones.Add(objExtraerDatosRenglonBO);
                }


            }
            

            return objExtraerDatosBO;
        }


        #endregion
    }
}
