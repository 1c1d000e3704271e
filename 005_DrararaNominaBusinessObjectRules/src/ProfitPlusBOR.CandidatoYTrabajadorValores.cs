/*
 * Reads and saves two payroll record kinds through the static DataEstatica data layer: candidates,
 * and per-employee variable value tables made of a header and detail rows. Each navigation helper
 * (first, last, next, previous) makes two data calls: it asks for a neighbouring key, then loads
 * the full record by that key. The value-table loader fills the header's row list and treats a
 * not-found result as an empty table instead of an error. Saving a value table writes rows inside
 * a transaction, then writes audit-trail entries after the transaction and drops any failure from
 * those inserts.
 */
namespace Drarara.Nomina.BusinessObjectRules
{
    using Drarara.Nomina.BusinessObject;
    using PistaBO = Drarara.Base.BusinessObjects.PistaBO;
    using Drarara.Nomina.Data;
    using Drarara.Exceptions.Business;
    using Drarara.Nomina.Objeto.Usuario;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Transactions;

    public static partial class ProfitPlusBOR
    {
        private static CandidatoBO ArmarObtenerObjeto(PK_CandidatoBO objPk_CandidatoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CandidatoBO objReturn = new CandidatoBO();
            objReturn = DataEstatica.ObtenerObjeto<PK_CandidatoBO, CandidatoBO>(objPk_CandidatoBO, ObjDrararaTokenBO);
            return objReturn;
        }

        private static CandidatoBO ArmarObtenerPrimero(PK_CandidatoBO objPk_CandidatoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CandidatoBO objReturn = new CandidatoBO();
            // The parameter is reassigned to the key returned by ObtenerPrimero, so the record
            // loaded next is found by that key and not by the key passed in.
            objPk_CandidatoBO = DataEstatica.ObtenerPrimero<PK_CandidatoBO, CandidatoBO>(objPk_CandidatoBO, ObjDrararaTokenBO);
            objReturn = DataEstatica.ObtenerObjeto<PK_CandidatoBO, CandidatoBO>(objPk_CandidatoBO, ObjDrararaTokenBO);
            return objReturn;
        }

        private static CandidatoBO ArmarObtenerUltimo(PK_CandidatoBO objPk_CandidatoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CandidatoBO objReturn = new CandidatoBO();
            objPk_CandidatoBO = DataEstatica.ObtenerUltimo<PK_CandidatoBO, CandidatoBO>(objPk_CandidatoBO, ObjDrararaTokenBO);
            objReturn = DataEstatica.ObtenerObjeto<PK_CandidatoBO, CandidatoBO>(objPk_CandidatoBO, ObjDrararaTokenBO);
            return objReturn;
        }

        private static CandidatoBO ArmarObtenerSiguiente(PK_CandidatoBO objPk_CandidatoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CandidatoBO objReturn = new CandidatoBO();
            // The incoming key is only the starting point; the data layer returns the key after
            // it, and that returned key drives the load on the next line.
            objPk_CandidatoBO = DataEstatica.ObtenerSiguiente<PK_CandidatoBO, CandidatoBO>(objPk_CandidatoBO, ObjDrararaTokenBO);
            objReturn = DataEstatica.ObtenerObjeto<PK_CandidatoBO, CandidatoBO>(objPk_CandidatoBO, ObjDrararaTokenBO);
            return objReturn;
        }

        private static CandidatoBO ArmarObtenerAnterior(PK_CandidatoBO objPk_CandidatoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CandidatoBO objReturn = new CandidatoBO();
            objPk_CandidatoBO = DataEstatica.ObtenerAnterior<PK_CandidatoBO, CandidatoBO>(objPk_CandidatoBO, ObjDrararaTokenBO);
            objReturn = DataEstatica.ObtenerObjeto<PK_CandidatoBO, CandidatoBO>(objPk_CandidatoBO, ObjDrararaTokenBO);
            return objReturn;
        }

