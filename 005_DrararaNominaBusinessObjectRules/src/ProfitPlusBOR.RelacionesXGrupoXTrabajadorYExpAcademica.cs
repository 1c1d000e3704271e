using System;
using System.Collections.Generic;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Exceptions;
using System.Data;
using System.Data.SqlClient;
using Drarara.Nomina.Data;
using System.Transactions;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Clase BussinessObjectRule del objeto Relaciones X Grupo
    /// Esta clase contiene la lógica de negocio de Relaciones X Grupo
    /// </summary>
    public static partial class ProfitPlusBOR
    {
        #region Relaciones X Grupo

        /// <summary>
        /// Función para la lógica a realizar en obtener ultimo objeto
        /// </summary>
        /// <param name="objPk_RelacionesXGrupoBO">objPk_RelacionesXGrupoBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo Relaciones X Grupo</returns>
        private static RelacionesXGrupoBO ArmarObtenerUltimo(PK_RelacionesXGrupoBO objPk_RelacionesXGrupoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXGrupoBO objRelacionesXGrupoBO = new RelacionesXGrupoBO();
            // The parameter is overwritten with the key of the last record. The object is loaded
            // for that key, and then its lists are loaded. The lists load needs the object from
            // ObtenerObjeto, so these three calls cannot be reordered.
            objPk_RelacionesXGrupoBO = DataEstatica.ObtenerUltimo<PK_RelacionesXGrupoBO, RelacionesXGrupoBO>(objPk_RelacionesXGrupoBO, ObjDrararaTokenBO);
            objRelacionesXGrupoBO = DataEstatica.ObtenerObjeto<PK_RelacionesXGrupoBO, RelacionesXGrupoBO>(objPk_RelacionesXGrupoBO, ObjDrararaTokenBO);
            objRelacionesXGrupoBO = DataEstatica.ObtenerListasDelObjeto<RelacionesXGrupoBO>(objRelacionesXGrupoBO, ObjDrararaTokenBO);
            return objRelacionesXGrupoBO;
        }

        /// <summary>
        /// Función para la lógica a realizar en obtener siguiente objeto
        /// </summary>
        /// <param name="objPk_RelacionesXGrupoBO">objPk_RelacionesXGrupoBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo Relaciones X Grupo</returns>
        private static RelacionesXGrupoBO ArmarObtenerSiguiente(PK_RelacionesXGrupoBO objPk_RelacionesXGrupoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXGrupoBO objRelacionesXGrupoBO = new RelacionesXGrupoBO();
            // This has the same three steps as the last-record read, but the key comes from
            // ObtenerSiguiente, starting from the key passed in.
            objPk_RelacionesXGrupoBO = DataEstatica.ObtenerSiguiente<PK_RelacionesXGrupoBO, RelacionesXGrupoBO>(objPk_RelacionesXGrupoBO, ObjDrararaTokenBO);
            objRelacionesXGrupoBO = DataEstatica.ObtenerObjeto<PK_RelacionesXGrupoBO, RelacionesXGrupoBO>(objPk_RelacionesXGrupoBO, ObjDrararaTokenBO);
            objRelacionesXGrupoBO = DataEstatica.ObtenerListasDelObjeto<RelacionesXGrupoBO>(objRelacionesXGrupoBO, ObjDrararaTokenBO);
            return objRelacionesXGrupoBO;
        }

        /// <summary>
        /// Función para la lógica a realizar en obtener anterior objeto
        /// </summary>
        /// <param name="objPk_RelacionesXGrupoBO">objPk_RelacionesXGrupoBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo Relaciones X Grupo</returns>
        private static RelacionesXGrupoBO ArmarObtenerAnterior(PK_RelacionesXGrupoBO objPk_RelacionesXGrupoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXGrupoBO objRelacionesXGrupoBO = new RelacionesXGrupoBO();
            // This has the same three steps, with the key taken from ObtenerAnterior, starting
            // from the key passed in.
            objPk_RelacionesXGrupoBO = DataEstatica.ObtenerAnterior<PK_RelacionesXGrupoBO, RelacionesXGrupoBO>(objPk_RelacionesXGrupoBO, ObjDrararaTokenBO);
            objRelacionesXGrupoBO = DataEstatica.ObtenerObjeto<PK_RelacionesXGrupoBO, RelacionesXGrupoBO>(objPk_RelacionesXGrupoBO, ObjDrararaTokenBO);
            objRelacionesXGrupoBO = DataEstatica.ObtenerListasDelObjeto<RelacionesXGrupoBO>(objRelacionesXGrupoBO, ObjDrararaTokenBO);
            return objRelacionesXGrupoBO;
        }

        /// <summary>
        /// Función para la lógica a realizar en el actualizar
        /// </summary>
        /// <param name="objRelacionesXGrupo">objRelacionesXGrupo es la variable donde se envian los datos del objeto</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna la base de datos</returns>
        private static DataBaseBO ArmarActualizar(RelacionesXGrupoBO objRelacionesXGrupo, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBase = new DataBaseBO();
            // Required joins an ambient transaction if there is one, and otherwise starts a new
            // one. The timeout TimeSpan(1, 50, 0) is 1 h 50 min, or 6600 s. The machine-wide
            // maximum transaction timeout may cap it.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new System.TimeSpan(1, 50, 0)))
            {

                // Each step runs only when its Hay flag is set. New data is always compared
                // against the matching list on Original, so Original must be loaded before this
                // method is called.
                if (objRelacionesXGrupo.HayNuevasRelCampoGrupo)
                {
                    SalvarRelaciones<CampoGrupoBO>(ObjDrararaTokenBO, objDataBase, objRelacionesXGrupo.RelacionesCampoGrupo, objRelacionesXGrupo.Original.RelacionesCampoGrupo);
                }

                if (objRelacionesXGrupo.HayNuevasRelConceptoGrupo)
                {
                    SalvarRelaciones<ConceptoGrupoBO>(ObjDrararaTokenBO, objDataBase, objRelacionesXGrupo.RelacionesConceptoGrupo, objRelacionesXGrupo.Original.RelacionesConceptoGrupo);
                }


                // The deletes run after both saves and use the PK lists rather than the object
                // lists. They are not given objDataBase, so only the save calls can write to it.
                if (objRelacionesXGrupo.HayEliminadasRelCampoGrupo)
                {
                    EliminarRelaciones<PK_CampoGrupoBO, CampoGrupoBO>(ObjDrararaTokenBO, objRelacionesXGrupo.RelacionesCampoGrupoPK, objRelacionesXGrupo.Original.RelacionesCampoGrupoPK);
                }

                if (objRelacionesXGrupo.HayEliminadasRelConceptoGrupo)
                {
                    EliminarRelaciones<PK_ConceptoGrupoBO, ConceptoGrupoBO>(ObjDrararaTokenBO, objRelacionesXGrupo.RelacionesConceptoGrupoPK, objRelacionesXGrupo.Original.RelacionesConceptoGrupoPK);
                }

                // Complete must stay the last statement in the block. Any step added after it
                // would not be covered by the commit.
                scope.Complete();
            }
            // This is returned after the scope is disposed. It holds whatever the SalvarRelaciones
            // calls put into it, and stays as created when no save ran.
            return objDataBase;
        }

        #endregion Relaciones X Grupo

        #region Relaciones X Trabajador

        /// <summary>
        /// Función para la lógica a realizar en obtener objeto
        /// </summary>
        /// <param name="objPk_RelacionesXTrabajador">objPk_RelacionesXTrabajador es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo Relaciones X Trabajador</returns>
        private static RelacionesXTrabajadorBO ArmarObtenerObjeto(PK_RelacionesXTrabajadorBO objPk_RelacionesXTrabajador, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXTrabajadorBO objRelacionesXTrabajador = new RelacionesXTrabajadorBO();
            // No navigation happens here: the object is read for exactly the key passed in, and
            // then its lists are loaded onto it.
            objRelacionesXTrabajador = DataEstatica.ObtenerObjeto<PK_RelacionesXTrabajadorBO, RelacionesXTrabajadorBO>(objPk_RelacionesXTrabajador, ObjDrararaTokenBO);
            objRelacionesXTrabajador = DataEstatica.ObtenerListasDelObjeto<RelacionesXTrabajadorBO>(objRelacionesXTrabajador, ObjDrararaTokenBO);
            return objRelacionesXTrabajador;
        }

        /// <summary>
        /// Función para la lógica a realizar en obtener primero objeto
        /// </summary>
        /// <param name="objPk_RelacionesXTrabajadorBO">objPk_RelacionesXTrabajadorBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo Relaciones X Trabajador</returns>
        private static RelacionesXTrabajadorBO ArmarObtenerPrimero(PK_RelacionesXTrabajadorBO objPk_RelacionesXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXTrabajadorBO objRelacionesXTrabajadorBO = new RelacionesXTrabajadorBO();
            // The key of the first record replaces the incoming one, and then the object and its
            // lists are loaded for it.
            objPk_RelacionesXTrabajadorBO = DataEstatica.ObtenerPrimero<PK_RelacionesXTrabajadorBO, RelacionesXTrabajadorBO>(objPk_RelacionesXTrabajadorBO, ObjDrararaTokenBO);
            objRelacionesXTrabajadorBO = DataEstatica.ObtenerObjeto<PK_RelacionesXTrabajadorBO, RelacionesXTrabajadorBO>(objPk_RelacionesXTrabajadorBO, ObjDrararaTokenBO);
            objRelacionesXTrabajadorBO = DataEstatica.ObtenerListasDelObjeto<RelacionesXTrabajadorBO>(objRelacionesXTrabajadorBO, ObjDrararaTokenBO);
            return objRelacionesXTrabajadorBO;
        }

        /// <summary>
        /// Función para la lógica a realizar en obtener ultimo objeto
        /// </summary>
        /// <param name="objPk_RelacionesXTrabajadorBO">objPk_RelacionesXTrabajadorBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo Relaciones X Trabajador</returns>
        private static RelacionesXTrabajadorBO ArmarObtenerUltimo(PK_RelacionesXTrabajadorBO objPk_RelacionesXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXTrabajadorBO objRelacionesXTrabajadorBO = new RelacionesXTrabajadorBO();
            // The key of the last record replaces the incoming one before the object and its lists
            // are read.
            objPk_RelacionesXTrabajadorBO = DataEstatica.ObtenerUltimo<PK_RelacionesXTrabajadorBO, RelacionesXTrabajadorBO>(objPk_RelacionesXTrabajadorBO, ObjDrararaTokenBO);
            objRelacionesXTrabajadorBO = DataEstatica.ObtenerObjeto<PK_RelacionesXTrabajadorBO, RelacionesXTrabajadorBO>(objPk_RelacionesXTrabajadorBO, ObjDrararaTokenBO);
            objRelacionesXTrabajadorBO = DataEstatica.ObtenerListasDelObjeto<RelacionesXTrabajadorBO>(objRelacionesXTrabajadorBO, ObjDrararaTokenBO);
            return objRelacionesXTrabajadorBO;
        }

        /// <summary>
        /// Función para la lógica a realizar en obtener siguiente objeto
        /// </summary>
        /// <param name="objPk_RelacionesXTrabajadorBO">objPk_RelacionesXTrabajadorBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo Relaciones X Trabajador</returns>
        private static RelacionesXTrabajadorBO ArmarObtenerSiguiente(PK_RelacionesXTrabajadorBO objPk_RelacionesXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXTrabajadorBO objRelacionesXTrabajadorBO = new RelacionesXTrabajadorBO();
            // The key after the incoming one is fetched first, and the object and its lists are
            // read for that key.
            objPk_RelacionesXTrabajadorBO = DataEstatica.ObtenerSiguiente<PK_RelacionesXTrabajadorBO, RelacionesXTrabajadorBO>(objPk_RelacionesXTrabajadorBO, ObjDrararaTokenBO);
            objRelacionesXTrabajadorBO = DataEstatica.ObtenerObjeto<PK_RelacionesXTrabajadorBO, RelacionesXTrabajadorBO>(objPk_RelacionesXTrabajadorBO, ObjDrararaTokenBO);
            objRelacionesXTrabajadorBO = DataEstatica.ObtenerListasDelObjeto<RelacionesXTrabajadorBO>(objRelacionesXTrabajadorBO, ObjDrararaTokenBO);
            return objRelacionesXTrabajadorBO;
        }

        /// <summary>
        /// Función para la lógica a realizar en obtener anterior objeto
        /// </summary>
        /// <param name="objPk_RelacionesXTrabajadorBO">objPk_RelacionesXTrabajadorBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo Relaciones X Trabajador</returns>
        private static RelacionesXTrabajadorBO ArmarObtenerAnterior(PK_RelacionesXTrabajadorBO objPk_RelacionesXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXTrabajadorBO objRelacionesXTrabajadorBO = new RelacionesXTrabajadorBO();
            // The key before the incoming one is fetched first, and the object and its lists are
            // read for that key.
            objPk_RelacionesXTrabajadorBO = DataEstatica.ObtenerAnterior<PK_RelacionesXTrabajadorBO, RelacionesXTrabajadorBO>(objPk_RelacionesXTrabajadorBO, ObjDrararaTokenBO);
            objRelacionesXTrabajadorBO = DataEstatica.ObtenerObjeto<PK_RelacionesXTrabajadorBO, RelacionesXTrabajadorBO>(objPk_RelacionesXTrabajadorBO, ObjDrararaTokenBO);
            objRelacionesXTrabajadorBO = DataEstatica.ObtenerListasDelObjeto<RelacionesXTrabajadorBO>(objRelacionesXTrabajadorBO, ObjDrararaTokenBO);
            return objRelacionesXTrabajadorBO;
        }

        /// <summary>
        /// Función para la lógica a realizar en el actualizar
        /// </summary>
        /// <param name="objRelacionesXTrabajador">objRelacionesXTrabajador es la variable donde se envian los datos del objeto</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna la base de datos</returns>
        private static DataBaseBO ArmarActualizar(RelacionesXTrabajadorBO objRelacionesXTrabajador, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBase = new DataBaseBO();
            // This follows the same pattern as the group update. Every save and delete below runs
            // inside one scope. Complete is reached only if no step throws, and otherwise disposal
            // rolls the scope back instead of committing it. The order in the code is: group save,
            // then group delete, then concept save and delete, then field save and delete.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new System.TimeSpan(1, 50, 0)))
            {
                // Group links for the worker are saved before they are deleted, both against the
                // lists on Original.
                if (objRelacionesXTrabajador.HayNuevasRelGrupoTrabajador)
                {
                    SalvarRelaciones<TrabajadorGrupoBO>(ObjDrararaTokenBO, objDataBase, objRelacionesXTrabajador.RelacionesGrupoTrabajador, objRelacionesXTrabajador.Original.RelacionesGrupoTrabajador);
                }

                if (objRelacionesXTrabajador.HayEliminadasRelGrupoTrabajador)
                {
                    EliminarRelaciones<PK_TrabajadorGrupoBO, TrabajadorGrupoBO>(ObjDrararaTokenBO, objRelacionesXTrabajador.RelacionesGrupoTrabajadorPK, objRelacionesXTrabajador.Original.RelacionesGrupoTrabajadorPK);
                }


                if (objRelacionesXTrabajador.HayNuevasRelConceptoTrabajador)
                {
                    // This collects only the concepts that pass the snem_co check below. The
                    // incoming list itself is left unchanged.
                    List<ConceptoTrabajadorBO> objConceptoRelacion = new List<ConceptoTrabajadorBO>();

                    //solo se salvan los conceptos que no existan sin grupo en la tabla de conceptos
                    foreach (ConceptoTrabajadorBO objConceptoTrabajador in objRelacionesXTrabajador.RelacionesConceptoTrabajador)
                    {
                        // Only concepts with no row in snem_co for this company with a null co_gru
                        // and the same co_conce are kept for saving. The query matches on both
                        // keys after Trim, and each single quote is doubled so the value stays one
                        // SQL literal; for example a code O'B becomes 'O''B'. The trimmed values
                        // are used only in the query and are not written back to the object.
                        GenericoBO objGenericoBO = new GenericoBO("SELECT co_conce AS concepto FROM snem_co WHERE cod_emp = '" + objConceptoTrabajador.Pk_Cod_Emp.Trim().Replace("'", "''") + "' and co_gru is null AND co_conce = '" + objConceptoTrabajador.Pk_Co_Conce.Trim().Replace("'", "''") + "'", false, ObjDrararaTokenBO);
                        // Only the first table of the result is read, and one matching row is
                        // enough to skip the concept.
                        DataTable dtResultado = objGenericoBO.ObtenerDataset().Tables[0];
                        if (dtResultado.Rows.Count == 0)
                        {
                            objConceptoRelacion.Add(objConceptoTrabajador);
                        }
                    }

                    // Only the filtered list is passed, but the comparison list is the full
                    // Original list. A concept skipped by the filter is therefore treated as
                    // absent from the new side.
                    SalvarRelaciones<ConceptoTrabajadorBO>(ObjDrararaTokenBO, objDataBase, objConceptoRelacion, objRelacionesXTrabajador.Original.RelacionesConceptoTrabajador);
                }

                // Concept deletes use the full PK lists and are not filtered by snem_co the way
                // the saves are.
                if (objRelacionesXTrabajador.HayEliminadasRelConceptoTrabajador)
                {
                    EliminarRelaciones<PK_ConceptoTrabajadorBO, ConceptoTrabajadorBO>(ObjDrararaTokenBO, objRelacionesXTrabajador.RelacionesConceptoTrabajadorPK, objRelacionesXTrabajador.Original.RelacionesConceptoTrabajadorPK);
                }

                if (objRelacionesXTrabajador.HayNuevasRelCampoTrabajador)
                {
                    //Adicionar filtro solo los que no sean de grupo que son campos normales
                    // ya que en campo Trabajador renglon se registran todos los campos que trae la Empresa, 
                    //y si modifica un trabajador campo de grupo ya existe insert en la bd y da error
                    List<CampoTrabajadorRenglonBO> resultado = new List<CampoTrabajadorRenglonBO>();
                    foreach (CampoTrabajadorRenglonBO objCampoTrabajadorRenglonBO in objRelacionesXTrabajador.RelacionesCampoTrabajador)
                    {
                        // The audit stamps are set on every incoming row before the filter runs.
                        // Rows that are later dropped still leave here with their stamps changed,
                        // because the same objects are shared with the caller's list.
                        objCampoTrabajadorRenglonBO.Co_Us_In = ObjDrararaTokenBO.Usuario.Pk_Cod_Usuario;
                        objCampoTrabajadorRenglonBO.Fe_Us_In = DateTime.Now;
                        // The modification stamps copy the insertion stamps, so user and time are
                        // identical on both. DateTime.Now is read once per row, which means rows
                        // in one call can differ by a few milliseconds.
                        objCampoTrabajadorRenglonBO.Co_Us_Mo = objCampoTrabajadorRenglonBO.Co_Us_In;
                        objCampoTrabajadorRenglonBO.Fe_Us_Mo = objCampoTrabajadorRenglonBO.Fe_Us_In;
                        // This keeps the opposite sense of the concept filter. A field is dropped
                        // when snem_va has it for this company with a non-null co_gru, so group
                        // fields, which the row table already holds, are never inserted a second
                        // time.
                        GenericoBO objGenericoBO = new GenericoBO("SELECT co_var AS campo FROM snem_va WHERE cod_emp = '" + objCampoTrabajadorRenglonBO.Pk_Cod_Emp.Trim().Replace("'", "''") + "' and  co_gru is not null AND co_var = '" + objCampoTrabajadorRenglonBO.Pk_Co_Var.Trim().Replace("'", "''") + "'", false, ObjDrararaTokenBO);
                        // Only the first table is read. Any row found means the field belongs to a
                        // group and is left out.
                        DataTable dtResultado = objGenericoBO.ObtenerDataset().Tables[0];
                        if (dtResultado.Rows.Count == 0)
                        {
                            resultado.Add(objCampoTrabajadorRenglonBO);
                        }
                    }

                    // When every field was a group field, SalvarRelaciones is not called at all.
                    // The concept branch above still calls it with a list that may be empty.
                    if (resultado.Count > 0)
                    {
                        SalvarRelaciones<CampoTrabajadorRenglonBO>(ObjDrararaTokenBO, objDataBase, resultado, objRelacionesXTrabajador.Original.RelacionesCampoTrabajador);
                    }
                }

                // Field deletes are not filtered by snem_va, so group fields can still be removed
                // through this step.
                if (objRelacionesXTrabajador.HayEliminadasRelCampoTrabajador)
                {
                    EliminarRelaciones<PK_CampoTrabajadorRenglonBO, CampoTrabajadorRenglonBO>(ObjDrararaTokenBO, objRelacionesXTrabajador.RelacionesCampoTrabajadorPK, objRelacionesXTrabajador.Original.RelacionesCampoTrabajadorPK);
                }

                // Complete is reached only after every flagged step has finished without an
                // exception.
                scope.Complete();
            }
            return objDataBase;
        }

        #endregion Relaciones X Trabajador

        #region ExpAcademicaXTrabajador

        /// <summary>
        /// Función para la lógica a realizar en obtener objeto
        /// </summary>
        /// <param name="objPk_ExpAcademicaXTrabajadorBO">objPk_ExpAcademicaXTrabajadorBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo ExpAcademicaXTrabajador</returns>
        private static ExpAcademicaXTrabajadorBO ArmarObtenerObjeto(PK_ExpAcademicaXTrabajadorBO objPk_ExpAcademicaXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Unlike the relation reads, ObtenerObjeto is not called here. The header is built
            // only from the key, and only its rows come from the data layer.
            ExpAcademicaXTrabajadorBO objExpAcademicaXTrabajador = new ExpAcademicaXTrabajadorBO(objPk_ExpAcademicaXTrabajadorBO);

            // The row list is initialised before the load call. The object returned by
            // ObtenerListaDelObjeto replaces the local one and is the one given back.
            objExpAcademicaXTrabajador.InicializarListaRenglones();
            objExpAcademicaXTrabajador = DataEstatica.ObtenerListaDelObjeto<PK_ExpAcademicaRenglonBO, ExpAcademicaRenglonBO, PK_ExpAcademicaXTrabajadorBO, ExpAcademicaXTrabajadorBO>(objExpAcademicaXTrabajador, ObjDrararaTokenBO);

            return objExpAcademicaXTrabajador;
        }

        /// <summary>
        /// Función para la lógica a realizar en obtener primero objeto
        /// </summary>
        /// <param name="objPk_ExpAcademicaXTrabajadorBO">objPk_ExpAcademicaXTrabajadorBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo ExpAcademicaXTrabajador</returns>
        private static ExpAcademicaRenglonBO ArmarObtenerPrimero(PK_ExpAcademicaXTrabajadorBO objPk_ExpAcademicaXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Función para la lógica a realizar en obtener ultimo objeto
        /// </summary>
        /// <param name="objPk_ExpAcademicaXTrabajadorBO">objPk_ExpAcademicaXTrabajadorBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo ExpAcademicaXTrabajador</returns>
        private static ExpAcademicaRenglonBO ArmarObtenerUltimo(PK_ExpAcademicaXTrabajadorBO objPk_ExpAcademicaXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Función para la lógica a realizar en obtener siguiente objeto
        /// </summary>
        /// <param name="objPk_ExpAcademicaXTrabajadorBO">objPk_ExpAcademicaXTrabajadorBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo ExpAcademicaXTrabajador</returns>
        private static ExpAcademicaRenglonBO ArmarObtenerSiguiente(PK_ExpAcademicaXTrabajadorBO objPk_ExpAcademicaXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Función para la lógica a realizar en obtener anterior objeto
        /// </summary>
        /// <param name="objPk_ExpAcademicaXTrabajadorBO">objPk_ExpAcademicaXTrabajadorBO es la variable donde se envian los datos de la llave primaria</param>
        /// <param name="ObjDrararaTokenBO">ObjDrararaTokenBO contiene todo los datos para poder entrar a la data</param>
        /// <returns>Retorna un objeto BO de tipo ExpAcademicaXTrabajador</returns>
        private static ExpAcademicaRenglonBO ArmarObtenerAnterior(PK_ExpAcademicaXTrabajadorBO objPk_ExpAcademicaXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion ExpAcademicaXTrabajador
    }
}
