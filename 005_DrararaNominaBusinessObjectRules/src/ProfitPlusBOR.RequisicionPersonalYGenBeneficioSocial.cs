/*
 * Supplies persistence rules for two record types in the shared ProfitPlusBOR partial class:
 * personnel requisitions, and social-benefit generations, which are a header with child lines. The
 * read helpers move to a neighbouring, first or last key through DataEstatica and then load the
 * full object. For benefit generations they also load the lines, treating "no lines found" as an
 * empty result. Each ArmarActualizar overload either deletes by the originally loaded key, or
 * assigns an automatic consecutive number when the key is zero and saves the header. For benefit
 * generations it then reconciles modified, deleted and new lines, and both overloads return a
 * DataBaseProcBO carrying the accumulated DataBaseBO and the resulting key.
 */
using System;
using System.Transactions;
using System.Data.SqlClient;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using Drarara.Exceptions.Data;
using Drarara.Nomina.Logger;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Exceptions;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {

        /// <summary>
        /// Two steps: resolve the key that follows the given one, then load the complete
        /// requisition for that key. The parameter is reassigned, so the object returned matches
        /// the navigated key rather than the key passed in.
        /// </summary>
        private static RequisicionPersonalBO ArmarObtenerSiguiente(PK_RequisicionPersonalBO objPk_RequisicionDePersonalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_RequisicionDePersonalBO = DataEstatica.ObtenerSiguiente<PK_RequisicionPersonalBO, RequisicionPersonalBO>(objPk_RequisicionDePersonalBO, ObjDrararaTokenBO);
            RequisicionPersonalBO objRequisicionDePersonalBO = DataEstatica.ObtenerObjeto<PK_RequisicionPersonalBO, RequisicionPersonalBO>(objPk_RequisicionDePersonalBO, ObjDrararaTokenBO);
            return objRequisicionDePersonalBO;
        }

        /// <summary>
        /// Same two steps as ArmarObtenerSiguiente, but moving to the preceding key.
        /// </summary>
        private static RequisicionPersonalBO ArmarObtenerAnterior(PK_RequisicionPersonalBO objPk_RequisicionDePersonalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_RequisicionDePersonalBO = DataEstatica.ObtenerAnterior<PK_RequisicionPersonalBO, RequisicionPersonalBO>(objPk_RequisicionDePersonalBO, ObjDrararaTokenBO);
            RequisicionPersonalBO objRequisicionDePersonalBO = DataEstatica.ObtenerObjeto<PK_RequisicionPersonalBO, RequisicionPersonalBO>(objPk_RequisicionDePersonalBO, ObjDrararaTokenBO);
            return objRequisicionDePersonalBO;
        }


        /// <summary>
        /// Deletes or saves a requisition and reports the resulting key. ObjDataBaseBO is passed by
        /// ref to every Salvar call, so whatever each save writes into it ends up in the returned
        /// DataBaseProcBO.
        /// </summary>
        private static DataBaseProcBO ArmarActualizar(RequisicionPersonalBO objRequisicionDePersonalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO ObjDataBaseBO = new DataBaseBO();

            if (objRequisicionDePersonalBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // The key is built from Original, so the row removed is the one as loaded, even if
                // key fields were edited since.
                DataEstatica.Borrar<PK_RequisicionPersonalBO, RequisicionPersonalBO>(new PK_RequisicionPersonalBO(objRequisicionDePersonalBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // A non-zero key here means the number was entered by hand. In that case the loop
                // below never runs, and the record is saved once after it.
                bool preConsecutivo = objRequisicionDePersonalBO.Pk_Co_Reqpers != 0;

                // Repeats until a save succeeds with an automatic number. Each attempt runs in its
                // own scope with a timeout of 1 hour 50 minutes and completes on its own. When the
                // catch resets the key to 0, the condition holds again and a fresh number is
                // requested.
                while (objRequisicionDePersonalBO.Pk_Co_Reqpers == 0)
                {

                    using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                    {
                        // The returned object carries the next consecutive number in
                        // Pk_Co_Reqpers; a successful save keeps that value non-zero, which is
                        // what ends the loop.
                        objRequisicionDePersonalBO = DataEstatica.ObtenerProximoConsecutivoProc(objRequisicionDePersonalBO, ObjDrararaTokenBO);
                        try
                        {
                            DataEstatica.Salvar(objRequisicionDePersonalBO, ObjDrararaTokenBO, ref ObjDataBaseBO);
                        }
                        catch (DrararaDataMissingPrimaryKeyException ex)
                        {
                            // rompe con el consecutivo automatico
                            objRequisicionDePersonalBO.Pk_Co_Reqpers = 0;
                        }

                        // Reached on both paths, after a successful save and after the catch, so
                        // the scope is completed even when the attempt will be retried.
                        transactionScope.Complete();

                    }

                }

                //Si había escrito el consecutivo manualmente salvo
                if (preConsecutivo)
                {
                    // Not wrapped in a scope of its own here; an exception from Salvar goes
                    // straight to the caller.
                    DataEstatica.Salvar(objRequisicionDePersonalBO, ObjDrararaTokenBO, ref ObjDataBaseBO);
                }
            }
            DataBaseProcBO objReturn = new DataBaseProcBO();
            objReturn.ObjDataBaseBO = ObjDataBaseBO;

            // For deletions this is the key the object still holds, which can differ from the
            // Original key used for Borrar.
            objReturn.Pk_Objeto = objRequisicionDePersonalBO.Pk_Co_Reqpers;
            return objReturn;
        }

        /******* GenBeneficioSocialBO ********/
        private static GenBeneficioSocialBO ArmarObtenerObjeto(PK_GenBeneficioSocialBO objPk_GenBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            GenBeneficioSocialBO objGenBeneficioSocialBO = new GenBeneficioSocialBO();
            // The instance created on the line above is replaced by the loaded header.
            // InicializarListaRenglones prepares the line collection before
            // ObtenerListaGenBeneficioSocial fills it.
            objGenBeneficioSocialBO = DataEstatica.ObtenerObjeto<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO);
            objGenBeneficioSocialBO.InicializarListaRenglones();
            objGenBeneficioSocialBO = ObtenerListaGenBeneficioSocial(ObjDrararaTokenBO, objGenBeneficioSocialBO);
            return objGenBeneficioSocialBO;
        }

        /// <summary>
        /// Moves to the first key, then loads header and lines with the same sequence as
        /// ArmarObtenerObjeto.
        /// </summary>
        private static GenBeneficioSocialBO ArmarObtenerPrimero(PK_GenBeneficioSocialBO objPk_GenBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            GenBeneficioSocialBO objGenBeneficioSocialBO = new GenBeneficioSocialBO();
            objPk_GenBeneficioSocialBO = DataEstatica.ObtenerPrimero<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO);
            objGenBeneficioSocialBO = DataEstatica.ObtenerObjeto<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO);
            objGenBeneficioSocialBO.InicializarListaRenglones();
            objGenBeneficioSocialBO = ObtenerListaGenBeneficioSocial(ObjDrararaTokenBO, objGenBeneficioSocialBO);
            return objGenBeneficioSocialBO;
        }

        /// <summary>
        /// Moves to the last key, then loads header and lines with the same sequence as
        /// ArmarObtenerObjeto.
        /// </summary>
        private static GenBeneficioSocialBO ArmarObtenerUltimo(PK_GenBeneficioSocialBO objPk_GenBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            GenBeneficioSocialBO objGenBeneficioSocialBO = new GenBeneficioSocialBO();
            objPk_GenBeneficioSocialBO = DataEstatica.ObtenerUltimo<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO);
            objGenBeneficioSocialBO = DataEstatica.ObtenerObjeto<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO);
            objGenBeneficioSocialBO.InicializarListaRenglones();
            objGenBeneficioSocialBO = ObtenerListaGenBeneficioSocial(ObjDrararaTokenBO, objGenBeneficioSocialBO);
            return objGenBeneficioSocialBO;
        }

        /// <summary>
        /// Fills the header's lines from the stored child rows that belong to it, and returns the
        /// same header.
        /// </summary>
        private static GenBeneficioSocialBO ObtenerListaGenBeneficioSocial(DrararaTokenBO ObjDrararaTokenBO, GenBeneficioSocialBO objGenBeneficioSocialBO)
        {
            // A DrararaDataNotFoundException is swallowed, and the header passed in is returned as
            // it was.
            try
            {
                objGenBeneficioSocialBO = DataEstatica.ObtenerListaDelObjeto<PK_GenBeneficioSocialRenglonesBO, GenBeneficioSocialRenglonesBO, PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objGenBeneficioSocialBO, ObjDrararaTokenBO);
            }
            catch (DrararaDataNotFoundException ex)
            {
                //NO HAY HIJOS
            }
            catch (Exception excepcion)
            {
                // Any other failure is rethrown as a plain Exception carrying only the message.
                // Callers therefore cannot catch the original exception type coming through this
                // method.
                throw new Exception(excepcion.Message);
            }
            return objGenBeneficioSocialBO;
        }

        /// <summary>
        /// Moves to the next key, then loads header and lines as in ArmarObtenerObjeto.
        /// </summary>
        private static GenBeneficioSocialBO ArmarObtenerSiguiente(PK_GenBeneficioSocialBO objPk_GenBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            GenBeneficioSocialBO objGenBeneficioSocialBO = new GenBeneficioSocialBO();
            objPk_GenBeneficioSocialBO = DataEstatica.ObtenerSiguiente<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO);
            objGenBeneficioSocialBO = DataEstatica.ObtenerObjeto<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO);
            objGenBeneficioSocialBO.InicializarListaRenglones();
            objGenBeneficioSocialBO = ObtenerListaGenBeneficioSocial(ObjDrararaTokenBO, objGenBeneficioSocialBO);
            return objGenBeneficioSocialBO;
        }

        /// <summary>
        /// Moves to the previous key, then loads header and lines as in ArmarObtenerObjeto.
        /// </summary>
        private static GenBeneficioSocialBO ArmarObtenerAnterior(PK_GenBeneficioSocialBO objPk_GenBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            GenBeneficioSocialBO objGenBeneficioSocialBO = new GenBeneficioSocialBO();
            objPk_GenBeneficioSocialBO = DataEstatica.ObtenerAnterior<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO);
            objGenBeneficioSocialBO = DataEstatica.ObtenerObjeto<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO);
            objGenBeneficioSocialBO.InicializarListaRenglones();
            objGenBeneficioSocialBO = ObtenerListaGenBeneficioSocial(ObjDrararaTokenBO, objGenBeneficioSocialBO);
            return objGenBeneficioSocialBO;
        }

        /// <summary>
        /// Validates first, then deletes or saves a benefit generation and its lines inside one
        /// transaction scope. Nothing done under that scope is committed unless every step reaches
        /// Complete.
        /// </summary>
        private static DataBaseProcBO ArmarActualizar(GenBeneficioSocialBO objGenBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO ObjDataBaseBO = new DataBaseBO();
            //PASO 2: Vallida la transacción
            if (objGenBeneficioSocialBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // A closed record, or one with a non-zero Inte_Num, cannot be deleted; either case
                // raises business error 1110.
                if ( objGenBeneficioSocialBO.Cerrado || objGenBeneficioSocialBO.Inte_Num != 0)
                {
                    throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("No se puede eliminar un registro cerrado o relacionado con una transferencia.", "SE30ISLR02"), 1110);
                }
            }

            // A save with no lines is refused with the same error number. Deletions are exempt
            // from this check.
            if (objGenBeneficioSocialBO.NumeroDeHijos() == 0 && objGenBeneficioSocialBO.Estado != GeneralBO.Estado.Eliminado)
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("No se puede guardar la generación de beneficio social sin beneficios asignados.", "SE30ISLR02"), 1110);
            }


            if (objGenBeneficioSocialBO.Estado == GeneralBO.Estado.Eliminado)
            {
                objGenBeneficioSocialBO.Eliminar_TodosRenglones();
            }

            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                // True only for a save whose key was entered by hand. Deletions never take the
                // consecutive path and never set this flag.
                bool preConsecutivo = objGenBeneficioSocialBO.Pk_Co_GenBenSocial != 0 && objGenBeneficioSocialBO.Estado != GeneralBO.Estado.Eliminado;

                // Draws consecutive numbers until an unused one turns up. If a stored header
                // already has the number, the key is reset to 0 and another number is drawn. If
                // the lookup throws DrararaDataNotFoundException, the header is saved under that
                // number, and the now non-zero key ends the loop.
                while (objGenBeneficioSocialBO.Pk_Co_GenBenSocial == 0 && objGenBeneficioSocialBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    objGenBeneficioSocialBO = DataEstatica.ObtenerProximoConsecutivoProc(objGenBeneficioSocialBO, ObjDrararaTokenBO);

                    try
                    {
                        // Verifica que no se duplique la clave 
                        GenBeneficioSocialBO ObjGenBeneficioSocialTmpBO = new GenBeneficioSocialBO();
                        // An existence check only; the loaded object is never used.
                        ObjGenBeneficioSocialTmpBO = DataEstatica.ObtenerObjeto<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objGenBeneficioSocialBO.ObtenerPk(), ObjDrararaTokenBO);
                        objGenBeneficioSocialBO.Pk_Co_GenBenSocial = 0;
                    }
                    catch (DrararaDataNotFoundException ex)
                    {
                        // Salva un objeto GenBeneficioSocial
                        DataEstatica.Salvar(objGenBeneficioSocialBO, ObjDrararaTokenBO, ref ObjDataBaseBO);
                    }
                }

                // Salva por si habia cargado el consecutivo
                if (preConsecutivo && objGenBeneficioSocialBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    // Salva un objeto GenBeneficioSocial
                    DataEstatica.Salvar(objGenBeneficioSocialBO, ObjDrararaTokenBO, ref ObjDataBaseBO);
                }

                if (objGenBeneficioSocialBO.Estado == GeneralBO.Estado.Eliminado)
                {
                    // Deletes by the key held in Original, as in the requisition overload.
                    DataEstatica.Borrar<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(new PK_GenBeneficioSocialBO(objGenBeneficioSocialBO.Original), ObjDrararaTokenBO);
                }
                else
                {
                    // Builds a copy keyed by the current header key. For a stored header (Viejo),
                    // its saved lines are loaded into the copy, giving the stored positions used
                    // to rebuild deleted lines below. For a new header the copy keeps no loaded
                    // lines.
                    PK_GenBeneficioSocialBO ObjPkGenBeneficioSocialBOLOriginal = new PK_GenBeneficioSocialBO(objGenBeneficioSocialBO);
                    GenBeneficioSocialBO ObjGenBeneficioSocialBOOriginal = new GenBeneficioSocialBO(ObjPkGenBeneficioSocialBOLOriginal);

                    if (objGenBeneficioSocialBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
                    {
                        ObjGenBeneficioSocialBOOriginal = ObtenerListaGenBeneficioSocial(ObjDrararaTokenBO, ObjGenBeneficioSocialBOOriginal);
                    }

                    for (int i = 0; i < objGenBeneficioSocialBO.NumeroDeHijos(); i++)
                    {
                        GenBeneficioSocialRenglonesBO ObjGenBeneficioSocialRenglonesBO = objGenBeneficioSocialBO.ObtenerRenglon(i);
                        // Stored lines that were edited get their Original header key aligned with
                        // this header, so their update targets the row under this header's key.
                        if (ObjGenBeneficioSocialRenglonesBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && ObjGenBeneficioSocialRenglonesBO.Estado == GeneralBO.Estado.Modificado)
                        {
                            ObjGenBeneficioSocialRenglonesBO.Original.Pk_Co_GenBenSocial = objGenBeneficioSocialBO.Pk_Co_GenBenSocial;
                        }
                    }

                    // A removed line is processed only if it was stored before. Lines added and
                    // removed in the same session are skipped.
                    for (int i = 0; i < objGenBeneficioSocialBO.NumeroDeHijosEliminados(); i++)
                    {
                        GenBeneficioSocialRenglonesBO ObjGenBeneficioSocialRenglonesBO = objGenBeneficioSocialBO.ObtenerRenglonEliminado(i);

                        if (ObjGenBeneficioSocialRenglonesBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
                        {
                            GenBeneficioSocialRenglonesBO ObjGenBeneficioSocialRenglonesBOOriginal = ObjGenBeneficioSocialBOOriginal.ObtenerRenglon(ObjGenBeneficioSocialRenglonesBO.Original.Pk_Reng_Num - 1);

                            // Original is replaced by a clone of the stored line, so Actualizar
                            // starts from the values as saved. The header key is set on it after
                            // the clone.
                            ObjGenBeneficioSocialRenglonesBO.Original = (GenBeneficioSocialRenglonesBO)ObjGenBeneficioSocialRenglonesBOOriginal.Clone();
                            ObjGenBeneficioSocialRenglonesBO.Original.Pk_Co_GenBenSocial = ObjGenBeneficioSocialRenglonesBOOriginal.Pk_Co_GenBenSocial;
                            Actualizar<GenBeneficioSocialRenglonesBO, DataBaseProcBO>(ObjGenBeneficioSocialRenglonesBO, ObjDrararaTokenBO);

                            // Taken from the refreshed Original, so the position lookup below uses
                            // the stored line number.
                            int renglon = ObjGenBeneficioSocialRenglonesBO.Original.Pk_Reng_Num;

                            // ObtieneRenglon usa el original para el orden de la posición
                            ObtenerRenglonQueOcupa<PK_GenBeneficioSocialBO, GenBeneficioSocialBO, PK_GenBeneficioSocialRenglonesBO, GenBeneficioSocialRenglonesBO>(renglon, objGenBeneficioSocialBO, ObjDrararaTokenBO);
                        }
                    }

                    // The count is read only after all removed lines have been processed.
                    int numeroFinalRenglones = objGenBeneficioSocialBO.NumeroDeHijos();

                    //Estableco Pk en los renglones tanto modificados como nuevos en caso de que fuera un registro nuevo
                    //Tambien los salvo
                    for (int i = numeroFinalRenglones - 1; i >= 0; i--)
                    {
                        GenBeneficioSocialRenglonesBO ObjGenBeneficioSocialRenglonesBO = objGenBeneficioSocialBO.ObtenerRenglon(i);

                        ObjGenBeneficioSocialRenglonesBO.Pk_Co_GenBenSocial = objGenBeneficioSocialBO.Pk_Co_GenBenSocial;

                        // Saves only stored lines that were modified and are not yet flagged
                        // Actualizado. New lines are saved in the next loop.
                        if (ObjGenBeneficioSocialRenglonesBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && ObjGenBeneficioSocialRenglonesBO.Estado == GeneralBO.Estado.Modificado &&
                            !ObjGenBeneficioSocialRenglonesBO.Actualizado)
                        {
                            DataEstatica.Salvar(ObjGenBeneficioSocialRenglonesBO, ObjDrararaTokenBO, ref ObjDataBaseBO, false);
                        }
                    }

                    for (int i = 0; i < objGenBeneficioSocialBO.NumeroDeHijos(); i++)
                    {
                        GenBeneficioSocialRenglonesBO ObjGenBeneficioSocialRenglonesBO = objGenBeneficioSocialBO.ObtenerRenglon(i);
                        ObjGenBeneficioSocialRenglonesBO.Pk_Co_GenBenSocial = objGenBeneficioSocialBO.Pk_Co_GenBenSocial;

                        // Only lines of TipoObjeto Nuevo are written here; stored lines that were
                        // not modified are not saved again.
                        if (ObjGenBeneficioSocialRenglonesBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo)
                        {
                            DataEstatica.Salvar(ObjGenBeneficioSocialRenglonesBO, ObjDrararaTokenBO, ref ObjDataBaseBO, false);
                        }
                    }

                }


                // Reached only when every step above succeeded. Any exception leaves the using
                // block without Complete, so disposing the scope rolls its work back.
                transactionScope.Complete();

            }

            DataBaseProcBO objReturn = new DataBaseProcBO();
            objReturn.ObjDataBaseBO = ObjDataBaseBO;

            // For a newly created header, this is the consecutive number found free in the loop
            // above.
            objReturn.Pk_Objeto = objGenBeneficioSocialBO.Pk_Co_GenBenSocial;
            return objReturn;
        }
        // Fin de GenBeneficioSocialBO
        /******* END - GenBeneficioSocialBO ********/


    }
}
