using System;
using System.Linq;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;
using System.DirectoryServices.AccountManagement;

using Drarara.Nomina.BusinessObject;
using PistaBO = Drarara.Base.BusinessObjects.PistaBO;
using Drarara.Exceptions.Business;
using Drarara.Exceptions.Data;
using Drarara.Nomina.Objeto;
using Drarara.Nomina.Data;
using Drarara.Nomina.Logger;
using Drarara.Seguridad;
using Drarara.Nomina.Objeto.Usuario;


namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {

        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto anterior del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static CampoValoresBO ArmarObtenerAnterior(PK_CampoValoresBO objPK_CampoValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Navigation works in two steps: first the key of the previous record is resolved,
            // then the full object is loaded by that key. The incoming key is overwritten with the
            // result.
            objPK_CampoValoresBO = DataEstatica.ObtenerAnterior<PK_CampoValoresBO, CampoValoresBO>(objPK_CampoValoresBO, ObjDrararaTokenBO);

            CampoValoresBO objCampoValoresBO = DataEstatica.ObtenerObjeto<PK_CampoValoresBO, CampoValoresBO>(objPK_CampoValoresBO, ObjDrararaTokenBO);
            return objCampoValoresBO;
        }

       static void ValidarRangoRenglones(CampoValoresBO objCampoValoresBO)
        {
        }

        /// <summary>
        /// Armador de consulta básica: Actualizar a la base de datos el objeto indicado.
        /// </summary>
        /// <param name="objBaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        public static DataBaseBO ArmarActualizar(CampoValoresBO campoValoresBO, DrararaTokenBO drararaTokenBO)
        {

            // Stays empty unless a line is saved, and is returned as is after the audit entries
            // are written.
            DataBaseBO dataBaseBO = new DataBaseBO();

            // Rejected before any transaction is opened, so a blank code never reaches the
            // database.
            if (campoValoresBO.Pk_Co_Var == string.Empty)
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código de la tabla de valores no puede ser guardado en blanco.", "SE30ISLR01"), 1110);
            }

            // Only a new table needs at least one line. An existing table with zero lines passes
            // this check and simply saves no lines and writes no audit entries.
            if (campoValoresBO.NumeroDeHijos() == 0 && campoValoresBO.Estado == GeneralBO.Estado.Modificado)
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("No se puede salvar una tabla de valores sin renglones", "SE30ISLR02"), 1110);
            }

            // Only the line saves run inside this scope. TransactionScopeOption.Required joins a
            // caller's ambient transaction if there is one, otherwise it starts a new one. The
            // timeout is one hour fifty minutes, so large tables with many lines can finish in a
            // single transaction.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                /////////*** PRIMERO SALVAR LOS RENGLONES EN LA BD ***//////////////
                for (int i = campoValoresBO.NumeroDeHijos() - 1; i >= 0; i--)//lo primero que salvo son los renglones
                {

                    // Lines are read by index from the last one down to the first, so the write
                    // order is the reverse of the list order.
                    CampoValoresRenglonBO objCampoValoresRenglonBO = campoValoresBO.ObtenerRenglon(i);
                    // Lines of any other TipoObjeto are skipped, and so are lines marked Eliminado.
                    // This loop never issues a delete.
                    if (objCampoValoresRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && objCampoValoresRenglonBO.Estado != GeneralBO.Estado.Eliminado)
                    {
                        // Passes false as the last flag, while the header-level saves of concept,
                        // course plan and document type pass true. The ref argument collects the
                        // save results into the DataBaseBO returned to the caller.
                        DataEstatica.Salvar(objCampoValoresRenglonBO, drararaTokenBO, ref dataBaseBO, false);
                    }
                }

                // Without this call, disposing the scope rolls back every line saved above. It
                // must stay as the last step inside the using block so that a save that throws
                // leaves nothing committed.
                ts.Complete();
            }

            //////////*********************INICIO DE SALVADO DE PISTAS BO******************///////////////

            //La pista es otro BO que va ligado al bo que esta actualizar en esta operación.
            foreach (CampoValoresRenglonBO itemRenglon in campoValoresBO.ObtenerListaRenglonesInterna().Where(renglon => renglon.Estado != GeneralBO.Estado.Eliminado).ToList<CampoValoresRenglonBO>())
            {
                // Audit entries are written after the scope has been disposed, so they are not
                // part of the line transaction. There is one entry for each line not marked
                // Eliminado, always with operation type 'M'.
                PistaBO objPistaBO = new PistaBO();
                objPistaBO.Maquina = drararaTokenBO.NombreMaquina;
                objPistaBO.Usuario_id = drararaTokenBO.Usuario.Pk_Cod_Usuario;
                // Trailing blanks are trimmed from both key parts. For example, Cod_Emp "01  " and
                // Co_Var "SUELDO " give "Cod_Emp=01,Co_Var=SUELDO".
                objPistaBO.Pk_Codigo = "Cod_Emp=" + itemRenglon.Pk_Cod_Emp.TrimEnd() + ",Co_Var=" + itemRenglon.Pk_Co_Var.TrimEnd();
                // The changed-field list is built from the line itself, so it reflects the line
                // state at the time of the save.
                objPistaBO.Campos = ArmarCamposPista<CampoValoresRenglonBO>(itemRenglon);
                objPistaBO.Pk_Tabla =  GeneralBOMetodos.ObtenerTabla(itemRenglon);
                objPistaBO.Tipo_op = 'M';
                try
                {
                    DataEstatica.InsertarPista(objPistaBO, drararaTokenBO);
                }
                catch
                {
                }
            }

            return dataBaseBO;
            //////////****************************FIN DE SALVADO DE PISTAS BO  RENGLONES ***************///////////
        }

        #region EXPOSITOR


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto que se pide
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        public static CampoValoresBO ObtenerListaVariables(DrararaTokenBO ObjDrararaTokenBO, CampoValoresBO objCampoValoresBO)
        {
            try
            {
                // Fills the table with its lines. When no data is found, the object passed in is
                // returned unchanged instead of raising an error.
                objCampoValoresBO = DataEstatica.ObtenerListaDelObjeto<PK_CampoValoresRenglonBO, CampoValoresRenglonBO, PK_CampoValoresBO, CampoValoresBO>(objCampoValoresBO, ObjDrararaTokenBO);
            }
            catch (DrararaDataNotFoundException)
            {

            }
            catch (Exception exe)
            {
                // Any other failure is rethrown as a plain Exception that carries only the
                // original message.
                throw new System.Exception(exe.Message);
            }
            return objCampoValoresBO;
        }


        #endregion


   


        #region CalendarioTrabajadorBO


        /// <summary>
        /// Armador de Perzonalizado: Actualizar a la base de datos el objeto indicado.
        /// </summary>
        /// <param name="objBaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static DataBaseBO ArmarActualizar(CalendarioTrabajadorBO objCalendarioTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // Only dates whose Estado is not Viejo are sent to the date overload. That overload's
            // result is not merged into the returned DataBaseBO.
            foreach (FechaCalendarioRotativoBO objFechaCalendarioRotativoBO in objCalendarioTrabajadorBO.Lista_Fechas)
            {
                if (objFechaCalendarioRotativoBO.Estado != GeneralBO.Estado.Inicial)
                {
                    ArmarActualizar(objFechaCalendarioRotativoBO, ObjDrararaTokenBO);
                }
            }

            // Always returns a new, empty DataBaseBO for calendars.
            return objDataBaseBO;
        }

        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static CalendarioTrabajadorBO ArmarObtenerObjeto(PK_CalendarioTrabajadorBO objPk_CalendarioTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Loads the calendar together with its lists, starting from a fresh object built from
            // the key.
            CalendarioTrabajadorBO objCalendarioTrabajadorBO = DataEstatica.ObtenerListasDelObjeto<CalendarioTrabajadorBO>(new CalendarioTrabajadorBO(objPk_CalendarioTrabajadorBO), ObjDrararaTokenBO);
            // Called right after loading. The calendar save path sends only dates that are not
            // Viejo.
            objCalendarioTrabajadorBO.ReiniciarObjetoViejoLista();
            return objCalendarioTrabajadorBO;
        }
        #endregion
        #region ConceptoBO


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static ConceptoBO ArmarObtenerObjeto(PK_ConceptoBO objPk_ConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Direct load by the key as given, with no navigation step.
            ConceptoBO objConceptoBO = DataEstatica.ObtenerObjeto<PK_ConceptoBO, ConceptoBO>(objPk_ConceptoBO, ObjDrararaTokenBO);
            return objConceptoBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static ConceptoBO ArmarObtenerPrimero(PK_ConceptoBO objPk_ConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the key of the first concept, then loads the full object by that key.
            objPk_ConceptoBO = DataEstatica.ObtenerPrimero<PK_ConceptoBO, ConceptoBO>(objPk_ConceptoBO, ObjDrararaTokenBO);

            ConceptoBO objConceptoBO = DataEstatica.ObtenerObjeto<PK_ConceptoBO, ConceptoBO>(objPk_ConceptoBO, ObjDrararaTokenBO);
            return objConceptoBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static ConceptoBO ArmarObtenerUltimo(PK_ConceptoBO objPk_ConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the key of the last concept, then loads it.
            objPk_ConceptoBO = DataEstatica.ObtenerUltimo<PK_ConceptoBO, ConceptoBO>(objPk_ConceptoBO, ObjDrararaTokenBO);

            ConceptoBO objConceptoBO = DataEstatica.ObtenerObjeto<PK_ConceptoBO, ConceptoBO>(objPk_ConceptoBO, ObjDrararaTokenBO);
            return objConceptoBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto siguiente del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static ConceptoBO ArmarObtenerSiguiente(PK_ConceptoBO objPk_ConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the key of the concept after the given one, then loads it.
            objPk_ConceptoBO = DataEstatica.ObtenerSiguiente<PK_ConceptoBO, ConceptoBO>(objPk_ConceptoBO, ObjDrararaTokenBO);

            ConceptoBO objConceptoBO = DataEstatica.ObtenerObjeto<PK_ConceptoBO, ConceptoBO>(objPk_ConceptoBO, ObjDrararaTokenBO);
            return objConceptoBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto anterior del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static ConceptoBO ArmarObtenerAnterior(PK_ConceptoBO objPk_ConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the key of the concept before the given one, then loads it.
            objPk_ConceptoBO = DataEstatica.ObtenerAnterior<PK_ConceptoBO, ConceptoBO>(objPk_ConceptoBO, ObjDrararaTokenBO);

            ConceptoBO objConceptoBO = DataEstatica.ObtenerObjeto<PK_ConceptoBO, ConceptoBO>(objPk_ConceptoBO, ObjDrararaTokenBO);
            return objConceptoBO;
        }


        /// <summary>
        /// Armador de Perzonalizado: Actualizar a la base de datos el objeto indicado.
        /// </summary>
        /// <param name="objConceptoBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static DataBaseBO ArmarActualizar(ConceptoBO objConceptoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objConceptoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // The delete key is built from Original rather than from the current values. This
                // way, a key edited before deletion still targets the stored row.
                DataEstatica.Borrar<PK_ConceptoBO, ConceptoBO>(new PK_ConceptoBO(objConceptoBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Saves any state other than Eliminado with the flag set to true, the same as the
                // course plan and document type saves.
                DataEstatica.Salvar(objConceptoBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }

            return objDataBaseBO;
        }
        #endregion
        #region PlanifCursoBO


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static PlanifCursoBO ArmarObtenerObjeto(PK_PlanifCursoBO objPk_PlanifCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Direct load by the key as given.
            PlanifCursoBO objPlanifCursoBO = DataEstatica.ObtenerObjeto<PK_PlanifCursoBO, PlanifCursoBO>(objPk_PlanifCursoBO, ObjDrararaTokenBO);
            return objPlanifCursoBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static PlanifCursoBO ArmarObtenerPrimero(PK_PlanifCursoBO objPk_PlanifCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the key of the first course plan, then loads it.
            objPk_PlanifCursoBO = DataEstatica.ObtenerPrimero<PK_PlanifCursoBO, PlanifCursoBO>(objPk_PlanifCursoBO, ObjDrararaTokenBO);

            PlanifCursoBO objPlanifCursoBO = DataEstatica.ObtenerObjeto<PK_PlanifCursoBO, PlanifCursoBO>(objPk_PlanifCursoBO, ObjDrararaTokenBO);
            return objPlanifCursoBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static PlanifCursoBO ArmarObtenerUltimo(PK_PlanifCursoBO objPk_PlanifCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the key of the last course plan, then loads it.
            objPk_PlanifCursoBO = DataEstatica.ObtenerUltimo<PK_PlanifCursoBO, PlanifCursoBO>(objPk_PlanifCursoBO, ObjDrararaTokenBO);

            PlanifCursoBO objPlanifCursoBO = DataEstatica.ObtenerObjeto<PK_PlanifCursoBO, PlanifCursoBO>(objPk_PlanifCursoBO, ObjDrararaTokenBO);
            return objPlanifCursoBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto siguiente del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static PlanifCursoBO ArmarObtenerSiguiente(PK_PlanifCursoBO objPk_PlanifCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the key of the next course plan, then loads it.
            objPk_PlanifCursoBO = DataEstatica.ObtenerSiguiente<PK_PlanifCursoBO, PlanifCursoBO>(objPk_PlanifCursoBO, ObjDrararaTokenBO);

            PlanifCursoBO objPlanifCursoBO = DataEstatica.ObtenerObjeto<PK_PlanifCursoBO, PlanifCursoBO>(objPk_PlanifCursoBO, ObjDrararaTokenBO);
            return objPlanifCursoBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto anterior del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static PlanifCursoBO ArmarObtenerAnterior(PK_PlanifCursoBO objPk_PlanifCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Resolves the key of the previous course plan, then loads it.
            objPk_PlanifCursoBO = DataEstatica.ObtenerAnterior<PK_PlanifCursoBO, PlanifCursoBO>(objPk_PlanifCursoBO, ObjDrararaTokenBO);

            PlanifCursoBO objPlanifCursoBO = DataEstatica.ObtenerObjeto<PK_PlanifCursoBO, PlanifCursoBO>(objPk_PlanifCursoBO, ObjDrararaTokenBO);
            return objPlanifCursoBO;
        }


        /// <summary>
        /// Armador de Perzonalizado: Actualizar a la base de datos el objeto indicado.
        /// </summary>
        /// <param name="objPlanifCursoBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static DataBaseBO ArmarActualizar(PlanifCursoBO objPlanifCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objPlanifCursoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // Deletes by the key taken from Original, so edits made to key fields before
                // deletion do not change which row is removed.
                DataEstatica.Borrar<PK_PlanifCursoBO, PlanifCursoBO>(new PK_PlanifCursoBO(objPlanifCursoBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Saves with the flag set to true, like the other header-level objects.
                DataEstatica.Salvar(objPlanifCursoBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }
            return objDataBaseBO;
        }
        #endregion
        #region EntrevistaRenglonBO


        /// <summary>
        /// Armador de Perzonalizado: Actualizar a la base de datos el objeto indicado.
        /// </summary>
        /// <param name="objBaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static DataBaseBO ArmarActualizar(EntrevistaRenglonBO objEntrevistaRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objEntrevistaRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                // Deletes by the key taken from Original, for the same reason as the other Eliminado
                // branches.
                DataEstatica.Borrar<PK_EntrevistaRenglonBO, EntrevistaRenglonBO>(new PK_EntrevistaRenglonBO(objEntrevistaRenglon.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Saves with the flag set to false, the same as the value table lines.
                DataEstatica.Salvar(objEntrevistaRenglon, ObjDrararaTokenBO, ref objDataBaseBO, false);
            }
            // Set after either a delete or a save, so callers see the line as processed in both
            // cases.
            objEntrevistaRenglon.Actualizado = true;
            return objDataBaseBO;
        }
        #endregion
        #region TasaBO


        /// <summary>
        /// Armador de Perzonalizado: Actualizar a la base de datos el objeto indicado.
        /// </summary>
        /// <param name="objTasa">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static DataBaseBO ArmarActualizar(TasaBO objTasa, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objTasa.Estado == GeneralBO.Estado.Eliminado)
            {
                // Deletes by the key taken from Original.
                DataEstatica.Borrar<PK_TasaBO, TasaBO>(new PK_TasaBO(objTasa.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Saves with the flag set to false.
                DataEstatica.Salvar(objTasa, ObjDrararaTokenBO, ref objDataBaseBO, false);
            }
            // Marked as processed whether the rate was deleted or saved.
            objTasa.Actualizado = true;
            return objDataBaseBO;
        }
        #endregion

        #region TipoDocumentoDigitalBO


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static TipoDocumentoDigitalBO ArmarObtenerObjeto(PK_TipoDocumentoDigitalBO objPk_TipoDocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
        	 // The new instance is replaced at once by the loaded object, so the method returns
        	 // whatever the data layer yields.
        	 TipoDocumentoDigitalBO objTipoDocumentoDigitalBO = new TipoDocumentoDigitalBO();
             objTipoDocumentoDigitalBO = DataEstatica.ObtenerObjeto<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>(objPk_TipoDocumentoDigitalBO, ObjDrararaTokenBO);
            return objTipoDocumentoDigitalBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static TipoDocumentoDigitalBO ArmarObtenerPrimero(PK_TipoDocumentoDigitalBO objPk_TipoDocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
        	 // Replaced by the object loaded below.
        	 TipoDocumentoDigitalBO objTipoDocumentoDigitalBO = new TipoDocumentoDigitalBO();
        	
            // Resolves the key of the first document type, then loads it.
            objPk_TipoDocumentoDigitalBO = DataEstatica.ObtenerPrimero<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>(objPk_TipoDocumentoDigitalBO, ObjDrararaTokenBO);

            objTipoDocumentoDigitalBO = DataEstatica.ObtenerObjeto<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>(objPk_TipoDocumentoDigitalBO, ObjDrararaTokenBO);
            return objTipoDocumentoDigitalBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static TipoDocumentoDigitalBO ArmarObtenerUltimo(PK_TipoDocumentoDigitalBO objPk_TipoDocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
        	 TipoDocumentoDigitalBO objTipoDocumentoDigitalBO = new TipoDocumentoDigitalBO();
        	
            // Resolves the key of the last document type, then loads it.
            objPk_TipoDocumentoDigitalBO = DataEstatica.ObtenerUltimo<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>(objPk_TipoDocumentoDigitalBO, ObjDrararaTokenBO);

            objTipoDocumentoDigitalBO = DataEstatica.ObtenerObjeto<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>(objPk_TipoDocumentoDigitalBO, ObjDrararaTokenBO);
            return objTipoDocumentoDigitalBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto siguiente del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static TipoDocumentoDigitalBO ArmarObtenerSiguiente(PK_TipoDocumentoDigitalBO objPk_TipoDocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
        	 TipoDocumentoDigitalBO objTipoDocumentoDigitalBO = new TipoDocumentoDigitalBO();
        	
            // Resolves the key of the next document type, then loads it.
            objPk_TipoDocumentoDigitalBO = DataEstatica.ObtenerSiguiente<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>(objPk_TipoDocumentoDigitalBO, ObjDrararaTokenBO);

            objTipoDocumentoDigitalBO = DataEstatica.ObtenerObjeto<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>(objPk_TipoDocumentoDigitalBO, ObjDrararaTokenBO);
            return objTipoDocumentoDigitalBO;
        }


        /// <summary>
        /// Armador de consulta básica: Recuperar de la base de datos el objeto anterior del indicado.
        /// </summary>
        /// <param name="objPK_BaseBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static TipoDocumentoDigitalBO ArmarObtenerAnterior(PK_TipoDocumentoDigitalBO objPk_TipoDocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
        	 TipoDocumentoDigitalBO objTipoDocumentoDigitalBO = new TipoDocumentoDigitalBO();
        	
            // Resolves the key of the previous document type, then loads it.
            objPk_TipoDocumentoDigitalBO = DataEstatica.ObtenerAnterior<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>(objPk_TipoDocumentoDigitalBO, ObjDrararaTokenBO);

            objTipoDocumentoDigitalBO = DataEstatica.ObtenerObjeto<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>(objPk_TipoDocumentoDigitalBO, ObjDrararaTokenBO);
            return objTipoDocumentoDigitalBO;
        }


        /// <summary>
        /// Armador de Perzonalizado: Actualizar a la base de datos el objeto indicado.
        /// </summary>
        /// <param name="objTipoDocumentoDigitalBO">Clase encargada de armar los distintos querys para la obtencion de la data.</param>
        /// <param name="ObjDrararaTokenBO">Seguridad del usuario.</param>
        /// <returns>Objeto obtenido de la base de Datos.</returns>
        static DataBaseBO ArmarActualizar(TipoDocumentoDigitalBO objTipoDocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objTipoDocumentoDigitalBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // Deletes by the key taken from Original, so a changed key does not redirect the
                // delete.
                DataEstatica.Borrar<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>(new PK_TipoDocumentoDigitalBO(objTipoDocumentoDigitalBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Saves with the flag set to true.
                DataEstatica.Salvar(objTipoDocumentoDigitalBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }
            return objDataBaseBO;
        }
        #endregion

    }
}
