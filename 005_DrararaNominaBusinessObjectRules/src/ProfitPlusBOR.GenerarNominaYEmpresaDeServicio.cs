namespace Drarara.Nomina.BusinessObjectRules
{
    using System;
    using System.Data;
    using System.Transactions;

    using Drarara.Nomina.BusinessObject;
    using Drarara.Nomina.BusinessObjectRules.BusinessProcessComponent;
    using Drarara.Nomina.Data;
    using Drarara.Exceptions.Business;
    using Drarara.Exceptions.Data;

    public static partial class ProfitPlusBOR
    {
        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarActualizar un objeto tipo NominaBO.
        /// </summary>
        /// <param name="objNomina">objeto tipo NominaBO que contiene los datos a salvar en la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objDataBaseBO objeto con resultado de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static DataBaseBO ArmarActualizar(NominaBO objNomina, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // A deleted object is removed by the key built from Original, not from the current
            // values, so an edited key still deletes the stored row.
            if (objNomina.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_NominaBO, NominaBO>(new PK_NominaBO(objNomina.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar(objNomina, ObjDrararaTokenBO, ref objDataBaseBO, false);
            }


            // Actualizado is set on both the delete and the save paths. Callers use it to skip
            // objects already written.
            objNomina.Actualizado = true;
            return objDataBaseBO;
        }

        //----------------------------------------------------------------------------------
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        //----------------------------------------------------------------------------------
        private static bool ValidarLicenciaXTrabajador(DrararaTokenBO ObjDrararaTokenBO, bool EsGeneracion)
        {
            GenericoBO objGenericoBO = new GenericoBO();
            objGenericoBO.TokenActual = ObjDrararaTokenBO;
            // Web licenses skip the employee-count check entirely and always return true.
            if (ObjDrararaTokenBO.TipoLicencia != GeneralBO.TipoLicencia.Corporativa)
            {
                // The count is the larger of two figures: the most distinct employees found in
                // receipts for any one emission date, and the employees with STATUS 'A'. For
                // example, 40 on the busiest fec_emis and 55 active gives 55. Taking the larger
                // means that neither removing active employees nor deleting old receipts lowers
                // the figure below what has already been used.
                objGenericoBO.Query.Append("select isnull(case when A.cantidad < B.cantidad  then B.cantidad else A.cantidad end,0) as cantidad from ");
                // Employees are counted once per emission date because of the distinct over
                // cod_emp and fec_emis. "top 1 ... order by 1 desc" then keeps only the busiest
                // date. When snrecibo is empty, this subquery returns no rows, so the cross join
                // yields no rows and the row check below skips validation.
                objGenericoBO.Query.Append("(select top 1 count(*) as cantidad from (Select distinct cod_emp, fec_emis From snrecibo) Z group by Z.fec_emis order by 1 desc) A, ");
                objGenericoBO.Query.Append("(SELECT COUNT(*) as cantidad FROM snemple WHERE STATUS = 'A') B");
                DataSet objDataset = objGenericoBO.ObtenerDataset();
                // When no row comes back, the check passes silently and the method returns true.
                if (objDataset.Tables.Count > 0 && objDataset.Tables[0].Rows.Count > 0)
                {
                    // The cast assumes the column arrives as a 32-bit integer, which matches SQL
                    // Server COUNT(*) wrapped in isnull with the literal 0.
                    int cantidadActual = (int)objDataset.Tables[0].Rows[0][0];
                    // This is the default limit for every non-Web license type, unless the switch
                    // below raises it.
                    int limite = 15;
                    switch (ObjDrararaTokenBO.TipoLicencia)
                    {
                        case GeneralBO.TipoLicencia.SmallBusiness: limite = 50; break;
                        default: break;
                    }
                    // Non-demo licenses fail only when the count is strictly above the limit, so
                    // exactly 50 on Starter still passes. Demo tokens ignore the count and fail
                    // whenever EsGeneracion is false, so on demo only the generation path gets
                    // through this check.
                    if ((cantidadActual  > limite && !ObjDrararaTokenBO.IsDemo) || (ObjDrararaTokenBO.IsDemo && !EsGeneracion))
                    {
                        throw new Exception("Usted excedió la capacidad de almacenamiento de la versión del producto que tiene licenciada, deberá adquirir una edición superior.");
                    }
                }
            }
            return true;
        }

        //----------------------------------------------------------------------------------
        /// <param name="objSoftetchTokenBO">Objeto del Token</param>
        //----------------------------------------------------------------------------------
        public static void GenerarNomina(GenerarNominaBO objGenerarNominaBO, DrararaTokenBO objSoftetchTokenBO)
        {
            ValidarLicenciaXTrabajador(objSoftetchTokenBO, true);
            // Only one payroll generation may run at a time. Entry into the critical zone is
            // refused rather than waited on, so a second caller gets the error below immediately.
            // The license check runs before entry, so a license failure never takes or holds the
            // zone.
            if (!GenerarNominaBPC.EntrarZoncaCritica())
            {
                throw new Exception("Existe otro proceso de generación de nómina. Por favor intente mas tarde.");
            }

            try
            {
                // The zone is released on both the success and the failure path. Any new exit from
                // this block must also release it, or later generations would be refused.
                GenerarNominaBPC.GenerarNomina(objGenerarNominaBO, objSoftetchTokenBO);
                GenerarNominaBPC.ReleaseZoncaCritica();
            }
            catch (Exception ex)
            {
                // The release happens before the rethrow, so a failed generation does not leave
                // the zone held.
                GenerarNominaBPC.ReleaseZoncaCritica();
                throw ex;
            }

        }

        public static void EliminarRecNomina(GenerarNominaBO objGenerarNominaBO, DrararaTokenBO objSoftetchTokenBO)
        {
            GenerarNominaBPC.EliminarRecibos(objGenerarNominaBO, objSoftetchTokenBO);
        }

        #region Plantilla para Objetos sin Renglones (GenerarNominaBO)
        #region Acciones de Negocio
        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerObjeto un objeto tipo GenerarNominaBO.
        /// </summary>
        /// <param name="objPk_GenerarNominaBO">objeto tipo PK_GenerarNominaBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objGenerarNominaBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static GenerarNominaBO ArmarObtenerObjeto(PK_GenerarNominaBO objPk_GenerarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            GenerarNominaBO objGenerarNominaBO = DataEstatica.ObtenerObjeto<PK_GenerarNominaBO, GenerarNominaBO>(objPk_GenerarNominaBO, ObjDrararaTokenBO);
            return objGenerarNominaBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerPrimero un objeto tipo GenerarNominaBO.
        /// </summary>
        /// <param name="objPk_GenerarNominaBO">objeto tipo PK_GenerarNominaBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objGenerarNominaBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static GenerarNominaBO ArmarObtenerPrimero(PK_GenerarNominaBO objPk_GenerarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The key is first moved to the first record, then that record is loaded. The same
            // two-step pattern is used by Ultimo, Siguiente and Anterior below.
            objPk_GenerarNominaBO = DataEstatica.ObtenerPrimero<PK_GenerarNominaBO, GenerarNominaBO>(objPk_GenerarNominaBO, ObjDrararaTokenBO);
            GenerarNominaBO objGenerarNominaBO = DataEstatica.ObtenerObjeto<PK_GenerarNominaBO, GenerarNominaBO>(objPk_GenerarNominaBO, ObjDrararaTokenBO);
            return objGenerarNominaBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerUltimo un objeto tipo GenerarNominaBO.
        /// </summary>
        /// <param name="objPk_GenerarNominaBO">objeto tipo PK_GenerarNominaBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objGenerarNominaBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static GenerarNominaBO ArmarObtenerUltimo(PK_GenerarNominaBO objPk_GenerarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_GenerarNominaBO = DataEstatica.ObtenerUltimo<PK_GenerarNominaBO, GenerarNominaBO>(objPk_GenerarNominaBO, ObjDrararaTokenBO);
            GenerarNominaBO objGenerarNominaBO = DataEstatica.ObtenerObjeto<PK_GenerarNominaBO, GenerarNominaBO>(objPk_GenerarNominaBO, ObjDrararaTokenBO);
            return objGenerarNominaBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerSiguiente un objeto tipo GenerarNominaBO.
        /// </summary>
        /// <param name="objPk_GenerarNominaBO">objeto tipo PK_GenerarNominaBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objGenerarNominaBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static GenerarNominaBO ArmarObtenerSiguiente(PK_GenerarNominaBO objPk_GenerarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_GenerarNominaBO = DataEstatica.ObtenerSiguiente<PK_GenerarNominaBO, GenerarNominaBO>(objPk_GenerarNominaBO, ObjDrararaTokenBO);
            GenerarNominaBO objGenerarNominaBO = DataEstatica.ObtenerObjeto<PK_GenerarNominaBO, GenerarNominaBO>(objPk_GenerarNominaBO, ObjDrararaTokenBO);
            return objGenerarNominaBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerAnterior un objeto tipo GenerarNominaBO.
        /// </summary>
        /// <param name="objPk_GenerarNominaBO">objeto tipo PK_GenerarNominaBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objGenerarNominaBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static GenerarNominaBO ArmarObtenerAnterior(PK_GenerarNominaBO objPk_GenerarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_GenerarNominaBO = DataEstatica.ObtenerAnterior<PK_GenerarNominaBO, GenerarNominaBO>(objPk_GenerarNominaBO, ObjDrararaTokenBO);
            GenerarNominaBO objGenerarNominaBO = DataEstatica.ObtenerObjeto<PK_GenerarNominaBO, GenerarNominaBO>(objPk_GenerarNominaBO, ObjDrararaTokenBO);
            return objGenerarNominaBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarActualizar un objeto tipo GenerarNominaBO.
        /// </summary>
        /// <param name="objGenerarNominaBO">objeto tipo GenerarNominaBO que contiene los datos a salvar en la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objDataBaseBO objeto con resultado de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static DataBaseProcBO ArmarActualizar(GenerarNominaBO objGenerarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objGenerarNominaBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_GenerarNominaBO, GenerarNominaBO>(new PK_GenerarNominaBO(objGenerarNominaBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // This records whether a new consecutive was needed before the loop changes
                // Pk_Co_GenNomi. It lets the final save below run only for records that already
                // had a code, so a new record is not saved twice.
                bool ProxConsecutivo = (objGenerarNominaBO.Pk_Co_GenNomi == 0 && objGenerarNominaBO.Estado != GeneralBO.Estado.Eliminado);

                // The loop repeats until a consecutive is saved successfully. Each pass takes the
                // next consecutive and tries to save inside its own transaction. If another
                // process already used that code, the key is reset to 0 and the loop tries again
                // with a fresh number.
                while (objGenerarNominaBO.Pk_Co_GenNomi == 0 && objGenerarNominaBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    // The timeout is 1 hour 50 minutes. The isolation level is left unspecified so
                    // it follows the ambient transaction.
                    using (TransactionScope objTransactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.Unspecified, Timeout = new TimeSpan(1, 50, 0) }))
                    {
                        objGenerarNominaBO = DataEstatica.ObtenerProximoConsecutivoProc(objGenerarNominaBO, ObjDrararaTokenBO);
                        try
                        {
                            DataEstatica.Salvar(objGenerarNominaBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                        }
                        catch (DrararaDataMissingPrimaryKeyException)
                        {
                            // Resetting the key to 0 is what keeps the while condition true and
                            // forces a retry. The scope is still completed, so the failed attempt
                            // does not roll back an enclosing transaction.
                            objGenerarNominaBO.Pk_Co_GenNomi = 0;
                        }
                        objTransactionScope.Complete();
                    }
                }

                // Existing records, with a nonzero code on entry, are saved here. New ones were
                // already saved inside the loop.
                if (!ProxConsecutivo && objGenerarNominaBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    DataEstatica.Salvar(objGenerarNominaBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                }
            }

            // The key is returned so the caller learns the consecutive that was assigned to a new
            // record.
            DataBaseProcBO objProc = new DataBaseProcBO()
            {
                ObjDataBaseBO = objDataBaseBO,
                Pk_Objeto = objGenerarNominaBO.Pk_Co_GenNomi
            };
            return objProc;
        }

        /// <summary>
        /// These two calls expose the same zone used by GenerarNomina. A caller that enters through
        /// here is responsible for calling ReleaseZoncaCritica, even on error.
        /// </summary>
        public static bool EntrarZonaCritica()
        {
            return GenerarNominaBPC.EntrarZoncaCritica();
        }

        public static void ReleaseZoncaCritica()
        {
            GenerarNominaBPC.ReleaseZoncaCritica();
        }
        #endregion





        #endregion







        #region Plantilla para Objetos sin Renglones (EmpresaDeServicioBO)
        #region Acciones de Negocio
        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerObjeto un objeto tipo EmpresaDeServicioBO.
        /// </summary>
        /// <param name="objPk_EmpresaDeServicioBO">objeto tipo PK_EmpresaDeServicioBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objEmpresaDeServicioBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static EmpresaDeServicioBO ArmarObtenerObjeto(PK_EmpresaDeServicioBO objPk_EmpresaDeServicioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            EmpresaDeServicioBO objEmpresaDeServicioBO = DataEstatica.ObtenerObjeto<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>(objPk_EmpresaDeServicioBO, ObjDrararaTokenBO);
            return objEmpresaDeServicioBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerPrimero un objeto tipo EmpresaDeServicioBO.
        /// </summary>
        /// <param name="objPk_EmpresaDeServicioBO">objeto tipo PK_EmpresaDeServicioBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objEmpresaDeServicioBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static EmpresaDeServicioBO ArmarObtenerPrimero(PK_EmpresaDeServicioBO objPk_EmpresaDeServicioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_EmpresaDeServicioBO = DataEstatica.ObtenerPrimero<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>(objPk_EmpresaDeServicioBO, ObjDrararaTokenBO);
            EmpresaDeServicioBO objEmpresaDeServicioBO = DataEstatica.ObtenerObjeto<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>(objPk_EmpresaDeServicioBO, ObjDrararaTokenBO);
            return objEmpresaDeServicioBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerUltimo un objeto tipo EmpresaDeServicioBO.
        /// </summary>
        /// <param name="objPk_EmpresaDeServicioBO">objeto tipo PK_EmpresaDeServicioBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objEmpresaDeServicioBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static EmpresaDeServicioBO ArmarObtenerUltimo(PK_EmpresaDeServicioBO objPk_EmpresaDeServicioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_EmpresaDeServicioBO = DataEstatica.ObtenerUltimo<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>(objPk_EmpresaDeServicioBO, ObjDrararaTokenBO);
            EmpresaDeServicioBO objEmpresaDeServicioBO = DataEstatica.ObtenerObjeto<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>(objPk_EmpresaDeServicioBO, ObjDrararaTokenBO);
            return objEmpresaDeServicioBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerSiguiente un objeto tipo EmpresaDeServicioBO.
        /// </summary>
        /// <param name="objPk_EmpresaDeServicioBO">objeto tipo PK_EmpresaDeServicioBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objEmpresaDeServicioBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static EmpresaDeServicioBO ArmarObtenerSiguiente(PK_EmpresaDeServicioBO objPk_EmpresaDeServicioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_EmpresaDeServicioBO = DataEstatica.ObtenerSiguiente<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>(objPk_EmpresaDeServicioBO, ObjDrararaTokenBO);
            EmpresaDeServicioBO objEmpresaDeServicioBO = DataEstatica.ObtenerObjeto<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>(objPk_EmpresaDeServicioBO, ObjDrararaTokenBO);
            return objEmpresaDeServicioBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerAnterior un objeto tipo EmpresaDeServicioBO.
        /// </summary>
        /// <param name="objPk_EmpresaDeServicioBO">objeto tipo PK_EmpresaDeServicioBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objEmpresaDeServicioBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static EmpresaDeServicioBO ArmarObtenerAnterior(PK_EmpresaDeServicioBO objPk_EmpresaDeServicioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_EmpresaDeServicioBO = DataEstatica.ObtenerAnterior<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>(objPk_EmpresaDeServicioBO, ObjDrararaTokenBO);
            EmpresaDeServicioBO objEmpresaDeServicioBO = DataEstatica.ObtenerObjeto<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>(objPk_EmpresaDeServicioBO, ObjDrararaTokenBO);
            return objEmpresaDeServicioBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarActualizar un objeto tipo EmpresaDeServicioBO.
        /// </summary>
        /// <param name="objEmpresaDeServicioBO">objeto tipo EmpresaDeServicioBO que contiene los datos a salvar en la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objDataBaseBO objeto con resultado de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static DataBaseBO ArmarActualizar(EmpresaDeServicioBO objEmpresaDeServicioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objEmpresaDeServicioBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_EmpresaDeServicioBO, EmpresaDeServicioBO>(new PK_EmpresaDeServicioBO(objEmpresaDeServicioBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // This is a plain save by key, with no consecutive assignment and no transaction
                // of its own.
                DataEstatica.Salvar(objEmpresaDeServicioBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }
            return objDataBaseBO;
        }
        #endregion
        #endregion

        #region Plantilla para Objetos con Renglones (ResumenRequisicionPersonalBO)
        #region Acciones de Negocio
        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerObjeto un objeto tipo ResumenRequisicionPersonalBO.
        /// </summary>
        /// <param name="objPK_ResumenRequisicionPersonalBO">objeto tipo PK_ResumenRequisicionPersonalBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objResumenRequisicionPersonalBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static ResumenRequisicionPersonalBO ArmarObtenerObjeto(PK_ResumenRequisicionPersonalBO objPK_ResumenRequisicionPersonalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The object starts from the key with an empty line list. Header and lines are then
            // loaded together, and the returned instance replaces this one.
            ResumenRequisicionPersonalBO objResumenRequisicionPersonalBO = new ResumenRequisicionPersonalBO(objPK_ResumenRequisicionPersonalBO);
            objResumenRequisicionPersonalBO.InicializarListaRenglones();

            objResumenRequisicionPersonalBO = DataEstatica.ObtenerListaDelObjeto<PK_ResumenRequisicionPersonalRenglonBO, ResumenRequisicionPersonalRenglonBO, PK_ResumenRequisicionPersonalBO, ResumenRequisicionPersonalBO>(objResumenRequisicionPersonalBO, ObjDrararaTokenBO);
            return objResumenRequisicionPersonalBO;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerPrimero un objeto tipo ResumenRequisicionPersonalBO.
        /// </summary>
        /// <param name="objPK_ResumenRequisicionPersonalBO">objeto tipo PK_ResumenRequisicionPersonalBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objResumenRequisicionPersonalBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static ResumenRequisicionPersonalBO ArmarObtenerPrimero(PK_ResumenRequisicionPersonalBO objPK_ResumenRequisicionPersonalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerUltimo un objeto tipo ResumenRequisicionPersonalBO.
        /// </summary>
        /// <param name="objPK_ResumenRequisicionPersonalBO">objeto tipo PK_ResumenRequisicionPersonalBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objResumenRequisicionPersonalBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static ResumenRequisicionPersonalBO ArmarObtenerUltimo(PK_ResumenRequisicionPersonalBO objPK_ResumenRequisicionPersonalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerSiguiente un objeto tipo ResumenRequisicionPersonalBO.
        /// </summary>
        /// <param name="objPK_ResumenRequisicionPersonalBO">objeto tipo PK_ResumenRequisicionPersonalBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objResumenRequisicionPersonalBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static ResumenRequisicionPersonalBO ArmarObtenerSiguiente(PK_ResumenRequisicionPersonalBO objPK_ResumenRequisicionPersonalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerAnterior un objeto tipo ResumenRequisicionPersonalBO.
        /// </summary>
        /// <param name="objPK_ResumenRequisicionPersonalBO">objeto tipo PK_ResumenRequisicionPersonalBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objResumenRequisicionPersonalBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static ResumenRequisicionPersonalBO ArmarObtenerAnterior(PK_ResumenRequisicionPersonalBO objPK_ResumenRequisicionPersonalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarActualizar un objeto tipo ResumenRequisicionPersonalBO.
        /// </summary>
        /// <param name="objResumenRequisicionPersonalBO">objeto tipo ResumenRequisicionPersonalBO que contiene los datos a salvar en la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objDataBaseBO objeto con resultado de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static DataBaseBO ArmarActualizar(ResumenRequisicionPersonalBO objResumenRequisicionPersonalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // A zero code is rejected before any write, including when the state is Borrado.
            if (objResumenRequisicionPersonalBO.Pk_Co_ReqPers == 0)
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código de la requisicion de personal no puede ser cero (0).", "SE30ISLR01"), 1110);
            }

			// In Borrado state nothing is written here and an empty result is returned.
			if (objResumenRequisicionPersonalBO.Estado != GeneralBO.Estado.Eliminado)
			{
				// The header and all of its lines are saved in one transaction with a timeout of 1
				// hour 50 minutes. A failure in any line rolls back the header too.
				using (TransactionScope objTransactionScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
				{
					// The header is saved first, so that the lines have a parent row to reference.
					DataEstatica.Salvar(objResumenRequisicionPersonalBO, ObjDrararaTokenBO, ref objDataBaseBO, true);  //Salvar Padre

					// Guardar Hijos Eliminados Primero
					for (int indice = 0; indice < objResumenRequisicionPersonalBO.NumeroDeHijosEliminados(); indice++)
					{
						// Removed lines are written before the surviving lines are touched. This
						// frees their line numbers before any other line is moved into them.
						ResumenRequisicionPersonalRenglonBO objResumenRequisicionPersonalRenglonBO = objResumenRequisicionPersonalBO.ObtenerRenglonEliminado(indice);
						Actualizar<ResumenRequisicionPersonalRenglonBO, DataBaseBO>(objResumenRequisicionPersonalRenglonBO, ObjDrararaTokenBO);

						// After a removed line is written, the line that now occupies its old
						// number is located, so that it is handled at that position.
						ObtenerRenglonQueOcupa<PK_ResumenRequisicionPersonalBO, ResumenRequisicionPersonalBO, PK_ResumenRequisicionPersonalRenglonBO, ResumenRequisicionPersonalRenglonBO>(objResumenRequisicionPersonalRenglonBO.Original.Pk_Reng_Num, objResumenRequisicionPersonalBO, ObjDrararaTokenBO);

					}

					//Guardar Hijos 
					for (int indice = objResumenRequisicionPersonalBO.NumeroDeHijos() - 1; indice >= 0; indice--)
					{
						ResumenRequisicionPersonalRenglonBO objResumenRequisicionPersonalRenglonBO = objResumenRequisicionPersonalBO.ObtenerRenglon(indice);

						// Stored (Viejo) lines are written in a first pass, and new (Nuevo)
						// lines in a second pass. Lines already marked Actualizado, for
						// example by the step above, are skipped so they are not written twice.
						if (objResumenRequisicionPersonalRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo &&
							objResumenRequisicionPersonalRenglonBO.Estado == GeneralBO.Estado.Modificado &&
							!objResumenRequisicionPersonalRenglonBO.Actualizado)
						{
							Actualizar<ResumenRequisicionPersonalRenglonBO, DataBaseBO>(objResumenRequisicionPersonalRenglonBO, ObjDrararaTokenBO);
						}
					}

					// This second pass runs after every stored line is done. Both passes walk
					// from the last index down to the first.
					for (int indice = objResumenRequisicionPersonalBO.NumeroDeHijos() - 1; indice >= 0; indice--)
					{
						ResumenRequisicionPersonalRenglonBO objResumenRequisicionPersonalRenglonBO = objResumenRequisicionPersonalBO.ObtenerRenglon(indice);

						if (objResumenRequisicionPersonalRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo &&
							objResumenRequisicionPersonalRenglonBO.Estado == GeneralBO.Estado.Modificado)
						{
							Actualizar<ResumenRequisicionPersonalRenglonBO, DataBaseBO>(objResumenRequisicionPersonalRenglonBO, ObjDrararaTokenBO);
						}
					}

					objTransactionScope.Complete();
				}
			}
            return objDataBaseBO;
        }
        #endregion

        #endregion

        #region Plantilla para Objetos sin Renglones (GrupoConceptoBO)
        #region Acciones de Negocio
        //----------------------------------------------------------------------------------
        /// <summary>
        /// Acción de Negocio ejecutada al momento de ArmarObtenerObjeto un objeto tipo GrupoConceptoBO.
        /// </summary>
        /// <param name="objPk_GrupoBO">objeto tipo PK_GrupoConceptoBO que contiene los datos para determinar el objeto a Obtener de la Base de Datos</param>
        /// <param name="ObjDrararaTokenBO">Objeto del Token</param>
        /// <returns> objGrupoConceptoBO objeto con los datos de la operación.</returns>
        //----------------------------------------------------------------------------------
        private static GrupoConceptoBO ArmarObtenerObjeto(PK_GrupoConceptoBO objPk_GrupoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            GrupoConceptoBO objGrupoConceptoBO = DataEstatica.ObtenerObjeto<PK_GrupoConceptoBO, GrupoConceptoBO>(objPk_GrupoBO, ObjDrararaTokenBO);
            return objGrupoConceptoBO;
        }
        #endregion
        #endregion
    }
}