        /// <summary>
        /// Chooses delete or save from the candidate's Estado; only the save path passes objReturn
        /// by ref to be filled, so the delete path returns a freshly created DataBaseBO.
        /// </summary>
        private static DataBaseBO ArmarActualizar(CandidatoBO objCandidatoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objReturn = new DataBaseBO();
            // A candidate marked Eliminado is deleted by a key built from its Original values, so a
            // key edited before deletion still finds the stored record.
            if (objCandidatoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_CandidatoBO, CandidatoBO>(new PK_CandidatoBO(objCandidatoBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // The save result comes back through objReturn by ref; this call passes true as
                // the last argument, while the value-table row save below passes false.
                DataEstatica.Salvar<CandidatoBO>(objCandidatoBO, ObjDrararaTokenBO, ref objReturn, true);
            }
            return objReturn;
        }

        private static TrabajadorValoresBO ArmarObtenerObjeto(PK_TrabajadorValoresBO objPk_TrabajadorValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The header is built from the key with an initialized, empty row list, so a caller
            // still gets a usable object with zero rows when no rows are stored.
            TrabajadorValoresBO objTrabajadorValoresBO = new TrabajadorValoresBO(objPk_TrabajadorValoresBO);
            objTrabajadorValoresBO.InicializarListaRenglones();
            try
            {
                // Not-found is also caught inside ObtenerListaVariables, and in either case the
                // pre-built header from above is returned.
                objTrabajadorValoresBO = ObtenerListaVariables(ObjDrararaTokenBO, objTrabajadorValoresBO);
            } 
            catch (Drarara.Exceptions.Data.DrararaDataNotFoundException)
            { }
            return objTrabajadorValoresBO;
        }

        private static TrabajadorValoresBO ArmarObtenerPrimero(PK_TrabajadorValoresBO objPk_TrabajadorValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Unlike ArmarObtenerObjeto for value tables, this path loads through ObtenerObjeto
            // and does not call ObtenerListaVariables.
            objPk_TrabajadorValoresBO = DataEstatica.ObtenerPrimero<PK_TrabajadorValoresBO, TrabajadorValoresBO>(objPk_TrabajadorValoresBO, ObjDrararaTokenBO);
            TrabajadorValoresBO objReturn = DataEstatica.ObtenerObjeto<PK_TrabajadorValoresBO, TrabajadorValoresBO>(objPk_TrabajadorValoresBO, ObjDrararaTokenBO); 
            return objReturn;
        }

        private static TrabajadorValoresBO ArmarObtenerUltimo(PK_TrabajadorValoresBO objPk_TrabajadorValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TrabajadorValoresBO = DataEstatica.ObtenerUltimo<PK_TrabajadorValoresBO, TrabajadorValoresBO>(objPk_TrabajadorValoresBO, ObjDrararaTokenBO);
            TrabajadorValoresBO objReturn = DataEstatica.ObtenerObjeto<PK_TrabajadorValoresBO, TrabajadorValoresBO>(objPk_TrabajadorValoresBO, ObjDrararaTokenBO);
            return objReturn;
        }

        private static TrabajadorValoresBO ArmarObtenerSiguiente(PK_TrabajadorValoresBO objPk_TrabajadorValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TrabajadorValoresBO = DataEstatica.ObtenerSiguiente<PK_TrabajadorValoresBO, TrabajadorValoresBO>(objPk_TrabajadorValoresBO, ObjDrararaTokenBO);
            TrabajadorValoresBO objReturn = DataEstatica.ObtenerObjeto<PK_TrabajadorValoresBO, TrabajadorValoresBO>(objPk_TrabajadorValoresBO, ObjDrararaTokenBO);
            return objReturn;
        }

        private static TrabajadorValoresBO ArmarObtenerAnterior(PK_TrabajadorValoresBO objPk_TrabajadorValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TrabajadorValoresBO = DataEstatica.ObtenerAnterior<PK_TrabajadorValoresBO, TrabajadorValoresBO>(objPk_TrabajadorValoresBO, ObjDrararaTokenBO);
            TrabajadorValoresBO objReturn = DataEstatica.ObtenerObjeto<PK_TrabajadorValoresBO, TrabajadorValoresBO>(objPk_TrabajadorValoresBO, ObjDrararaTokenBO);
            return objReturn;
        }

        private static void ValidarRangoRenglones(TrabajadorValoresBO objTrabajadorValoresBO)
        { }

        /// <summary>
        /// Saves only detail rows whose state is Modificado inside one transaction, then writes one
        /// audit-trail entry per Modificado row after the transaction has completed.
        /// </summary>
        public static DataBaseBO ArmarActualizar(TrabajadorValoresBO trabajadorValoresBO, DrararaTokenBO drararaTokenBO)
        {
            // Only an exactly empty code is rejected here; a null or space-filled code does not
            // match string.Empty and passes this check.
            if (trabajadorValoresBO.Pk_Cod_Emp == string.Empty)
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código de la tabla de valores no puede ser guardado en blanco.", "SE30ISLR01"), 1110);
            }
            // An empty table is rejected only while its state is Modificado; in other states an empty
            // row list passes this check.
            if (trabajadorValoresBO.NumeroDeHijos() == 0 && trabajadorValoresBO.Estado == GeneralBO.Estado.Modificado)
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("No se puede salvar una tabla de valores sin renglones", "SE30ISLR02"), 1110);
            }

