/*
 * Reads and writes payroll business objects through DataEstatica, which does all storage work.
 * Each ArmarActualizar overload deletes by the record's Original key when its Estado is Eliminado
 * and saves it otherwise. The header-with-lines overload runs its steps inside one transaction:
 * header first, then removed lines, then edited stored lines, then new lines. The navigation
 * helpers ask DataEstatica for the first, last, next or previous key and then load the full object
 * for that key, which takes two data calls. The accounting overload retries number assignment
 * until a save succeeds. ObtenerCuenta resolves an account code from _Cuentas or from a serialized
 * call to the CuentaContable service.
 */
using System;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.BusinessObject.CuentaContableContServices;
using Drarara.Nomina.Data;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Objeto.Usuario.Funciones;
namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        /* Función que selecciona al renglon y envía a grabar
        */
        [Obsolete("Ver comentarios en el metodo")]
        private static DataBaseBO ArmarActualizar(SeguridadIndustrialXTrabajadorBO objSeguridadIndustrialXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Salvar fills this object through ref and it is returned to the caller; when the
            // header is Eliminado neither branch writes anything, so a fresh, unfilled DataBaseBO
            // is returned.
            DataBaseBO objDataBaseBO= new DataBaseBO();

            // Only an exact empty string is rejected here; a null code is not equal to
            // string.Empty and continues to the next branch.
            if (objSeguridadIndustrialXTrabajadorBO.Pk_Cod_Emp == string.Empty)
            {
                // The message text and its key go through GeneralBOMetodos.MensajeSistema, and the
                // exception carries source "BOR" and code 1110.
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código del empleado no puede ser guardado en blanco.", "SE30ISLR01"), 1110);
            }
            else if (objSeguridadIndustrialXTrabajadorBO.Estado != GeneralBO.Estado.Eliminado)
            {
                // With TransactionScopeOption.Required this joins an ambient transaction or starts
                // one, with a timeout of 1 hour 50 minutes; if an exception escapes before
                // Complete, disposing the scope rolls back the header and every line written
                // inside it.
                using (System.Transactions.TransactionScope Scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    // Envía a grabar el encabezado
                    DataEstatica.Salvar<SeguridadIndustrialXTrabajadorBO>(objSeguridadIndustrialXTrabajadorBO, ObjDrararaTokenBO, ref objDataBaseBO,true);
                    // ciclo que primero elimina los renglones que se borran en el sistema
                    for (int i = 0; i < objSeguridadIndustrialXTrabajadorBO.NumeroDeHijosEliminados(); i++)
                    {
                        // Removed lines are kept apart from the live lines and read by index from
                        // 0 to NumeroDeHijosEliminados() - 1.
                        SeguridadIndustrialRenglonBO objSeguridadIndustrialRenglonEliminado = (SeguridadIndustrialRenglonBO)objSeguridadIndustrialXTrabajadorBO.ObtenerRenglonEliminado(i);
                        Actualizar<SeguridadIndustrialRenglonBO, DataBaseBO>(objSeguridadIndustrialRenglonEliminado, ObjDrararaTokenBO);
                        // ObtenerRenglonQueOcupa gets the removed line's Original.Pk_Reng_Num, the
                        // number it had when loaded rather than any edited value, together with
                        // the header.
                        ObtenerRenglonQueOcupa<PK_SeguridadIndustrialXTrabajadorBO, SeguridadIndustrialXTrabajadorBO, PK_SeguridadIndustrialRenglonBO, SeguridadIndustrialRenglonBO>(objSeguridadIndustrialRenglonEliminado.Original.Pk_Reng_Num, objSeguridadIndustrialXTrabajadorBO, ObjDrararaTokenBO);
                    }

                    // This first pass saves the edited stored (Viejo) lines not yet marked
                    // Actualizado; the next pass saves the new lines. The loop walks from the last
                    // index down to 0.
                    for (int i = objSeguridadIndustrialXTrabajadorBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        // Only lines that are Viejo, Modificado and not yet flagged Actualizado
                        // are written; a flagged line is skipped in this pass.
                        SeguridadIndustrialRenglonBO objSeguridadIndustrialRenglonIterar = (SeguridadIndustrialRenglonBO)objSeguridadIndustrialXTrabajadorBO.ObtenerRenglon(i);
                        //se actualiza primero la conformacion
                        if(objSeguridadIndustrialRenglonIterar.TipoObjeto == GeneralBO.TipoObjeto.Viejo
                            && objSeguridadIndustrialRenglonIterar.Estado == GeneralBO.Estado.Modificado
                            && objSeguridadIndustrialRenglonIterar.Actualizado == false)
                            Actualizar<SeguridadIndustrialRenglonBO, DataBaseBO>(objSeguridadIndustrialRenglonIterar, ObjDrararaTokenBO);
                    }
                    // ciclo que actualiza el resto de los renglones
                    for (int i = objSeguridadIndustrialXTrabajadorBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        // Running this pass last means deletions and edits of stored lines reach
                        // DataEstatica before any new line is inserted.
                        SeguridadIndustrialRenglonBO objSeguridadIndustrialRenglonIterar = (SeguridadIndustrialRenglonBO)objSeguridadIndustrialXTrabajadorBO.ObtenerRenglon(i);
                        // New lines that were deleted before ever being saved are skipped, and
                        // unmodified Viejo lines are written by neither pass.
                        if (objSeguridadIndustrialRenglonIterar.TipoObjeto == GeneralBO.TipoObjeto.Nuevo
                            && objSeguridadIndustrialRenglonIterar.Estado != GeneralBO.Estado.Eliminado)
                            Actualizar<SeguridadIndustrialRenglonBO, DataBaseBO>(objSeguridadIndustrialRenglonIterar, ObjDrararaTokenBO);
                    }
                    // Complete is reached only if every write above succeeded; the commit happens
                    // when the using block disposes the scope.
                    Scope.Complete();
                }
            }
            return objDataBaseBO;
        }

        // Función que prepara cada renglon para ser procesado.
        private static DataBaseBO ArmarActualizar(ExpAcademicaRenglonBO objExpAcademicaRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Unlike the header overload, this handles one line, with no transaction of its own
            // and no checks on its fields.
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objExpAcademicaRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                // The delete key is built from eight fields of Original, in the order the
                // PK_ExpAcademicaRenglonBO constructor takes them, so edited key values never
                // point the delete at another row.
                DataEstatica.Borrar<PK_ExpAcademicaRenglonBO, ExpAcademicaRenglonBO>(new PK_ExpAcademicaRenglonBO(objExpAcademicaRenglon.Original.Pk_Nom_Cod, objExpAcademicaRenglon.Original.Pk_Cod_Emp, objExpAcademicaRenglon.Original.Fe_Des_Ren, objExpAcademicaRenglon.Original.Fe_Has_Ren, objExpAcademicaRenglon.Original.In_Tip_Ren, objExpAcademicaRenglon.Original.Pk_Cod_Nom, objExpAcademicaRenglon.Original.Pk_Des_Exp, objExpAcademicaRenglon.Original.Pk_Tip_Ins), ObjDrararaTokenBO);
            }
            else
            {
                // This passes false as the last Salvar argument, where the header, department,
                // contract and accounting saves pass true.
                DataEstatica.Salvar<ExpAcademicaRenglonBO>(objExpAcademicaRenglon, ObjDrararaTokenBO, ref objDataBaseBO, false);
            }
            // The line is flagged after either a delete or a save, and only when that call did not
            // throw.
            objExpAcademicaRenglon.Actualizado = true;
            return objDataBaseBO;
        }

        // ejecuta la función para obtener un objeto.
        private static EmpresaBO ArmarObtenerObjeto(PK_EmpresaBO objPk_Empresa, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The new EmpresaBO is replaced at once by the loaded object, so the result is
            // whatever ObtenerObjeto returns for the key.
            EmpresaBO objEmpresaBO = new EmpresaBO();
            objEmpresaBO = DataEstatica.ObtenerObjeto<PK_EmpresaBO, EmpresaBO>(objPk_Empresa, ObjDrararaTokenBO);
            return objEmpresaBO;
        }

        private static DepartamentoBO ArmarObtenerObjeto(PK_DepartamentoBO objPk_DepartamentoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Direct lookup by the given key, with no navigation step.
            DepartamentoBO objDepartamento = DataEstatica.ObtenerObjeto<PK_DepartamentoBO, DepartamentoBO>(objPk_DepartamentoBO, ObjDrararaTokenBO);
            return objDepartamento;
        }

        private static DepartamentoBO ArmarObtenerPrimero(PK_DepartamentoBO objPk_DepartamentoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // ObtenerPrimero returns a key, cast to PK_DepartamentoBO, and that key then loads the
            // full department; the incoming key serves only as a starting point.
            objPk_DepartamentoBO = (PK_DepartamentoBO)DataEstatica.ObtenerPrimero<PK_DepartamentoBO, DepartamentoBO>(objPk_DepartamentoBO, ObjDrararaTokenBO);
            DepartamentoBO objDepartamento = DataEstatica.ObtenerObjeto<PK_DepartamentoBO, DepartamentoBO>(objPk_DepartamentoBO, ObjDrararaTokenBO);
            return objDepartamento;
        }

        private static DepartamentoBO ArmarObtenerUltimo(PK_DepartamentoBO objPk_DepartamentoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Same two-step pattern: fetch the last key, then load the object for it.
            objPk_DepartamentoBO = (PK_DepartamentoBO)DataEstatica.ObtenerUltimo<PK_DepartamentoBO, DepartamentoBO>(objPk_DepartamentoBO, ObjDrararaTokenBO);
            DepartamentoBO objDepartamento = DataEstatica.ObtenerObjeto<PK_DepartamentoBO, DepartamentoBO>(objPk_DepartamentoBO, ObjDrararaTokenBO);
            return objDepartamento;
        }

        private static DepartamentoBO ArmarObtenerSiguiente(PK_DepartamentoBO objPk_DepartamentoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The incoming key marks the current position, and DataEstatica returns the key that
            // follows it before the object is loaded.
            objPk_DepartamentoBO = (PK_DepartamentoBO)DataEstatica.ObtenerSiguiente<PK_DepartamentoBO, DepartamentoBO>(objPk_DepartamentoBO, ObjDrararaTokenBO);
            DepartamentoBO objDepartamento = DataEstatica.ObtenerObjeto<PK_DepartamentoBO, DepartamentoBO>(objPk_DepartamentoBO, ObjDrararaTokenBO);
            return objDepartamento;
        }

        private static DepartamentoBO ArmarObtenerAnterior(PK_DepartamentoBO objPk_DepartamentoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The incoming key marks the current position, and the returned key is the one before
            // it.
            objPk_DepartamentoBO = (PK_DepartamentoBO)DataEstatica.ObtenerAnterior<PK_DepartamentoBO, DepartamentoBO>(objPk_DepartamentoBO, ObjDrararaTokenBO);
            DepartamentoBO objDepartamento = DataEstatica.ObtenerObjeto<PK_DepartamentoBO, DepartamentoBO>(objPk_DepartamentoBO, ObjDrararaTokenBO);
            return objDepartamento;
        }

        private static DataBaseBO ArmarActualizar(DepartamentoBO objDepartamentoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            // Eliminado selects a delete; any other Estado, new or modified, goes to Salvar.
            if (objDepartamentoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // Deletion uses the Original key, not the values currently being edited.
                DataEstatica.Borrar<PK_DepartamentoBO, DepartamentoBO>(new PK_DepartamentoBO(objDepartamentoBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // The same call saves both new and changed departments, and the DataBaseBO it
                // fills is returned to the caller.
                DataEstatica.Salvar<DepartamentoBO>(objDepartamentoBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }
            return objDataBaseBO;
        }

        // ejecuta la función para obtener un objeto.
        private static ContratoBO ArmarObtenerObjeto(PK_ContratoBO objPk_ContratoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Direct lookup of a contract by its key.
            ContratoBO objContratoBO = DataEstatica.ObtenerObjeto<PK_ContratoBO, ContratoBO>(objPk_ContratoBO, ObjDrararaTokenBO);
            return objContratoBO;
        }

        private static ContratoBO ArmarObtenerPrimero(PK_ContratoBO objPk_ContratoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The first key is fetched and cast, then the contract for it is loaded.
            objPk_ContratoBO = (PK_ContratoBO)DataEstatica.ObtenerPrimero<PK_ContratoBO, ContratoBO>(objPk_ContratoBO, ObjDrararaTokenBO);
            ContratoBO objContratoBO = DataEstatica.ObtenerObjeto<PK_ContratoBO, ContratoBO>(objPk_ContratoBO, ObjDrararaTokenBO);
            return objContratoBO;
        }

        private static ContratoBO ArmarObtenerUltimo(PK_ContratoBO objPk_ContratoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The last key is fetched, then the contract for it is loaded.
            objPk_ContratoBO = (PK_ContratoBO)DataEstatica.ObtenerUltimo<PK_ContratoBO, ContratoBO>(objPk_ContratoBO, ObjDrararaTokenBO);
            ContratoBO objContratoBO = DataEstatica.ObtenerObjeto<PK_ContratoBO, ContratoBO>(objPk_ContratoBO, ObjDrararaTokenBO);
            return objContratoBO;
        }

        private static ContratoBO ArmarObtenerSiguiente(PK_ContratoBO objPk_ContratoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The key after the given one is fetched, then the contract for it is loaded.
            objPk_ContratoBO = (PK_ContratoBO)DataEstatica.ObtenerSiguiente<PK_ContratoBO, ContratoBO>(objPk_ContratoBO, ObjDrararaTokenBO);
            ContratoBO objContratoBO = DataEstatica.ObtenerObjeto<PK_ContratoBO, ContratoBO>(objPk_ContratoBO, ObjDrararaTokenBO);
            return objContratoBO;
        }

        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static ContratoBO ArmarObtenerAnterior(PK_ContratoBO objPk_ContratoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The key before the given one is fetched, then the contract for it is loaded.
            objPk_ContratoBO = (PK_ContratoBO)DataEstatica.ObtenerAnterior<PK_ContratoBO, ContratoBO>(objPk_ContratoBO, ObjDrararaTokenBO);
            ContratoBO objContratoBO = DataEstatica.ObtenerObjeto<PK_ContratoBO, ContratoBO>(objPk_ContratoBO, ObjDrararaTokenBO);
            return objContratoBO;
        }

        private static DataBaseBO ArmarActualizar(ContratoBO objContratoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            // Eliminado selects a delete by the Original key; any other Estado is saved through
            // Salvar.
            if (objContratoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // Deletion uses the Original key.
                DataEstatica.Borrar<PK_ContratoBO, ContratoBO>(new PK_ContratoBO(objContratoBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Saves new and changed contracts alike, filling objDataBaseBO through ref.
                DataEstatica.Salvar<ContratoBO>(objContratoBO, ObjDrararaTokenBO, ref objDataBaseBO,true);
            }
            return objDataBaseBO;
        }

        // ejecuta la función para obtener un objeto.
        private static ContabilizacionBO ArmarObtenerObjeto(PK_ContabilizacionBO objPk_ContabilizacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ContabilizacionBO objContabilizacionBO = new ContabilizacionBO();
            // The placeholder object is discarded and replaced by the loaded one.
            objContabilizacionBO = DataEstatica.ObtenerObjeto<PK_ContabilizacionBO, ContabilizacionBO>(objPk_ContabilizacionBO, ObjDrararaTokenBO);
            return objContabilizacionBO;
        }

        private static ContabilizacionBO ArmarObtenerPrimero(PK_ContabilizacionBO objPk_ContabilizacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ContabilizacionBO objContabilizacionBO = new ContabilizacionBO();
            // Navigation follows the department pattern: fetch the first key, then load the full
            // accounting record for it.
            objPk_ContabilizacionBO = (PK_ContabilizacionBO)DataEstatica.ObtenerPrimero<PK_ContabilizacionBO, ContabilizacionBO>(objPk_ContabilizacionBO, ObjDrararaTokenBO);
            objContabilizacionBO = DataEstatica.ObtenerObjeto<PK_ContabilizacionBO, ContabilizacionBO>(objPk_ContabilizacionBO, ObjDrararaTokenBO);
            return objContabilizacionBO;
        }

        private static ContabilizacionBO ArmarObtenerUltimo(PK_ContabilizacionBO objPk_ContabilizacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ContabilizacionBO objContabilizacionBO = new ContabilizacionBO();
            // Fetch the last key, then load the record for it.
            objPk_ContabilizacionBO = (PK_ContabilizacionBO)DataEstatica.ObtenerUltimo<PK_ContabilizacionBO, ContabilizacionBO>(objPk_ContabilizacionBO, ObjDrararaTokenBO);
            objContabilizacionBO = DataEstatica.ObtenerObjeto<PK_ContabilizacionBO, ContabilizacionBO>(objPk_ContabilizacionBO, ObjDrararaTokenBO);
            return objContabilizacionBO;
        }

        private static ContabilizacionBO ArmarObtenerSiguiente(PK_ContabilizacionBO objPk_ContabilizacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ContabilizacionBO objContabilizacionBO = new ContabilizacionBO();
            // Fetch the key after the given one, then load the record for it.
            objPk_ContabilizacionBO = (PK_ContabilizacionBO)DataEstatica.ObtenerSiguiente<PK_ContabilizacionBO, ContabilizacionBO>(objPk_ContabilizacionBO, ObjDrararaTokenBO);
            objContabilizacionBO = DataEstatica.ObtenerObjeto<PK_ContabilizacionBO, ContabilizacionBO>(objPk_ContabilizacionBO, ObjDrararaTokenBO);
            return objContabilizacionBO;
        }

        private static ContabilizacionBO ArmarObtenerAnterior(PK_ContabilizacionBO objPk_ContabilizacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ContabilizacionBO objContabilizacionBO = new ContabilizacionBO();
            // Fetch the key before the given one, then load the record for it.
            objPk_ContabilizacionBO = (PK_ContabilizacionBO)DataEstatica.ObtenerAnterior<PK_ContabilizacionBO, ContabilizacionBO>(objPk_ContabilizacionBO, ObjDrararaTokenBO);
            objContabilizacionBO = DataEstatica.ObtenerObjeto<PK_ContabilizacionBO, ContabilizacionBO>(objPk_ContabilizacionBO, ObjDrararaTokenBO);
            return objContabilizacionBO;
        }

        private static DataBaseProcBO ArmarActualizar(ContabilizacionBO objContabilizacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // This overload returns DataBaseProcBO, which wraps this DataBaseBO together with the
            // record's final number.
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objContabilizacionBO.Estado == GeneralBO.Estado.Eliminado)
            {
                //Verifica si la contabilización ya fue procesada
                if(objContabilizacionBO.Numcom!=0 || DateTime.Compare(objContabilizacionBO.Feccom, new DateTime(1900, 1, 1)) != 0)
                {
                    // A record counts as processed when Numcom is nonzero or Feccom differs from 1
                    // January 1900; for example, Numcom 0 with Feccom 1900-01-01 may be deleted,
                    // while Numcom 0 with any other date throws code 1000.
                    throw new DrararaBusinessException("BOR", "No se puede eliminar una contabilización procesada", 1000);
                }
                else
                {
                    // The delete uses the Original key, so an edited Pk_Cont_Num does not change
                    // which record is removed.
                    DataEstatica.Borrar<PK_ContabilizacionBO, ContabilizacionBO>(new PK_ContabilizacionBO(objContabilizacionBO.Original), ObjDrararaTokenBO);
                }
                
            }
            else
            {
                // In this branch Estado is never Eliminado, so the flag is false exactly when
                // Pk_Cont_Num is 0: a record numbered 0 is saved inside the loop below, and a
                // record numbered, say, 17 skips the loop and is saved once afterwards.
                bool GuardarEncabezado = objContabilizacionBO.Pk_Cont_Num == 0 && objContabilizacionBO.Estado != GeneralBO.Estado.Eliminado ? false : true;
                //Repite la obtención del consecutivo y la grabación del encabezado mientras exista 
                //una exepción de clave duplicada
                while (objContabilizacionBO.Pk_Cont_Num == 0 && objContabilizacionBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    // Each attempt gets its own scope with IsolationLevel.Unspecified and a
                    // timeout of 1 hour 50 minutes, so one attempt is committed before the next
                    // begins.
                    using (System.Transactions.TransactionScope transaccion = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                        new System.Transactions.TransactionOptions()
                        {
                            IsolationLevel = System.Transactions.IsolationLevel.Unspecified,
                            Timeout = new TimeSpan(1, 50, 00)
                        }))
                    {
                        // The returned object replaces the local reference; the loop ends only
                        // once the object it returns carries a nonzero Pk_Cont_Num after a save
                        // that did not throw.
                        objContabilizacionBO = DataEstatica.ObtenerProximoConsecutivoProc(objContabilizacionBO, ObjDrararaTokenBO);
                        try
                        {
                            // This save uses the newly assigned number and fills objDataBaseBO
                            // through ref.
                            DataEstatica.Salvar<ContabilizacionBO>(objContabilizacionBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                        }
                        catch (Drarara.Exceptions.Data.DrararaDataMissingPrimaryKeyException)
                        {
                            // Resetting the number to 0 keeps the loop running, so the next pass
                            // fetches another number; any other exception leaves the loop and
                            // disposes the scope without Complete.
                            objContabilizacionBO.Pk_Cont_Num = 0;
                        }
                        // Complete runs after a caught duplicate-key exception as well, so
                        // whatever ObtenerProximoConsecutivoProc wrote during that attempt is
                        // committed.
                        transaccion.Complete();
                    }
                }
                // Records that already had a number are saved here; new records were saved inside
                // the loop and are not saved again.
                if (GuardarEncabezado && objContabilizacionBO.Estado != GeneralBO.Estado.Eliminado)
                    DataEstatica.Salvar<ContabilizacionBO>(objContabilizacionBO, ObjDrararaTokenBO, ref objDataBaseBO,true);
            }
            // Pk_Objeto carries the final Pk_Cont_Num, which lets the caller learn the number
            // assigned in the loop.
            return new DataBaseProcBO { ObjDataBaseBO = objDataBaseBO, Pk_Objeto = objContabilizacionBO.Pk_Cont_Num };
        }

        public static Drarara.BusinessObject.CuentaContableBO ObtenerCuenta(string pCuenta, DrararaTokenBO objDrararaTokenBO)
        {
            // A code found in _Cuentas is returned without calling the service; nothing in this
            // method adds entries to _Cuentas.
            if (_Cuentas.ContainsKey(pCuenta))
            {
                return _Cuentas[pCuenta];
            }
            else
            {
                CuentaContable Cuenta = new CuentaContable();
                // This GenericoBO is used only to produce the accounting token through
                // CrearTokenContab.
                GenericoBO objGenericoBO = new GenericoBO("", false, objDrararaTokenBO);
                Type obje = Cuenta.GetType();
                // The service object receives an accounting token through reflection, by setting
                // its DrararaTokenBOXmlValue property. The property name must match exactly, or
                // GetProperty returns null and SetValue throws.
                obje.GetProperty("DrararaTokenBOXmlValue").SetValue(Cuenta, new Drarara.BusinessObject.DrararaTokenBOXml(objGenericoBO.CrearTokenContab()), null);
                // At first Resultado holds only the account code, which is enough to build the
                // key; it is replaced by the service's answer further down.
                Drarara.BusinessObject.CuentaContableBO Resultado = new Drarara.BusinessObject.CuentaContableBO { Pk_Co_Cue = pCuenta };
                Drarara.BusinessObject.PK_CuentaContableBO prKeCuContaSW = new Drarara.BusinessObject.PK_CuentaContableBO(Resultado);
                // The key travels as a string: Serializar2 encodes it, the service's ObtenerObjeto
                // takes and returns a string, and Deserializar2 turns the reply back into an
                // object.
                string cadena=FuncionesBase.Serializar2(prKeCuContaSW);
                cadena = Cuenta.ObtenerObjeto(cadena);
                Object objAux= FuncionesBase.Deserializar2(cadena);

                // The cast throws InvalidCastException if the reply is not a CuentaContableBO; a
                // null reply gives a null result.
                Resultado = (Drarara.BusinessObject.CuentaContableBO)objAux;

                return Resultado;
            }
        }
    }
}
