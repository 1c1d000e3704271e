/*
 * Saves worker records and, when a new worker is set to inherit from another worker code, copies
 * the chosen related records (files, family, CV, job and academic history, courses, safety,
 * evaluations, endowment) onto the new code. The master save and all the copies run inside one
 * TransactionScope, so they commit together. The navigation helpers first turn a key into the
 * first, last, next or previous key through DataEstatica and then load the full object for it.
 * Photo read and write go straight to stored procedures, and a photo change adds an audit trail
 * entry. The public Actualizar overloads pass any business object through ProcesarGenerico and can
 * add an audit entry afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Transactions;
using Drarara.Nomina.BusinessObject;
using PistaBO = Drarara.Base.BusinessObjects.PistaBO;
using Drarara.Nomina.Data;
using Drarara.Exceptions.Business;
using Drarara.Exceptions.Data;
using Drarara.Nomina.Logger;
using Drarara.Seguridad;
using Drarara.Nomina.Objeto.Usuario;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        /// <summary>
        /// Static, so one handler value is shared by every caller in the process; it stays null
        /// until something assigns it.
        /// </summary>
        public static EventHandler ProcesoEjecutandose = null;
        /// <summary>
        /// Static and shared across all calls and threads; it starts as an empty string.
        /// </summary>
        private static string strIdRelacion = "";

        #region -- ARMAN --
        /// <summary>
        /// Loads the complete worker for exactly the given key, with no navigation step.
        /// </summary>
        private static TrabajadorBO ArmarObtenerObjeto(PK_TrabajadorBO objPk_TrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            return DataEstatica.ObtenerObjeto<PK_TrabajadorBO, TrabajadorBO>(objPk_TrabajadorBO, ObjDrararaTokenBO);
        }

        /// <summary>
        /// Works in two steps: ObtenerPrimero replaces the key with the key of the first record,
        /// then ObtenerObjeto loads that record. Reassigning the parameter does not change the
        /// caller's variable.
        /// </summary>
        private static TrabajadorBO ArmarObtenerPrimero(PK_TrabajadorBO objPk_TrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TrabajadorBO = DataEstatica.ObtenerPrimero<PK_TrabajadorBO, TrabajadorBO>(objPk_TrabajadorBO, ObjDrararaTokenBO);
            return DataEstatica.ObtenerObjeto<PK_TrabajadorBO, TrabajadorBO>(objPk_TrabajadorBO, ObjDrararaTokenBO);
        }

        /// <summary>
        /// Same two-step pattern as ArmarObtenerPrimero, but it resolves the last record's key.
        /// </summary>
        private static TrabajadorBO ArmarObtenerUltimo(PK_TrabajadorBO objPk_TrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TrabajadorBO = DataEstatica.ObtenerUltimo<PK_TrabajadorBO, TrabajadorBO>(objPk_TrabajadorBO, ObjDrararaTokenBO);
            return DataEstatica.ObtenerObjeto<PK_TrabajadorBO, TrabajadorBO>(objPk_TrabajadorBO, ObjDrararaTokenBO);
        }

        /// <summary>
        /// Resolves the key that follows the given one, then loads that record.
        /// </summary>
        private static TrabajadorBO ArmarObtenerSiguiente(PK_TrabajadorBO objPk_TrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TrabajadorBO = DataEstatica.ObtenerSiguiente<PK_TrabajadorBO, TrabajadorBO>(objPk_TrabajadorBO, ObjDrararaTokenBO);
            return DataEstatica.ObtenerObjeto<PK_TrabajadorBO, TrabajadorBO>(objPk_TrabajadorBO, ObjDrararaTokenBO);
        }

        /// <summary>
        /// Resolves the key that precedes the given one, then loads that record.
        /// </summary>
        private static TrabajadorBO ArmarObtenerAnterior(PK_TrabajadorBO objPk_TrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TrabajadorBO = DataEstatica.ObtenerAnterior<PK_TrabajadorBO, TrabajadorBO>(objPk_TrabajadorBO, ObjDrararaTokenBO);
            return DataEstatica.ObtenerObjeto<PK_TrabajadorBO, TrabajadorBO>(objPk_TrabajadorBO, ObjDrararaTokenBO);
        }

        /// <summary>
        /// Deletes the worker when Estado is Eliminado, and otherwise saves it, optionally copying
        /// the related records of the worker named in Pk_Cod_Emp_H. The returned DataBaseBO is
        /// filled by Salvar through ref, and it comes back empty after a delete.
        /// </summary>
        private static DataBaseBO ArmarActualizar(TrabajadorBO objTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The license check applies only to saves, not to deletes. The condition works out to
            // "not demo, or a new object": a demo token editing an existing worker skips the
            // check, while a demo token creating a worker runs it.
            if (objTrabajadorBO.Estado != GeneralBO.Estado.Eliminado)
            {
                if ((ObjDrararaTokenBO.IsDemo && objTrabajadorBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo) ||
                    !ObjDrararaTokenBO.IsDemo)
                {
                    ValidarLicenciaXTrabajador(ObjDrararaTokenBO, false);
                }
            }
            DataBaseBO objTR = new DataBaseBO();
            if (objTrabajadorBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // The delete key is built from Original rather than from the current Pk fields.
                // The delete runs outside the transaction scope used for saves.
                DataEstatica.Borrar<PK_TrabajadorBO, TrabajadorBO>(new PK_TrabajadorBO(objTrabajadorBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Required joins an ambient transaction if one exists, and the timeout is 1 hour
                // 50 minutes. If anything throws before scope.Complete, the master save, every
                // copied record and the concept reassignment all roll back together.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 00)))
                {
                    // Uses reflection to collect every Boolean property of
                    // ObjetoHeredarCaracteristicas that is true. Each property name picks a switch
                    // case below; a true flag whose name matches no case is ignored. The Where
                    // query is lazy and is only evaluated when the foreach runs.
                    PropertyInfo[] propiedades = objTrabajadorBO.ObjetoHeredarCaracteristicas.GetType().GetProperties();

                    IEnumerable<PropertyInfo> listaPropiedades = propiedades.Where(listaPropiedades1 => listaPropiedades1.PropertyType == typeof(Boolean) && (bool)listaPropiedades1.GetValue(objTrabajadorBO.ObjetoHeredarCaracteristicas, null) == true);

                    // Copying happens only when the inherit flag is set and a source worker code
                    // is present. Otherwise the worker is simply saved at the else branch.
                    if (objTrabajadorBO.HeredarCaracteristicasAlIncluir &&
                        !String.IsNullOrEmpty(objTrabajadorBO.Pk_Cod_Emp_H))
                    {
                        // On the inherit path only, an Estatus of "L" is changed to "A" before the
                        // save.
                        if (objTrabajadorBO.Estatus == "L") { objTrabajadorBO.Estatus = "A"; }
                        // The new worker is saved before any copy, so every copied record points
                        // at a worker row that already exists in the same transaction.
                        DataEstatica.Salvar<TrabajadorBO>(objTrabajadorBO, ObjDrararaTokenBO, ref objTR, true);
                        GenericoBO objGenericoBO = new GenericoBO();
                        objGenericoBO.TokenActual = ObjDrararaTokenBO;

                        // This one table variable is reused by every case and overwritten by each
                        // query.
                        DataTable dataTableTemporal = null;
                        foreach (PropertyInfo item in listaPropiedades)
                        {
                            switch (item.Name)
                            {
                                // Reads the source worker's co_ficha/co_ficem pairs from snfic_em
                                // and loads each file record. The record is moved to the new
                                // worker's code and saved through Actualizar, which also writes an
                                // audit entry.
                                case "FichasTrabajador":
                                    objGenericoBO.Query = new StringBuilder();
                                    objGenericoBO.Query.Append("select co_ficha, co_ficem ");
                                    objGenericoBO.Query.Append("from snfic_em ");
                                    // Single quotes in the code are doubled so the value stays
                                    // inside the SQL string literal.
                                    objGenericoBO.Query.Append("where cod_emp = '" + EscaparComillas(objTrabajadorBO.Pk_Cod_Emp_H) + "'");
                                    dataTableTemporal = objGenericoBO.ObtenerDataset().Tables.Count > 0 ? objGenericoBO.ObtenerDataset().Tables[0] : null;
                                    if (dataTableTemporal != null && dataTableTemporal.Rows.Count > 0)
                                    {
                                        foreach (DataRow row in dataTableTemporal.Rows)
                                        {
                                            PK_FichaEmpleadoBO pk_FichaEmpleadoBO = new PK_FichaEmpleadoBO();
                                            pk_FichaEmpleadoBO.Pk_Co_Empleado = objTrabajadorBO.Pk_Cod_Emp_H;
                                            pk_FichaEmpleadoBO.Pk_Co_Ficha = row["co_ficha"].ToString();
                                            pk_FichaEmpleadoBO.Pk_Co_FicEm = row["co_ficem"].ToString();
                                            FichaEmpleadoBO objFichaEmpl = ArmarObtenerObjeto(pk_FichaEmpleadoBO, ObjDrararaTokenBO);

                                            objFichaEmpl.Pk_Co_Empleado = objTrabajadorBO.Pk_Cod_Emp;
                                            Actualizar<FichaEmpleadoBO, DataBaseProcBO>(objFichaEmpl, ObjDrararaTokenBO);
                                        }
                                    }
                                    break;
                                // Loads the source worker's family group and re-saves each member
                                // row under the new code. DrararaDataNotFoundException is
                                // swallowed, so a source with no family is skipped instead of
                                // aborting the transaction.
                                case "GrupoFamiliar":
                                    PK_GrupoFamiliarBO objPK_GrupoFamiliarBO = new PK_GrupoFamiliarBO();
                                    objPK_GrupoFamiliarBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp_H;
                                    try
                                    {
                                        GrupoFamiliarBO objGrupoFamiliar = ArmarObtenerObjeto(objPK_GrupoFamiliarBO, ObjDrararaTokenBO);

                                        foreach (var itemPersonaBO in objGrupoFamiliar.ObtenerListaRenglonesInterna())
                                        {
                                            itemPersonaBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp;
                                            Actualizar<PersonaBO, DataBaseBO>(itemPersonaBO, ObjDrararaTokenBO);
                                        }
                                    }
                                    catch (DrararaDataNotFoundException) { }
                                    break;
                                // Only the first row's xml_cv is used. When it is non-empty,
                                // pActualizarCV stores that XML under the new worker's code; both
                                // values have their quotes doubled.
                                case "Curriculum":
                                    objGenericoBO.Query = new StringBuilder();
                                    objGenericoBO.Query.Append("select xml_cv ");
                                    objGenericoBO.Query.Append("from snemple_cv ");
                                    objGenericoBO.Query.Append("where cod_emp = '" + EscaparComillas(objTrabajadorBO.Pk_Cod_Emp_H) + "'");
                                    dataTableTemporal = objGenericoBO.ObtenerDataset().Tables.Count > 0 ? objGenericoBO.ObtenerDataset().Tables[0] : null;
                                    if (dataTableTemporal != null && dataTableTemporal.Rows.Count > 0 &&
                                        !String.IsNullOrEmpty(dataTableTemporal.Rows[0][0].ToString()))
                                    {
                                        objGenericoBO.Query = new StringBuilder();
                                        objGenericoBO.Query.Append("exec pActualizarCV @sCod_Emp='" + EscaparComillas(objTrabajadorBO.Pk_Cod_Emp) + "', @XML_CV='" + EscaparComillas(dataTableTemporal.Rows[0][0].ToString()) + "'");
                                        objGenericoBO.TokenActual = ObjDrararaTokenBO;
                                        objGenericoBO.ObtenerDataset();
                                    }
                                    break;
                                // Sets the screen value 1 both on the lookup key (pPantalla) and
                                // on each copied row (pIDPantalla) before saving. A missing source
                                // history is ignored.
                                case "ExpLaboral":
                                    PK_ExpLaboralXTrabajadorBO objPK_ExpLaboralXTrabajadorBO = new PK_ExpLaboralXTrabajadorBO();
                                    objPK_ExpLaboralXTrabajadorBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp_H;
                                    objPK_ExpLaboralXTrabajadorBO.pPantalla = 1;
                                    try
                                    {
                                        ExpLaboralXTrabajadorBO objExpLaboral = ArmarObtenerObjeto(objPK_ExpLaboralXTrabajadorBO, ObjDrararaTokenBO);

                                        foreach (var itemPersonaBO in objExpLaboral.ObtenerListaRenglonesInterna())
                                        {
                                            itemPersonaBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp;
                                            itemPersonaBO.pIDPantalla = 1;
                                            Actualizar<ExpLaboralRenglonBO, DataBaseBO>(itemPersonaBO, ObjDrararaTokenBO);
                                        }
                                    }
                                    catch (DrararaDataNotFoundException) { }
                                    break;
                                // Follows the same pattern as ExpLaboral: screen value 1 on the
                                // key and on each row, and a missing source is ignored.
                                case "ExpAcademica":
                                    PK_ExpAcademicaXTrabajadorBO objPK_ExpAcademicaXTrabajadorBO = new PK_ExpAcademicaXTrabajadorBO();
                                    objPK_ExpAcademicaXTrabajadorBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp_H;
                                    objPK_ExpAcademicaXTrabajadorBO.pPantalla = 1;
                                    try
                                    {
                                        ExpAcademicaXTrabajadorBO objExpAcademica = ArmarObtenerObjeto(objPK_ExpAcademicaXTrabajadorBO, ObjDrararaTokenBO);

                                        foreach (var itemPersonaBO in objExpAcademica.ObtenerListaRenglonesInterna())
                                        {
                                            itemPersonaBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp;
                                            itemPersonaBO.pIDPantalla = 1;
                                            Actualizar<ExpAcademicaRenglonBO, DataBaseBO>(itemPersonaBO, ObjDrararaTokenBO);
                                        }
                                    }
                                    catch (DrararaDataNotFoundException) { }
                                    break;
                                // pSeleccionarCursoTrabajador lists the course plans of the source
                                // worker. When it returns no table or no rows, continue moves on
                                // to the next inherited property, the same as break here.
                                case "Cursos":
                                    objGenericoBO.Query = new StringBuilder();
                                    objGenericoBO.Query.Append("exec pSeleccionarCursoTrabajador @sCod_EmpOri='" + EscaparComillas(objTrabajadorBO.Pk_Cod_Emp_H) + "'");
                                    DataSet ds = objGenericoBO.ObtenerDataset();
                                    if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                                        continue;
                                    foreach (DataRow row in ds.Tables[0].Rows)
                                    {
                                        // Rows with an empty co_planifcurso are skipped. TrimEnd
                                        // removes the trailing padding from the codes.
                                        if (!String.IsNullOrEmpty(row["co_planifcurso"].ToString()))
                                        {
                                            PK_TrabajadorXCursoBO objPk_TrabajadorXCursoBO = new PK_TrabajadorXCursoBO();
                                            objPk_TrabajadorXCursoBO.Pk_Co_PlanifCurso = row["co_planifcurso"].ToString().TrimEnd();

                                            TrabajadorXCursoBO objTrabajadorXCursoBO = ArmarObtenerObjeto(objPk_TrabajadorXCursoBO, ObjDrararaTokenBO);

                                            objTrabajadorXCursoBO.Co_Curso = row["co_curso"].ToString().TrimEnd();
                                            objTrabajadorXCursoBO.Pk_Co_PlanifCurso = objPk_TrabajadorXCursoBO.Pk_Co_PlanifCurso;
                                            // The Original key is set to the same plan, so the
                                            // later save addresses that plan.
                                            objTrabajadorXCursoBO.Original.Pk_Co_PlanifCurso = objPk_TrabajadorXCursoBO.Pk_Co_PlanifCurso;
                                            objTrabajadorXCursoBO.FechaInicio = (DateTime)row["fec_inic"];
                                            objTrabajadorXCursoBO.FechaFin = (DateTime)row["fec_fin"];
                                            // total gives each moved line a distinct number. If
                                            // max(reng_num) is 5, the first matching line gets 6
                                            // and the next gets 7. The max is read again for each
                                            // line, but nothing is saved until after the loop, so
                                            // it stays 5 and only total separates the lines.
                                            int total = 1;
                                            foreach (var itemRenglonesBO in objTrabajadorXCursoBO.ObtenerListaRenglonesInterna())
                                            {
                                                // Only lines belonging to the source worker are
                                                // changed; lines of other workers in the same plan
                                                // are left as they are.
                                                if (itemRenglonesBO.Pk_Cod_Emp.Equals(objTrabajadorBO.Pk_Cod_Emp_H))
                                                {
                                                    itemRenglonesBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp;
                                                    objGenericoBO.Query = new StringBuilder();
                                                    objGenericoBO.Query.Append("select max(reng_num) from snemple_cur where co_planifcurso = '" + EscaparComillas(itemRenglonesBO.Pk_Co_PlanifCurso) + "'");
                                                    objGenericoBO.TokenActual = ObjDrararaTokenBO;
                                                    dataTableTemporal = objGenericoBO.ObtenerDataset().Tables.Count > 0 && objGenericoBO.ObtenerDataset().Tables[0].Rows.Count > 0 ? objGenericoBO.ObtenerDataset().Tables[0] : null;
                                                    if (dataTableTemporal != null)
                                                    {
                                                        itemRenglonesBO.Pk_Reng_Num = (int)dataTableTemporal.Rows[0][0] + total;
                                                        // Marked Nuevo with a new line number, so the line
                                                        // is saved as an additional entry under the new
                                                        // code.
                                                        itemRenglonesBO.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                                                        total++;
                                                    }
                                                }
                                            }
                                            // Estado is set to Inicial on the course header before
                                            // the header and its lines are saved through
                                            // Actualizar.
                                            objTrabajadorXCursoBO.Estado = GeneralBO.Estado.Inicial;
                                            Actualizar<TrabajadorXCursoBO, DataBaseBO>(objTrabajadorXCursoBO, ObjDrararaTokenBO);
                                        }
                                    }
                                    break;
                                // Safety, performance evaluation and endowment all follow the same
                                // pattern: load by the source code, rewrite Pk_Cod_Emp on every
                                // row, save each row, and ignore DrararaDataNotFoundException.
                                case "SeguridadIndustrial":
                                    PK_SeguridadIndustrialXTrabajadorBO objPK_SeguridadIndustrialXTrabajadorBO = new PK_SeguridadIndustrialXTrabajadorBO();
                                    objPK_SeguridadIndustrialXTrabajadorBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp_H;
                                    try
                                    {
                                        SeguridadIndustrialXTrabajadorBO objSeguridadIndustrialXTrabajadorBO = ArmarObtenerObjeto(objPK_SeguridadIndustrialXTrabajadorBO, ObjDrararaTokenBO);

                                        foreach (var itemPersonaBO in objSeguridadIndustrialXTrabajadorBO.ObtenerListaRenglonesInterna())
                                        {
                                            itemPersonaBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp;
                                            Actualizar<SeguridadIndustrialRenglonBO, DataBaseBO>(itemPersonaBO, ObjDrararaTokenBO);
                                        }
                                    }
                                    catch (DrararaDataNotFoundException) { }
                                    break;
                                case "EvaluacionDesempeno":
                                    PK_EvaluacionDesempenoXTrabajadorBO objPK_EvaluacionDesempenoXTrabajadorBO = new PK_EvaluacionDesempenoXTrabajadorBO();
                                    objPK_EvaluacionDesempenoXTrabajadorBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp_H;
                                    try
                                    {
                                        EvaluacionDesempenoXTrabajadorBO objEvaluacionDesempenoXTrabajadorBO = ArmarObtenerObjeto(objPK_EvaluacionDesempenoXTrabajadorBO, ObjDrararaTokenBO);

                                        foreach (var itemPersonaBO in objEvaluacionDesempenoXTrabajadorBO.ObtenerListaRenglonesInterna())
                                        {
                                            itemPersonaBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp;
                                            Actualizar<EvaluacionDesempenoRenglonBO, DataBaseBO>(itemPersonaBO, ObjDrararaTokenBO);
                                        }
                                    }
                                    catch (DrararaDataNotFoundException) { }
                                    break;
                                case "Dotacion":
                                    PK_DotacionXTrabajadorBO objPK_DotacionXTrabajadorBO = new PK_DotacionXTrabajadorBO();
                                    objPK_DotacionXTrabajadorBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp_H;
                                    try
                                    {
                                        DotacionXTrabajadorBO objDotacionXTrabajadorBO = ArmarObtenerObjeto(objPK_DotacionXTrabajadorBO, ObjDrararaTokenBO);

                                        foreach (var itemPersonaBO in objDotacionXTrabajadorBO.ObtenerListaRenglonesInterna())
                                        {
                                            itemPersonaBO.Pk_Cod_Emp = objTrabajadorBO.Pk_Cod_Emp;
                                            Actualizar<DotacionRenglonBO, DataBaseBO>(itemPersonaBO, ObjDrararaTokenBO);
                                        }
                                    }
                                    catch (DrararaDataNotFoundException) { }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        DataEstatica.Salvar<TrabajadorBO>(objTrabajadorBO, ObjDrararaTokenBO, ref objTR, true);
                    }

                    // Concepts are reassigned with overwrite enabled, and only for new workers
                    // whose ReasignarConceptos flag is set. Because this runs inside the scope, a
                    // failure here also undoes the save.
                    if (objTrabajadorBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && objTrabajadorBO.ReasignarConceptos)
                    {
                        ReasignarConceptosPorTrabajador(objTrabajadorBO.Pk_Cod_Emp, true, ObjDrararaTokenBO);
                    }
                    // The flag is reset to true after every non-delete save, so a false value
                    // affects only one save.
                    objTrabajadorBO.ReasignarConceptos = true;

                    // Nothing written inside the scope commits until this call; leaving the using
                    // block without it rolls everything back.
                    scope.Complete();
                }
            }
            return objTR;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a T-SQL string literal; for example
        /// O'Neil becomes O''Neil. A null value stays null, and C# string concatenation then
        /// inserts nothing.
        /// </summary>
        private static string EscaparComillas(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        public static void ReasignarConceptosPorTrabajador(string codigoTrabajador, bool sobrescribir, DrararaTokenBO drararaTokenBO)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("EXEC [dbo].[pReasignarConceptos] ");
            sql.Append("@sCod_Emp = N'");
            sql.Append(EscaparComillas(codigoTrabajador));
            sql.Append("', @sSobrescribir = ");
            sql.Append(sobrescribir ? "1" : "0");
            sql.Append(", @sCo_Usuario = N'");
            sql.Append(EscaparComillas(drararaTokenBO.Usuario.Pk_Cod_Usuario));
            sql.Append("'");
            GenericoBO genericoBO = new GenericoBO();
            // Unlike the other GenericoBO uses in this file, both IsCliente and IsMasterProfit are
            // set to false explicitly before the query runs.
            genericoBO.IsCliente = false;
            genericoBO.IsMasterProfit = false;
            genericoBO.TokenActual = drararaTokenBO;
            genericoBO.Query = sql;
            genericoBO.ObtenerDataset();
        }

        /// <summary>
        /// Calls pActualizarFoto with the worker code (varchar 17), the image or DBNull when foto
        /// is null, and the user code (varchar 6), then returns the image the procedure yields. An
        /// audit entry is written after the procedure call on every call, using separate calls with
        /// no shared transaction.
        /// </summary>
        public static Byte[] ActualizarFoto(String cod_emp, Byte[] foto, DrararaTokenBO drararaTokenBO)
        {
            SqlConnection con = DataEstatica.ObtenerSqlConnection(drararaTokenBO);
            Byte[] imagenResultado = null;
            SqlCommand cmdSel = new SqlCommand();
            cmdSel.CommandText = "pActualizarFoto";
            cmdSel.CommandType = CommandType.StoredProcedure;
            cmdSel.Connection = con;
            cmdSel.Parameters.Add("@sCod_Emp", SqlDbType.VarChar, 17).Value = cod_emp;
            // A null photo is sent as DBNull with size 0, which takes the path recorded as a photo
            // deletion in the audit text below.
            cmdSel.Parameters.Add("@imFoto", SqlDbType.Image, foto == null ? 0 : foto.Length).Value = (object)foto ?? DBNull.Value;
            cmdSel.Parameters.Add("@sCo_Us_Mo", SqlDbType.VarChar, 6).Value = drararaTokenBO.Usuario.Pk_Cod_Usuario;
            con.Open();
            Object resultado = cmdSel.ExecuteScalar();
            con.Close();
            // DBNull converts to an empty string, so no image gives a null result. A byte array
            // converts to its type name, which is never empty, so the value is cast back to bytes.
            if (!String.IsNullOrEmpty(resultado.ToString()))
            {
                imagenResultado = (Byte[])resultado;
            }
            PistaBO pistaBO = new PistaBO();
            pistaBO.Campos = foto == null ? "Eliminó la Fotografía " : "Cambió la Fotografía";
            pistaBO.Pk_Tabla = "SNEMPLE";
            pistaBO.Maquina = drararaTokenBO.NombreMaquina;
            pistaBO.Usuario_id = drararaTokenBO.Usuario.Pk_Cod_Usuario;
            pistaBO.Pk_Codigo = "cod_emp=" + cod_emp;
            // Audit entry for table SNEMPLE keyed as "cod_emp=<code>", with operation 'M' and text
            // that depends on whether the photo was removed or replaced.
            pistaBO.Tipo_op = 'M';
            DataEstatica.InsertarPista(pistaBO, drararaTokenBO);
            return imagenResultado;
        }

        /// <summary>
        /// Reads the photo through pSeleccionarFoto and returns null when the procedure yields
        /// DBNull or an empty string.
        /// </summary>
        public static Byte[] SeleccionarFoto(String codEmp, DrararaTokenBO drararaTokenBO)
        {
            Byte[] imagenResultado = null;

            SqlConnection con = DataEstatica.ObtenerSqlConnection(drararaTokenBO);
            SqlCommand cmdSel = new SqlCommand();
            cmdSel.CommandText = "pSeleccionarFoto";
            cmdSel.CommandType = CommandType.StoredProcedure;
            cmdSel.Connection = con;
            cmdSel.Parameters.Add("@sCod_Emp", SqlDbType.VarChar, 17).Value = codEmp;
            con.Open();
            Object resultado = cmdSel.ExecuteScalar();
            con.Close();

            if (!String.IsNullOrEmpty(resultado.ToString()))
            {
                imagenResultado = (Byte[])resultado;
            }
            return imagenResultado;
        }
        #endregion

        #region --- PUBLICOS ---
        /// <summary>
        /// Convenience overload that always writes the audit entry after processing.
        /// </summary>
        public static TR Actualizar<OBJ, TR>(OBJ ObjetoBO, DrararaTokenBO ObjDrararaTokenBO)
            where OBJ : BaseBO, new()
            where TR : BaseBO, new()
        {
            return Actualizar<OBJ, TR>(ObjetoBO, ObjDrararaTokenBO, true);
        }

        /// <summary>
        /// Passes the method names "ArmarActualizar" and "Actualizar" to ProcesarGenerico. The
        /// audit entry is written only if processing returns without throwing, and only when
        /// bInsertarPista is true.
        /// </summary>
        public static TR Actualizar<OBJ, TR>(OBJ ObjetoBO, DrararaTokenBO ObjDrararaTokenBO, bool bInsertarPista)
            where OBJ : BaseBO, new()
            where TR : BaseBO, new()
        {
            TR tR = ProcesarGenerico<OBJ, TR>(ObjetoBO, ObjDrararaTokenBO, "ArmarActualizar", "Actualizar");
            if (bInsertarPista) { InsertarPista<OBJ>(ObjetoBO, ObjDrararaTokenBO); }
            return tR;
        }
        #endregion
    }
}