            DataBaseBO objReturn = new DataBaseBO();
            
            // Required joins an ambient transaction if one exists or else starts a new one, with a
            // timeout of one hour fifty minutes; if an exception leaves the loop, Complete is not
            // reached and disposing the scope rolls back the rows saved so far.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                // Rows are visited from last to first, and only rows that are both Viejo and
                // Modificado are written; rows in any other state or of any other type are not
                // saved by this method.
                for (int i = trabajadorValoresBO.NumeroDeHijos() - 1; i >= 0; i--)
                {
                    TrabajadorValoresRenglonBO objRenglon = trabajadorValoresBO.ObtenerRenglon(i);
                    if (objRenglon.TipoObjeto == GeneralBO.TipoObjeto.Viejo &&
                        objRenglon.Estado == GeneralBO.Estado.Modificado)
                    {
                        DataEstatica.Salvar<TrabajadorValoresRenglonBO>(objRenglon, drararaTokenBO, ref objReturn, false);
                    }
                }
                // Complete only marks the scope; the commit happens when the scope is disposed,
                // and inside an outer scope it waits for that outer transaction.
                scope.Complete();
            }

            // Pista
            IEnumerable<TrabajadorValoresRenglonBO> query = from renglon in trabajadorValoresBO.ObtenerListaRenglonesInterna()
                                                            where renglon.Estado == GeneralBO.Estado.Modificado
                                                            select renglon;

            // The audit filter checks Estado only, not TipoObjeto, so a Modificado row that was
            // not Viejo, and so was not saved above, still gets an audit entry.
            List<TrabajadorValoresRenglonBO> modificados = query.ToList<TrabajadorValoresRenglonBO>();
            foreach (TrabajadorValoresRenglonBO objRenglon in modificados)
            {
                PistaBO objPista = new PistaBO();
                objPista.Maquina = drararaTokenBO.NombreMaquina;
                objPista.Usuario_id = drararaTokenBO.Usuario.Pk_Cod_Usuario;
                // TrimEnd removes trailing spaces only; for example Cod_Emp "E01   " and Co_Var
                // "V10 " give the key text "Cod_Emp=E01,Co_Var=V10".
                objPista.Pk_Codigo = "Cod_Emp=" + objRenglon.Pk_Cod_Emp.TrimEnd() +
                    ",Co_Var=" + objRenglon.Pk_Co_Var.TrimEnd();
                objPista.Campos = ArmarCamposPista<TrabajadorValoresRenglonBO>(objRenglon);
                objPista.Pk_Tabla = GeneralBOMetodos.ObtenerTabla(objRenglon);
                // Every audit entry written by this method carries operation type 'M', whatever
                // was done to the row.
                objPista.Tipo_op = 'M';
                // A failed audit insert is caught and dropped, so it neither stops the remaining
                // entries nor affects rows already committed by the transaction above.
                try
                {
                    DataEstatica.InsertarPista(objPista, drararaTokenBO);
                }
                catch
                {}
            }

            // fin pista
            return objReturn;
        }

        /// <summary>
        /// Fills the header's rows through ObtenerListaDelObjeto; on not-found it returns the
        /// passed object unchanged, and any other exception is rethrown as a plain Exception
        /// carrying only the message, so callers lose the original exception type, inner exception
        /// and stack trace.
        /// </summary>
        public static TrabajadorValoresBO ObtenerListaVariables(DrararaTokenBO ObjDrararaTokenBO, TrabajadorValoresBO objTrabajadorValoresBO)
        {
            try
            {
                objTrabajadorValoresBO = DataEstatica.ObtenerListaDelObjeto<PK_TrabajadorValoresRenglonBO, TrabajadorValoresRenglonBO, PK_TrabajadorValoresBO, TrabajadorValoresBO>(objTrabajadorValoresBO, ObjDrararaTokenBO);
            }
            catch (Drarara.Exceptions.Data.DrararaDataNotFoundException)
            { }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            return objTrabajadorValoresBO;
        }
    }
}
