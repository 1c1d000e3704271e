/*
 * Rules for saving, deleting and loading several payroll business objects through DataEstatica,
 * plus a bulk "adjust value by field" process. The header-with-lines save opens one transaction,
 * writes the header and then sends each line to Actualizar in a fixed order: deleted lines, then
 * existing lines, then new lines. The single-line and AsignacionConcepto saves choose between
 * Borrar and Salvar from the object's Estado. The navigation loaders first ask DataEstatica for a
 * key (first, last, next or previous) and then load the full object for that key. Procesar selects
 * rows with a stored procedure, filters and recalculates them in memory, and then writes each row
 * back with an audit entry inside one transaction.
 */
using Drarara.Nomina.BusinessObject;
using PistaBO = Drarara.Base.BusinessObjects.PistaBO;
using Drarara.Nomina.Data;
using Drarara.Nomina.Exceptions;
using Drarara.Exceptions.Business;
using Drarara.Seguridad;
using System;
using System.Data;
using System.Transactions;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        #region EvaluacionDesempenoXTrabajador

        [Obsolete("Ver comentarios en el metodo")]
        private static DataBaseBO ArmarActualizar(EvaluacionDesempenoXTrabajadorBO objEvaluacionDesempenoXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Only the header's Salvar passes objRetorno by ref, so the returned DataBaseBO is the
            // header's save result; the line results are discarded.
            var objRetorno = new DataBaseBO();
            // This compares against an empty string only, so a null Pk_Cod_Emp does not raise this
            // error.
            if (objEvaluacionDesempenoXTrabajadorBO.Pk_Cod_Emp == string.Empty)
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código del empleado no puede ser guardado en blanco.", "SE30ISLR01"), 1110);
            }
            // A header marked Eliminado is neither saved nor deleted here, and an empty DataBaseBO
            // is returned.
            if (objEvaluacionDesempenoXTrabajadorBO.Estado != GeneralBO.Estado.Eliminado)
            {
                // The header and all line changes share one Required scope with a timeout of one
                // hour fifty minutes. Nothing commits unless Complete is reached, so an exception
                // from any Actualizar rolls back the header too.
                using (var transaction = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 00)))
                {
                    DataEstatica.Salvar(objEvaluacionDesempenoXTrabajadorBO, ObjDrararaTokenBO, ref objRetorno);

                    // Deleted lines are handled before any surviving line. Each one goes through
                    // Actualizar, and then ObtenerRenglonQueOcupa is called with the deleted
                    // line's original Pk_Reng_Num and the header.
                    for (var i = 0; i < objEvaluacionDesempenoXTrabajadorBO.NumeroDeHijosEliminados(); i++)
                    {
                        var renglonDependienteBOR = objEvaluacionDesempenoXTrabajadorBO.ObtenerRenglonEliminado(i);
                        Actualizar<EvaluacionDesempenoRenglonBO, DataBaseBO>(renglonDependienteBOR, ObjDrararaTokenBO);
                        ObtenerRenglonQueOcupa<PK_EvaluacionDesempenoXTrabajadorBO, EvaluacionDesempenoXTrabajadorBO, PK_EvaluacionDesempenoRenglonBO, EvaluacionDesempenoRenglonBO>(renglonDependienteBOR.Original.Pk_Reng_Num,
                            objEvaluacionDesempenoXTrabajadorBO, ObjDrararaTokenBO);
                    }

                    // Existing (Viejo) lines are walked from the last index down to 0. Lines
                    // already flagged Actualizado or marked Eliminado are skipped, so a line is
                    // not sent twice in the same save.
                    for (var i = (objEvaluacionDesempenoXTrabajadorBO.NumeroDeHijos() - 1); i >= 0; i--)
                    {
                        var renglonDependienteBOR = objEvaluacionDesempenoXTrabajadorBO.ObtenerRenglon(i);
                        if (renglonDependienteBOR.TipoObjeto == GeneralBO.TipoObjeto.Viejo && renglonDependienteBOR.Estado !=
                        GeneralBO.Estado.Eliminado && !renglonDependienteBOR.Actualizado)
                        {
                            Actualizar<EvaluacionDesempenoRenglonBO, DataBaseBO>(renglonDependienteBOR, ObjDrararaTokenBO);
                        }
                    }
                    // New lines are written only after every existing line has been updated. As in
                    // the loop above, lines marked Eliminado are skipped.
                    for (var i = (objEvaluacionDesempenoXTrabajadorBO.NumeroDeHijos() - 1); i >= 0; i--)
                    {
                        var renglonDependienteBOR = objEvaluacionDesempenoXTrabajadorBO.ObtenerRenglon(i);
                        if (renglonDependienteBOR.TipoObjeto == GeneralBO.TipoObjeto.Nuevo &&
                            renglonDependienteBOR.Estado != GeneralBO.Estado.Eliminado)
                        {
                            Actualizar<EvaluacionDesempenoRenglonBO, DataBaseBO>(renglonDependienteBOR, ObjDrararaTokenBO);
                        }
                    }
                    // Complete runs only after all three loops finish; leaving the using block
                    // without it rolls the work back.
                    transaction.Complete();
                }
            }
            return objRetorno;
        }


        #endregion

        #region ExpLaboralXTrabajador
        /// <summary>
        /// Deletes or saves one work-experience line depending on its Estado. It does not open a
        /// transaction of its own.
        /// </summary>
        private static DataBaseBO ArmarActualizar(ExpLaboralRenglonBO objExpLaboralRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            var objRetorno = new DataBaseBO();
            if (objExpLaboralRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                // The key is built from Original, so the delete targets the values the line had
                // when it was loaded, not any edited key values.
                DataEstatica.Borrar<PK_ExpLaboralRenglonBO, ExpLaboralRenglonBO>(
                    new PK_ExpLaboralRenglonBO(objExpLaboralRenglon.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar(objExpLaboralRenglon, ObjDrararaTokenBO, ref objRetorno, false);
            }
            // The line is flagged Actualizado after either branch, delete or save, so a caller can
            // tell it has already been written.
            objExpLaboralRenglon.Actualizado = true;
            return objRetorno;
        }
        #endregion ExpLaboralXTrabajador

        #region ControlPolizaXContrato
        /// <summary>
        /// Metodo para ejecutar el actualizar
        /// </summary>
        /// <param name="objControlPolizaRenglon">Objeto del Renglon que se va a Actualizar</param>
        /// <param name="ObjDrararaTokenBO">Token usado por quien este ejecutando el actualizar</param>
        /// <returns>retorna el DataBaseBO resultante del guardado</returns>
        private static DataBaseBO ArmarActualizar(ControlPolizaRenglonBO objControlPolizaRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Same pattern as the work-experience line: delete by the Original key when the line
            // is Eliminado, otherwise save; objRetorno stays empty on delete.
            var objRetorno = new DataBaseBO();
            if (objControlPolizaRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_ControlPolizaRenglonBO, ControlPolizaRenglonBO>(
                    new PK_ControlPolizaRenglonBO(objControlPolizaRenglon.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar(objControlPolizaRenglon, ObjDrararaTokenBO, ref objRetorno, false);
            }
            // Set on both paths so the line counts as processed whether it was saved or deleted.
            objControlPolizaRenglon.Actualizado = true;
            return objRetorno;
        }
        #endregion ControlPolizaXContrato
        #region AsignacionConcepto
        /// <summary>
        /// Loads the AsignacionConcepto object for the exact key given; there is no child list to
        /// fill.
        /// </summary>
        private static AsignacionConceptoBO ArmarObtenerObjeto(PK_AsignacionConceptoBO objPK_AsignacionConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            AsignacionConceptoBO objAsignacionConceptoBO = DataEstatica.ObtenerObjeto<PK_AsignacionConceptoBO, AsignacionConceptoBO>(objPK_AsignacionConceptoBO, ObjDrararaTokenBO);
            return objAsignacionConceptoBO;
        }

        /// <summary>
        /// The navigation loaders take two steps. DataEstatica first turns the incoming key into
        /// the key of the target record, and that key, which replaces the parameter, is then passed
        /// to ObtenerObjeto.
        /// </summary>
        private static AsignacionConceptoBO ArmarObtenerPrimero(PK_AsignacionConceptoBO objPK_AsignacionConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPK_AsignacionConceptoBO = DataEstatica.ObtenerPrimero<PK_AsignacionConceptoBO, AsignacionConceptoBO>(objPK_AsignacionConceptoBO, ObjDrararaTokenBO);
            AsignacionConceptoBO objAsignacionConceptoBO = DataEstatica.ObtenerObjeto<PK_AsignacionConceptoBO, AsignacionConceptoBO>(objPK_AsignacionConceptoBO, ObjDrararaTokenBO);
            return objAsignacionConceptoBO;
        }

        private static AsignacionConceptoBO ArmarObtenerUltimo(PK_AsignacionConceptoBO objPK_AsignacionConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPK_AsignacionConceptoBO = DataEstatica.ObtenerUltimo<PK_AsignacionConceptoBO, AsignacionConceptoBO>(objPK_AsignacionConceptoBO, ObjDrararaTokenBO);
            AsignacionConceptoBO objAsignacionConceptoBO = DataEstatica.ObtenerObjeto<PK_AsignacionConceptoBO, AsignacionConceptoBO>(objPK_AsignacionConceptoBO, ObjDrararaTokenBO);
            return objAsignacionConceptoBO;
        }

        private static AsignacionConceptoBO ArmarObtenerSiguiente(PK_AsignacionConceptoBO objPK_AsignacionConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPK_AsignacionConceptoBO = DataEstatica.ObtenerSiguiente<PK_AsignacionConceptoBO, AsignacionConceptoBO>(objPK_AsignacionConceptoBO, ObjDrararaTokenBO);
            AsignacionConceptoBO objAsignacionConceptoBO = DataEstatica.ObtenerObjeto<PK_AsignacionConceptoBO, AsignacionConceptoBO>(objPK_AsignacionConceptoBO, ObjDrararaTokenBO);
            return objAsignacionConceptoBO;
        }

        private static AsignacionConceptoBO ArmarObtenerAnterior(PK_AsignacionConceptoBO objPK_AsignacionConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPK_AsignacionConceptoBO = DataEstatica.ObtenerAnterior<PK_AsignacionConceptoBO, AsignacionConceptoBO>(objPK_AsignacionConceptoBO, ObjDrararaTokenBO);
            AsignacionConceptoBO objAsignacionConceptoBO = DataEstatica.ObtenerObjeto<PK_AsignacionConceptoBO, AsignacionConceptoBO>(objPK_AsignacionConceptoBO, ObjDrararaTokenBO);
            return objAsignacionConceptoBO;
        }

        /// <summary>
        /// Unlike the header-with-lines save, this neither opens a TransactionScope nor sets
        /// Actualizado. On delete, the returned DataBaseBO is the untouched new instance.
        /// </summary>
        private static DataBaseBO ArmarActualizar(AsignacionConceptoBO objAsignacionConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var objRetorno = new DataBaseBO();
            if (objAsignacionConceptoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_AsignacionConceptoBO, AsignacionConceptoBO>(
                        new PK_AsignacionConceptoBO(objAsignacionConceptoBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar(objAsignacionConceptoBO, ObjDrararaTokenBO, ref objRetorno);
            }
            return objRetorno;
        }
        #endregion AsignacionConcepto

        #region Matriz 

        /// <summary>
        /// Packs the six status flags into a bit mask with one bit each: Activo 1, Inactivo 2,
        /// Liquidado 4, Otro 8, PorLiquidar 16, ParcLiquidado 32. For example, Activo and Liquidado
        /// both true give 1|4 = 5, and no flag set gives 0.
        /// </summary>
        public static int SeleccionarEstado(AjusteDeValorXCampoBO objAjusteDeValorXCampo)
        {
            int iEstado = 0;
            if (objAjusteDeValorXCampo.Activo == true)
                iEstado = iEstado | 1;
            if (objAjusteDeValorXCampo.Inactivo == true)
                iEstado = iEstado | 2;
            if (objAjusteDeValorXCampo.Liquidado == true)
                iEstado = iEstado | 4;
            if (objAjusteDeValorXCampo.Otro == true)
                iEstado = iEstado | 8;
            if (objAjusteDeValorXCampo.PorLiquidar == true)
                iEstado = iEstado | 16;
            if (objAjusteDeValorXCampo.ParcLiquidado == true)
                iEstado = iEstado | 32;
            return iEstado;
        }
        /// <summary>
        /// Returns how many selected rows had their val_n changed in memory. Each row in the
        /// filtered table is then written back with pActualizarAjusteDeValorXCampo and logged with
        /// InsertarPistaValorCampo.
        /// </summary>
        public static int Procesar(AjusteDeValorXCampoBO objAjusteDeValorXCampo, DrararaTokenBO ObjDrararaTokenBO)
        {
            int iProcesados = 0;

            GenericoBO objGenericoBO = new GenericoBO();
            objGenericoBO.TokenActual = ObjDrararaTokenBO;
            objGenericoBO.IsCliente = false;
            //Evaluar EL Estado del Trabajador
            int iEstado = SeleccionarEstado(objAjusteDeValorXCampo);
            // Every optional range bound that is null or empty is sent as null instead of an empty
            // string. The mask from SeleccionarEstado and Pk_Co_Var are always sent.
            ParametroSql[] paramSql = new ParametroSql[] {
                new ParametroSql("@iEstado", iEstado),
                new ParametroSql("@sCo_Var", objAjusteDeValorXCampo.Pk_Co_Var),
                new ParametroSql("@sCod_EmpDesde",string.IsNullOrEmpty(objAjusteDeValorXCampo.TrabajadorDesde)?null: objAjusteDeValorXCampo.TrabajadorDesde),
                new ParametroSql("@sCod_EmpHasta",string.IsNullOrEmpty(objAjusteDeValorXCampo.TrabajadorHasta)?null: objAjusteDeValorXCampo.TrabajadorHasta),
                new ParametroSql("@sCo_UbicacionDesde",string.IsNullOrEmpty(objAjusteDeValorXCampo.UbicacionDesde)? null: objAjusteDeValorXCampo.UbicacionDesde),
                new ParametroSql("@sCo_UbicacionHasta",string.IsNullOrEmpty(objAjusteDeValorXCampo.UbicacionHasta)? null: objAjusteDeValorXCampo.UbicacionHasta),
                new ParametroSql("@sCo_DepartDesde",string.IsNullOrEmpty(objAjusteDeValorXCampo.DepartamentoDesde)?null: objAjusteDeValorXCampo.DepartamentoDesde),
                new ParametroSql("@sCo_DepartHasta",string.IsNullOrEmpty(objAjusteDeValorXCampo.DepartamentoHasta)?null: objAjusteDeValorXCampo.DepartamentoHasta),
                new ParametroSql("@sCo_ContDesde",string.IsNullOrEmpty(objAjusteDeValorXCampo.ContratoDesde)?null: objAjusteDeValorXCampo.ContratoDesde),
                new ParametroSql("@sCo_ContHasta",string.IsNullOrEmpty(objAjusteDeValorXCampo.ContratoHasta)?null: objAjusteDeValorXCampo.ContratoHasta)
            };
            var dsTrabajadores = objGenericoBO.EjecutarSpDataSet("pSeleccionarAjusteDeValorXCampo", paramSql);
            // If the procedure returns no table or no rows, nothing is written and 0 is returned.
            if (dsTrabajadores.Tables.Count > 0 && dsTrabajadores.Tables[0].Rows.Count > 0)
            {
                // The empty copy gets the same column names and types, in the same order, so a
                // source row's ItemArray can be added to it position by position.
                DataTable dtTrabajadores = new DataTable();
                //Clonar por estructura para insertar solo los que se van a procesar.
                foreach (DataColumn dtColum in dsTrabajadores.Tables[0].Columns)
                    dtTrabajadores.Columns.Add(dtColum.ColumnName, dtColum.DataType);

                //Procesar Condiciones
                if (!string.IsNullOrEmpty(objAjusteDeValorXCampo.Condicion1) || !string.IsNullOrEmpty(objAjusteDeValorXCampo.Condicion2))
                {
                    // Filtering runs only when at least one of the two conditions is set. A blank
                    // condition falls to EvaluarCondicion's default and yields true, so with "A" a
                    // single condition still filters on its own.
                    switch (objAjusteDeValorXCampo.TipoCondicion) //Las condiciones se evaluan con respecto al valor anterior o actual.
                    {
                        // "A" keeps a row only when both conditions hold for its current val_n.
                        // For example, Condicion1 ">" with 100 and Condicion2 "<=" with 500 keep
                        // val_n 300 but drop 600.
                        case "A":
                            foreach(DataRow dtRowTrabajador in dsTrabajadores.Tables[0].Rows)
                                if (EvaluarCondicion(objAjusteDeValorXCampo.Condicion1, Convert.ToDecimal(dtRowTrabajador["val_n"]), objAjusteDeValorXCampo.Condicion1Valor) &&
                                    EvaluarCondicion(objAjusteDeValorXCampo.Condicion2, Convert.ToDecimal(dtRowTrabajador["val_n"]), objAjusteDeValorXCampo.Condicion2Valor))
                                    dtTrabajadores.Rows.Add(dtRowTrabajador.ItemArray);
                            break;
                        // "O" keeps a row when either condition holds, reading from
                        // objGenericoBO.Ds.
                        case "O":
                            foreach(DataRow dtRowTrabajador in objGenericoBO.Ds.Tables[0].Rows)
                                if (EvaluarCondicion(objAjusteDeValorXCampo.Condicion1, Convert.ToDecimal(dtRowTrabajador["val_n"]), objAjusteDeValorXCampo.Condicion1Valor) ||
                                    EvaluarCondicion(objAjusteDeValorXCampo.Condicion2, Convert.ToDecimal(dtRowTrabajador["val_n"]), objAjusteDeValorXCampo.Condicion2Valor))
                                    dtTrabajadores.Rows.Add(dtRowTrabajador.ItemArray);
                            // Any other TipoCondicion adds no rows. The filtered table then stays
                            // empty and the method returns 0 without writing anything.
                            break;
                    }
                }
                else
                    dtTrabajadores = dsTrabajadores.Tables[0]; //Traer todos los registros.

                if (dtTrabajadores.Rows.Count > 0)
                {

                    foreach (DataRow dtRowTrabajador in dtTrabajadores.Rows)
                    {
                        // val_n is read with a direct decimal cast here, so the column must come
                        // back as decimal. A Metodo or TipoAjuste that matches no case leaves the
                        // row unchanged and uncounted.
                        switch (objAjusteDeValorXCampo.Metodo)
                        {
                            case "I"://Incremento
                                switch (objAjusteDeValorXCampo.TipoAjuste) //Modificar el valor del campo asignando el nuevo valor al DataSet instanciado
                                {
                                    case "M"://Monto
                                        // Adds the fixed amount; for example, val_n 200 with Valor
                                        // 10 becomes 210.
                                        dtRowTrabajador["val_n"] = (decimal)dtRowTrabajador["val_n"] + objAjusteDeValorXCampo.Valor;
                                        iProcesados = iProcesados + 1;
                                        break;
                                    case "P"://Porcentaje
                                        // Valor is a percentage of the current value; for example,
                                        // val_n 200 with Valor 10 becomes 200 + 200 × 0.10 = 220.
                                        dtRowTrabajador["val_n"] = (decimal)dtRowTrabajador["val_n"] + ((decimal)dtRowTrabajador["val_n"]) * (objAjusteDeValorXCampo.Valor / 100);
                                        iProcesados = iProcesados + 1;
                                        break;
                                }
                                break;
                            case "D":// Decremento
                                switch (objAjusteDeValorXCampo.TipoAjuste)//Modificar el valor del campo asignando el nuevo valor al DataSet instanciado.
                                {
                                    case "M"://Monto
                                        // Subtracts the fixed amount; for example, 200 with Valor
                                        // 10 becomes 190.
                                        dtRowTrabajador["val_n"] = (decimal)dtRowTrabajador["val_n"] - objAjusteDeValorXCampo.Valor;
                                        iProcesados = iProcesados + 1;
                                        break;
                                    case "P"://Porcentaje
                                        // For example, 200 with Valor 10 becomes 200 - 200 × 0.10
                                        // = 180.
                                        dtRowTrabajador["val_n"] = (decimal)dtRowTrabajador["val_n"] - (decimal)dtRowTrabajador["val_n"] * (objAjusteDeValorXCampo.Valor / 100);
                                        iProcesados = iProcesados + 1;
                                        break;
                                }
                                break;
                            case "R": //Reasignacion
                                // Reassignment ignores the current value and sets val_n to Valor.
                                dtRowTrabajador["val_n"] = objAjusteDeValorXCampo.Valor;
                                iProcesados = iProcesados + 1;
                                break;
                        }
                    }

                    // All row updates and their audit entries share one scope with the same
                    // timeout of one hour fifty minutes. A failure on any row undoes every row
                    // written before it.
                    using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 00)))
                    {
                        objGenericoBO = new GenericoBO();
                        objGenericoBO.TokenActual = ObjDrararaTokenBO;
                        // Every row in the filtered table is sent, including rows whose val_n no
                        // case changed. The number of rows written can therefore be higher than
                        // the count returned.
                        foreach (DataRow dtRowTrabajador in dtTrabajadores.Rows)
                        {
                            // co_var and cod_emp come from each row, not from the
                            // AjusteDeValorXCampoBO, and the token's user is passed as @sCo_Us_Mo.
                            paramSql = new ParametroSql[] { new ParametroSql("@sCo_Var", dtRowTrabajador["co_var"]),
                                                    new ParametroSql("@sCod_Emp", dtRowTrabajador["cod_emp"]),
                                                    new ParametroSql("@deVal_N", dtRowTrabajador["val_n"]),
                                                    new ParametroSql("@sCo_Us_Mo", ObjDrararaTokenBO.Usuario.Pk_Cod_Usuario)};
                            objGenericoBO.NombreSp = "pActualizarAjusteDeValorXCampo";
                            objGenericoBO.ParametrosSql = paramSql;
                            AuxiliarD.EjecutarSP(objGenericoBO, ObjDrararaTokenBO);

                            // The audit text pairs val_n_old, as returned by the selecting
                            // procedure, with the new val_n. For example, "Co_Var_Old=200 -->
                            // Co_Var_New=220" with key "Co_Emp=E1,Co_Var=V1", with both codes
                            // trimmed.
                            string strMensaje = "Co_Var_Old=" + ((decimal)dtRowTrabajador["val_n_old"]).ToString().Trim() + "--> Co_Var_New=" + ((decimal)dtRowTrabajador["val_n"]).ToString().Trim();
                            string strKey = "Co_Emp=" + ((string)dtRowTrabajador["cod_emp"]).Trim() + ",Co_Var=" + ((string)dtRowTrabajador["co_var"]).Trim();
                            InsertarPistaValorCampo(strKey, strMensaje, ObjDrararaTokenBO);
                        }
                        transaction.Complete();
                    }
                }
            }

            return iProcesados;
        }

        /// <summary>
        /// Builds one audit record for table SNEM_VA with operation type 'M'. It appends the fixed
        /// bulk-adjustment label to the message and takes the machine name and user code from the
        /// token.
        /// </summary>
        public static void InsertarPistaValorCampo(string strKey, string strMensaje, DrararaTokenBO ObjDrararaTokenBO)
        {
            var pistaBO = new PistaBO
            {
                Campos = strMensaje + ",Ajuste de Valor por Campo (AJUSTE MASIVO)",
                Pk_Tabla = "SNEM_VA",
                Maquina = ObjDrararaTokenBO.NombreMaquina,
                Usuario_id = ObjDrararaTokenBO.Usuario.Pk_Cod_Usuario,
                Pk_Codigo = strKey,
                Tipo_op = 'M'
            };

            DataEstatica.InsertarPista(pistaBO, ObjDrararaTokenBO);
        }

        /// <summary>
        /// Compares valor1 with valor2 using the operator text. Any unrecognized text, including
        /// null or empty, returns true, so an unused condition never rejects a row.
        /// </summary>
        private static bool EvaluarCondicion(string condicion, decimal valor1, decimal valor2)
        {
            bool bCondicion = false;
            switch (condicion)
            {
                case "=":
                    bCondicion = valor1 == valor2;
                    break;
                case ">":
                    bCondicion = valor1 > valor2;
                    break;
                case "<":
                    bCondicion = valor1 < valor2;
                    break;
                case ">=":
                    bCondicion = valor1 >= valor2;
                    break;
                case "<=":
                    bCondicion = valor1 <= valor2;
                    break;
                case "<>":
                    bCondicion = valor1 != valor2;
                    break;
                default:
                    bCondicion = true;
                    break;
            }
            return bCondicion;
        }
        #endregion

        #region AsignacionFormula -- BOR del Ejemplo.
        /// <summary>
        /// Loads the TablaValores header, resets its line list with InicializarListaRenglones, and
        /// then lets ObtenerListaDelObjeto return the object with its TablaValoresRenglon lines
        /// filled.
        /// </summary>
        private static TablaValoresBO ArmarObtenerObjeto(PK_TablaValoresBO objPk_TablaValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TablaValoresBO objTablaValoresBO = new TablaValoresBO();
            objTablaValoresBO = DataEstatica.ObtenerObjeto<PK_TablaValoresBO, TablaValoresBO>(objPk_TablaValoresBO, ObjDrararaTokenBO);
            objTablaValoresBO.InicializarListaRenglones();
            objTablaValoresBO = DataEstatica.ObtenerListaDelObjeto<PK_TablaValoresRenglonBO, TablaValoresRenglonBO, PK_TablaValoresBO, TablaValoresBO>(objTablaValoresBO, ObjDrararaTokenBO);
            return objTablaValoresBO;
        }

        /// <summary>
        /// Resolves the first key through ObtenerPrimero and then loads that record and its lines
        /// in the same way as ArmarObtenerObjeto.
        /// </summary>
        private static TablaValoresBO ArmarObtenerPrimero(PK_TablaValoresBO objPk_TablaValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TablaValoresBO objTablaValoresBO = new TablaValoresBO();
            objPk_TablaValoresBO = DataEstatica.ObtenerPrimero<PK_TablaValoresBO, TablaValoresBO>(objPk_TablaValoresBO, ObjDrararaTokenBO);
            objTablaValoresBO = DataEstatica.ObtenerObjeto<PK_TablaValoresBO, TablaValoresBO>(objPk_TablaValoresBO, ObjDrararaTokenBO);
            objTablaValoresBO.InicializarListaRenglones();
            objTablaValoresBO = DataEstatica.ObtenerListaDelObjeto<PK_TablaValoresRenglonBO, TablaValoresRenglonBO, PK_TablaValoresBO, TablaValoresBO>(objTablaValoresBO, ObjDrararaTokenBO);
            return objTablaValoresBO;
        }
        #endregion

    }
}
