using System;
using System.Collections.Generic;
using System.Transactions;
using System.Data.Common;
using Drarara.Nomina.Exceptions;
using Drarara.Nomina.Logger;
using Drarara.Nomina.Data;
using Drarara.Nomina.BusinessObject;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        #region Calendario
        /// <summary>
        /// Busca y devuelve el calendario comun
        /// </summary>
        /// <param name="objPk_CalendarioFijoBO">El identificador de un calendario comun</param>
        /// <param name="ObjDrararaTokenBO"> ObjDrararaTokenBO</param> 
        private static CalendarioFijoBO ArmarObtenerObjeto(PK_CalendarioFijoBO objPk_CalendarioFijoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CalendarioFijoBO objCalendarioBO = DataEstatica.ObtenerObjeto<PK_CalendarioFijoBO, CalendarioFijoBO>(objPk_CalendarioFijoBO, ObjDrararaTokenBO);
            // Month and year come from the key, not from the loaded row. They are set before the
            // lists are loaded, so the list load works on an object that already carries them.
            objCalendarioBO.Mes = objPk_CalendarioFijoBO.Mes;
            objCalendarioBO.Anho = objPk_CalendarioFijoBO.Anho;
            // The object is replaced by the result of the list load, so later steps use the
            // returned instance.
            objCalendarioBO = DataEstatica.ObtenerListasDelObjeto(objCalendarioBO, ObjDrararaTokenBO);
            // The reset calls below only run on a non-null result.
            if (objCalendarioBO != null)
            {
                // This runs after the lists are attached, so the object and its lists are both
                // reset from the state just read.
                objCalendarioBO.ReiniciarObjetoViejo();
                objCalendarioBO.ReiniciarObjetoViejoLista();
            }
            return objCalendarioBO;
        }


        /// <summary>
        /// Elimina los feriados importados de un calendario especifico
        /// </summary>
        /// <param name="objCalendarioFijoBO">El calendario</param>
        /// <param name="ObjDrararaTokenBO"> ObjDrararaTokenBO</param>
        public static bool EliminarFeriadosImportados(CalendarioFijoBO objCalendarioFijoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The removal runs inside a Required scope with a 1 h 50 min timeout. When a caller
            // already has a transaction open, this joins it and only commits when that outer one
            // does.
            using (TransactionScope ObjTransaccion = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(01, 50, 00)))
            {
                GenericoBO ObjGenericoBO = new GenericoBO();
                ObjGenericoBO.TokenActual = ObjDrararaTokenBO;
                // The stored procedure gets the calendar key and the table name "snren_cf". Only
                // those two values choose what gets removed.
                ObjGenericoBO.EjecutarSpDataSet("pEliminarFeriadosCalendarioLaboral", new ParametroSql[]{
                 new ParametroSql("@sCo_Calen", objCalendarioFijoBO.Pk_Co_Calen)
                 ,new ParametroSql("@sTabla", "snren_cf") });               
                ObjTransaccion.Complete();
            }
            // This always returns true once the call finishes. A failure shows up as an exception
            // thrown out of the scope, never as false.
            return true;
        }

        #endregion

        #region "RELACIONES" "FAMILIAR" / "COMUN"
        /// <summary>
        /// ProfitPlusBOR.SalvarRelaciones
        /// Salva las relaciones del modulo
        /// </summary>
        /// <param name="ObjDrararaTokenBO">Filtro</param>
        public static void SalvarRelaciones<OBJITEM>
        (
        DrararaTokenBO ObjDrararaTokenBO,
        DataBaseBO ObjDataBaseBO,
        List<OBJITEM> lstRelaciones,
        List<OBJITEM> lstRelacionesOld
        ) where OBJITEM : new()
        {
            // The scope lasts 1 h 50 min (TimeSpan(01, 50, 00)). Required joins a caller's ambient
            // transaction if there is one. Each save and the "pRelacionesActualizar" call commit
            // together, and any exception before Complete rolls all of them back.
            using (TransactionScope ObjTransaccion = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(01, 50, 00)))
            {
                foreach (OBJITEM objRelacion in lstRelaciones)
                {
                    // EstaEnLista reads this field, so it has to be set to the current item before
                    // the Exists call on the next line.
                    strIdRelacion = objRelacion.ToString();
                    // Only relations missing from lstRelacionesOld are saved. Those already
                    // present are left alone. Example: new [A, B] and old [B] save A only.
                    // Matching is by ToString() text, so two items with equal text count as the
                    // same relation.
                    if (!lstRelacionesOld.Exists(EstaEnLista))
                    {
                        DataEstatica.SalvarLista(objRelacion, ObjDrararaTokenBO, ref ObjDataBaseBO);
                    }
                }

                // This runs once, after all the saves, inside the same scope and with the current
                // user's code. If lstRelaciones is empty, nothing is saved but this procedure
                // still runs.
                AuxiliarD.EjecutarSP(new GenericoBO() { NombreSp = "pRelacionesActualizar", ParametrosSql = new ParametroSql[] { new ParametroSql("@sCo_Us", ObjDrararaTokenBO.Usuario.Pk_Cod_Usuario) }, TokenActual = ObjDrararaTokenBO, IsCliente = false, IsMasterProfit = false }, ObjDrararaTokenBO);                

                //Confirmo la transaccion
                ObjTransaccion.Complete();
            }
        }

        /// <summary>
        /// ProfitPlusBOR.EliminarRelaciones
        /// elimina las relaciones de un modulo 
        /// </summary>
        /// <param name="ObjDrararaTokenBO">El filtro</param>
        public static void EliminarRelaciones<PKITEM, OBJITEM>
        (
        DrararaTokenBO ObjDrararaTokenBO,
        List<PKITEM> lstRelaciones,
        List<PKITEM> lstRelacionesOld
        ) where PKITEM : ProfitPlusPkBaseBO, new() where OBJITEM : BaseBO, new()
        {
            // Same 1 h 50 min Required scope as SalvarRelaciones. The deletes and the procedure
            // call succeed or roll back as one unit.
            using (TransactionScope ObjTransaccion = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(01, 50, 00)))
            {
                // This is the mirror of SalvarRelaciones. It walks the old list and deletes what
                // the new list no longer holds. Example: old [A, B] and new [B] delete A only.
                foreach (PKITEM objRelacion in lstRelacionesOld)
                {
                    // This must be assigned before Exists, because the predicate compares against
                    // it.
                    strIdRelacion = objRelacion.ToString();

                    // A relation found in both lists by ToString() text is kept, so equal text
                    // means no delete.
                    if (!lstRelaciones.Exists(EstaEnLista))
                    {
                        DataEstatica.Borrar<PKITEM, OBJITEM>(objRelacion, ObjDrararaTokenBO);
                    }
                }

                // This runs after the deletes in the same transaction. If no relation was deleted,
                // it still runs.
                AuxiliarD.EjecutarSP(new GenericoBO() { NombreSp = "pRelacionesActualizar", ParametrosSql = new ParametroSql[] { new ParametroSql("@sCo_Us", ObjDrararaTokenBO.Usuario.Pk_Cod_Usuario) }, TokenActual = ObjDrararaTokenBO, IsCliente = false, IsMasterProfit = false }, ObjDrararaTokenBO);

                //Confirmo la transaccion
                ObjTransaccion.Complete();
            }
        }

        /// <summary>
        /// This is the predicate handed to List.Exists. It holds no state of its own and compares
        /// each item's ToString() with strIdRelacion, which the caller sets just before.
        /// </summary>
        private static bool EstaEnLista<OBJITEM>(OBJITEM objRelacion)
        {
            return strIdRelacion == objRelacion.ToString();
        }
        #endregion

        #region Curso
        /// <summary>
        /// Busca y devuelve el Curso
        /// </summary>
        /// <param name="objPk_CursoBO">El identificador de un curso</param>
        /// <param name="ObjDrararaTokenBO"> ObjDrararaTokenBO</param> 
        private static CursoBO ArmarObtenerObjeto(PK_CursoBO objPk_CursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Only the base object is read. No related lists are loaded for a course.
            CursoBO objCursoBO = DataEstatica.ObtenerObjeto<PK_CursoBO, CursoBO>(objPk_CursoBO, ObjDrararaTokenBO);

            return objCursoBO;
        }

        /// <summary>
        /// Permite obtener un curso en base a su codigo
        /// </summary>
        /// <param name="objPk_CursoBO">El identificador de un Curso</param>
        /// <param name="ObjDrararaTokenBO">Token del Usuario Actual</param>
        private static CursoBO ArmarObtenerPrimero(PK_CursoBO objPk_CursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // El objeto del cual se obtendran los demas datos contenidos.
            objPk_CursoBO = DataEstatica.ObtenerPrimero<PK_CursoBO, CursoBO>(objPk_CursoBO, ObjDrararaTokenBO);
            // The key passed in is replaced by the first key found, and the full object is then
            // loaded by that key. The incoming key only serves as a filter for the lookup.
            CursoBO objCursoBO = DataEstatica.ObtenerObjeto<PK_CursoBO, CursoBO>(objPk_CursoBO, ObjDrararaTokenBO);

            return objCursoBO;
        }

        /// <summary>
        /// Obtiene el ultima instancia de un curso
        /// </summary>
        /// <param name="objPk_CursoBO"> retorna la llave pk_cod_curso del objeto que se desea</param> 
        private static CursoBO ArmarObtenerUltimo(PK_CursoBO objPk_CursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // El objeto del cual se obtendran los demas datos contenidos.
            objPk_CursoBO = DataEstatica.ObtenerUltimo<PK_CursoBO, CursoBO>(objPk_CursoBO, ObjDrararaTokenBO);
            // El objeto a retornar de la busqueda especifica
            CursoBO objCursoBO = DataEstatica.ObtenerObjeto<PK_CursoBO, CursoBO>(objPk_CursoBO, ObjDrararaTokenBO);
            // Retorna la busqueda especifica.
            return objCursoBO;

        }
        /// <summary>
        /// The next key is found from the given one, then the full record is loaded by it.
        /// </summary>
        private static CursoBO ArmarObtenerSiguiente(PK_CursoBO objPk_CursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            // El objeto del cual se obtendran los demas datos contenidos.
            objPk_CursoBO = DataEstatica.ObtenerSiguiente<PK_CursoBO, CursoBO>(objPk_CursoBO, ObjDrararaTokenBO);
            // El objeto a retornar de la busqueda especifica
            CursoBO objCursoBO = DataEstatica.ObtenerObjeto<PK_CursoBO, CursoBO>(objPk_CursoBO, ObjDrararaTokenBO);
            // Retorna la busqueda especifica.
            return objCursoBO;

        }
        /// <summary>
        /// The previous key is found from the given one, then the full record is loaded by it.
        /// </summary>
        private static CursoBO ArmarObtenerAnterior(PK_CursoBO objPk_CursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // El objeto del cual se obtendran los demas datos contenidos.
            objPk_CursoBO = DataEstatica.ObtenerAnterior<PK_CursoBO, CursoBO>(objPk_CursoBO, ObjDrararaTokenBO);
            // El objeto a retornar de la busqueda especifica
            CursoBO objCursoBO = DataEstatica.ObtenerObjeto<PK_CursoBO, CursoBO>(objPk_CursoBO, ObjDrararaTokenBO);
            // Retorna la busqueda especifica.
            return objCursoBO;
        }

        /// <summary>
        /// Salva un Curso
        /// </summary>
        /// <param name="objCursoBO">El Curso a guardar</param>
        /// <param name="ObjDrararaTokenBO">Token del Usuario Actual</param>
        private static DataBaseBO ArmarActualizar(CursoBO objCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Only Salvar fills this object, through ref. On the delete path it goes back exactly
            // as constructed.
            DataBaseBO ObjDataBaseBO = new DataBaseBO();

            if (objCursoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // The delete key is built from Original rather than the current values. That way
                // the stored row is removed even if the key fields were edited before deleting.
                DataEstatica.Borrar<PK_CursoBO, CursoBO>(new PK_CursoBO(objCursoBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Every state other than Eliminado goes through Salvar, with the fourth argument
                // fixed to true.
                DataEstatica.Salvar(objCursoBO, ObjDrararaTokenBO, ref ObjDataBaseBO, true);
            }
            return ObjDataBaseBO;
        }
        #endregion

        #region CalendarioMaestro
        /// <summary>
        /// Busca y devuelve el calendariomaestro
        /// </summary>
        /// <param name="objPk_CalendarioBO">El identificador de un calendariomaestro</param>
        /// <param name="ObjDrararaTokenBO"> ObjDrararaTokenBO</param> 
        private static CalendarioBO ArmarObtenerObjeto(PK_CalendarioBO objPk_CalendarioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CalendarioBO objCalendarioBO = new CalendarioBO(objPk_CalendarioBO);
            objCalendarioBO = DataEstatica.ObtenerObjeto<PK_CalendarioBO, CalendarioBO>(objPk_CalendarioBO, ObjDrararaTokenBO);
            return objCalendarioBO;
        }
        /// <summary>
        /// Obtiene el primero Calendariomaestro 
        /// </summary>
        /// <param name="objPk_CalendarioBO"> retorna la llave pk_cod_CalendarioBO del objeto que se desea</param> 
        private static CalendarioBO ArmarObtenerPrimero(PK_CalendarioBO objPk_CalendarioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CalendarioBO objCalendarioBO = new CalendarioBO();
            // Navigation first resolves a key, then loads by that key. Loading depends on the
            // resolved key, not the one passed in.
            objPk_CalendarioBO = DataEstatica.ObtenerPrimero<PK_CalendarioBO, CalendarioBO>(objPk_CalendarioBO, ObjDrararaTokenBO);
            objCalendarioBO = DataEstatica.ObtenerObjeto<PK_CalendarioBO, CalendarioBO>(objPk_CalendarioBO, ObjDrararaTokenBO);
            return objCalendarioBO;
        }
        /// <summary>
        /// Obtiene el ultimo Calendariomaestro 
        /// </summary>
        /// <param name="objPk_CalendarioBO"> retorna la llave pk_cod_CalendarioBO del objeto que se desea</param> 
        private static CalendarioBO ArmarObtenerUltimo(PK_CalendarioBO objPk_CalendarioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CalendarioBO objCalendarioBO = new CalendarioBO();
            // The last key is resolved first, and the record is then read with it.
            objPk_CalendarioBO = DataEstatica.ObtenerUltimo<PK_CalendarioBO, CalendarioBO>(objPk_CalendarioBO, ObjDrararaTokenBO);
            objCalendarioBO = DataEstatica.ObtenerObjeto<PK_CalendarioBO, CalendarioBO>(objPk_CalendarioBO, ObjDrararaTokenBO);
            return objCalendarioBO;
        }
        /// <summary>
        /// Obtiene el siguiente Calendariomaestro 
        /// </summary>
        /// <param name="objPk_CalendarioBO"> retorna la llave pk_cod_CalendarioBO del objeto que se desea</param> 
        private static CalendarioBO ArmarObtenerSiguiente(PK_CalendarioBO objPk_CalendarioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CalendarioBO objCalendarioBO = new CalendarioBO();
            // The key after the given one is resolved, then the object is read with it.
            objPk_CalendarioBO = DataEstatica.ObtenerSiguiente<PK_CalendarioBO, CalendarioBO>(objPk_CalendarioBO, ObjDrararaTokenBO);
            objCalendarioBO = DataEstatica.ObtenerObjeto<PK_CalendarioBO, CalendarioBO>(objPk_CalendarioBO, ObjDrararaTokenBO);
            return objCalendarioBO;
        }
        /// <summary>
        /// Obtiene el Calendariomaestro anterior 
        /// </summary>
        /// <param name="objPk_CalendarioBO"> retorna la llave pk_cod_CalendarioBO del objeto que se desea</param> 
        private static CalendarioBO ArmarObtenerAnterior(PK_CalendarioBO objPk_CalendarioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CalendarioBO objCalendarioBO = new CalendarioBO();
            // The key before the given one is resolved, then the object is read with it.
            objPk_CalendarioBO = DataEstatica.ObtenerAnterior<PK_CalendarioBO, CalendarioBO>(objPk_CalendarioBO, ObjDrararaTokenBO);
            objCalendarioBO = DataEstatica.ObtenerObjeto<PK_CalendarioBO, CalendarioBO>(objPk_CalendarioBO, ObjDrararaTokenBO);
            return objCalendarioBO;
        }

        /// <summary>
        /// Actualiza un CalendarioBO
        /// </summary>
        /// <param name="objCalendarioBO">Objeto del Actualizar</param>
        /// <param name="ObjDrararaTokenBO"> ObjDrararaTokenBO</param>
        private static DataBaseBO ArmarActualizar(CalendarioBO objCalendarioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO ObjDataBaseBO = new DataBaseBO();

            if (objCalendarioBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // The key comes from Original, so an edited key still deletes the row that was
                // read.
                DataEstatica.Borrar<PK_CalendarioBO, CalendarioBO>(new PK_CalendarioBO(objCalendarioBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Every state other than Eliminado is saved. The DataBaseBO result is only filled on
                // this path.
                DataEstatica.Salvar(objCalendarioBO, ObjDrararaTokenBO, ref ObjDataBaseBO, true);
            }
            return ObjDataBaseBO;
        }
        #endregion CalendarioMaestro


        #region TipoBeneficioSocial
        /// <summary>
        /// Busca y devuelve el TipoBeneficioSocial
        /// </summary>
        /// <param name="objPk_TipoBeneficioSocialBO">El identificador de un TipoBeneficioSocial</param>
        /// <param name="ObjDrararaTokenBO"> ObjDrararaTokenBO</param> 
        private static TipoBeneficioSocialBO ArmarObtenerObjeto(PK_TipoBeneficioSocialBO objPk_TipoBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Only the base object is read. No lists are loaded for this type.
            TipoBeneficioSocialBO objTipoBeneficioSocialBO = DataEstatica.ObtenerObjeto<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>(objPk_TipoBeneficioSocialBO, ObjDrararaTokenBO);

            return objTipoBeneficioSocialBO;
        }

        /// <summary>
        /// Permite obtener un TipoBeneficioSocial en base a su codigo
        /// </summary>
        /// <param name="objPk_TipoBeneficioSocialBO">El identificador de un TipoBeneficioSocial</param>
        /// <param name="ObjDrararaTokenBO">Token del Usuario Actual</param>
        private static TipoBeneficioSocialBO ArmarObtenerPrimero(PK_TipoBeneficioSocialBO objPk_TipoBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // El objeto del cual se obtendran los demas datos contenidos.
            objPk_TipoBeneficioSocialBO = DataEstatica.ObtenerPrimero<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>(objPk_TipoBeneficioSocialBO, ObjDrararaTokenBO);
            // Loading uses the key that ObtenerPrimero returned, not the one received.
            TipoBeneficioSocialBO objTipoBeneficioSocialBO = DataEstatica.ObtenerObjeto<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>(objPk_TipoBeneficioSocialBO, ObjDrararaTokenBO);

            return objTipoBeneficioSocialBO;
        }

        /// <summary>
        /// Obtiene el ultima instancia de un TipoBeneficioSocial
        /// </summary>
        /// <param name="objPk_TipoBeneficioSocialBO"> retorna la llave pk_cod_TipoBeneficioSocial del objeto que se desea</param> 
        private static TipoBeneficioSocialBO ArmarObtenerUltimo(PK_TipoBeneficioSocialBO objPk_TipoBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // El objeto del cual se obtendran los demas datos contenidos.
            objPk_TipoBeneficioSocialBO = DataEstatica.ObtenerUltimo<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>(objPk_TipoBeneficioSocialBO, ObjDrararaTokenBO);
            // El objeto a retornar de la busqueda especifica
            TipoBeneficioSocialBO objTipoBeneficioSocialBO = DataEstatica.ObtenerObjeto<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>(objPk_TipoBeneficioSocialBO, ObjDrararaTokenBO);
            // Retorna la busqueda especifica.
            return objTipoBeneficioSocialBO;

        }
        /// <summary>
        /// The following key is resolved from the given one before loading.
        /// </summary>
        private static TipoBeneficioSocialBO ArmarObtenerSiguiente(PK_TipoBeneficioSocialBO objPk_TipoBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // El objeto del cual se obtendran los demas datos contenidos.
            objPk_TipoBeneficioSocialBO = DataEstatica.ObtenerSiguiente<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>(objPk_TipoBeneficioSocialBO, ObjDrararaTokenBO);
            // El objeto a retornar de la busqueda especifica
            TipoBeneficioSocialBO objTipoBeneficioSocialBO = DataEstatica.ObtenerObjeto<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>(objPk_TipoBeneficioSocialBO, ObjDrararaTokenBO);
            // Retorna la busqueda especifica.
            return objTipoBeneficioSocialBO;
        }
        /// <summary>
        /// The preceding key is resolved from the given one before loading.
        /// </summary>
        private static TipoBeneficioSocialBO ArmarObtenerAnterior(PK_TipoBeneficioSocialBO objPk_TipoBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // El objeto del cual se obtendran los demas datos contenidos.
            objPk_TipoBeneficioSocialBO = DataEstatica.ObtenerAnterior<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>(objPk_TipoBeneficioSocialBO, ObjDrararaTokenBO);
            // El objeto a retornar de la busqueda especifica
            TipoBeneficioSocialBO objTipoBeneficioSocialBO = DataEstatica.ObtenerObjeto<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>(objPk_TipoBeneficioSocialBO, ObjDrararaTokenBO);
            // Retorna la busqueda especifica.
            return objTipoBeneficioSocialBO;
        }

        /// <summary>
        /// Salva un TipoBeneficioSocial
        /// </summary>
        /// <param name="objTipoBeneficioSocialBO">El TipoBeneficioSocial a guardar</param>
        /// <param name="ObjDrararaTokenBO">Token del Usuario Actual</param>
        private static DataBaseBO ArmarActualizar(TipoBeneficioSocialBO objTipoBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // On the delete path this is returned as constructed.
            DataBaseBO ObjDataBaseBO = new DataBaseBO();

            if (objTipoBeneficioSocialBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // The delete uses the key rebuilt from Original, not the current fields.
                DataEstatica.Borrar<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>(new PK_TipoBeneficioSocialBO(objTipoBeneficioSocialBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // Every state other than Eliminado is saved, and ObjDataBaseBO is filled through
                // ref.
                DataEstatica.Salvar(objTipoBeneficioSocialBO, ObjDrararaTokenBO, ref ObjDataBaseBO, true);
            }
            return ObjDataBaseBO;
        }
        #endregion

        #region SeguridadIndustrial
        /// <summary>
        /// Busca y devuelve el SeguridadIndustrialXTrabajador
        /// </summary>
        /// <param name="objPk_SeguridadIndustrialXTrabajadorBO">El identificador de un SeguridadIndustrialXTrabajador</param>
        /// <param name="ObjDrararaTokenBO"> ObjDrararaTokenBO</param> 
        private static SeguridadIndustrialXTrabajadorBO ArmarObtenerObjeto(PK_SeguridadIndustrialXTrabajadorBO objPk_SeguridadIndustrialXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The object is built from the key alone. Its header fields are not read here, only
            // its rows.
            SeguridadIndustrialXTrabajadorBO objSeguridadIndustrialXTrabajadorBO = new SeguridadIndustrialXTrabajadorBO(objPk_SeguridadIndustrialXTrabajadorBO);
            // The row list is initialised before the load, so the generic list load adds to a
            // ready list.
            objSeguridadIndustrialXTrabajadorBO.InicializarListaRenglones();
            // The result of the load replaces the local instance, and that result is what gets
            // returned.
            objSeguridadIndustrialXTrabajadorBO = DataEstatica.ObtenerListaDelObjeto<PK_SeguridadIndustrialRenglonBO, SeguridadIndustrialRenglonBO, PK_SeguridadIndustrialXTrabajadorBO, SeguridadIndustrialXTrabajadorBO>(objSeguridadIndustrialXTrabajadorBO, ObjDrararaTokenBO);
            return objSeguridadIndustrialXTrabajadorBO;
        }

        private static SeguridadIndustrialRenglonBO ArmarObtenerPrimero(PK_SeguridadIndustrialXTrabajadorBO objPk_SeguridadIndustrialXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static SeguridadIndustrialRenglonBO ArmarObtenerUltimo(PK_SeguridadIndustrialXTrabajadorBO objPk_SeguridadIndustrialXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static SeguridadIndustrialRenglonBO ArmarObtenerSiguiente(PK_SeguridadIndustrialXTrabajadorBO objPk_SeguridadIndustrialXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static SeguridadIndustrialRenglonBO ArmarObtenerAnterior(PK_SeguridadIndustrialXTrabajadorBO objPk_SeguridadIndustrialXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion SeguridadIndustrialXTrabajador


    }
}
