/*
 * Saves and loads several payroll business objects through the generic DataEstatica layer:
 * academic-experience and endowment headers with their child rows, evaluation rows, groupings and
 * company settings. A header save runs inside one TransactionScope. It writes the header first,
 * then the deleted child rows, then new modified rows, then existing modified rows, and commits
 * only if every step finishes. Grouping and company-setting navigation first resolves a key with a
 * first, last, next or previous lookup, then loads the full object by that key. Company-setting
 * passwords are encrypted just before a save and decrypted after each save or load in this file,
 * so callers work with plain text.
 */
using System;
using System.Linq;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Objeto.Usuario;
using Drarara.Nomina.Data;
using System.Transactions;
using Drarara.Exceptions.Business;
using Drarara.Seguridad;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Provee métodos estáticos para manejo de objetos de la Bussines Object de Profit Plus
    /// </summary>
    public static partial class ProfitPlusBOR
    {
        #region Métodos privados migrados de JSPL

        #region ExpAcademicaXTrabajadorBO
        /// <summary>
        /// Saves an academic-experience header and its rows as one unit, after rejecting an
        /// employee code that equals string.Empty with business code 1110; a null code does not
        /// match that comparison. A header in Eliminado state skips every write and returns an
        /// empty result.
        /// </summary>
        [Obsolete("Ver comentarios en el metodo")]
        private static DataBaseBO ArmarActualizar(ExpAcademicaXTrabajadorBO objExpAcademicaXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Only the header's Salvar call fills this through ref; the row updates below do not
            // write into it.
            DataBaseBO objResultado = new DataBaseBO();

            if (objExpAcademicaXTrabajadorBO.Pk_Cod_Emp == string.Empty)
            { throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código del empleado no puede ser guardado en blanco.", "SE30ISLR01"), 1110); }

            // New rows in Modificado state take the header's screen id before anything is saved. The
            // loop bound is read from the internal row list, while the later loops use
            // NumeroDeHijos.
            for (int i = 0; (i < objExpAcademicaXTrabajadorBO.ObtenerListaRenglonesInterna().Count); i++)
            {
                ExpAcademicaRenglonBO renglon = objExpAcademicaXTrabajadorBO.ObtenerRenglon(i);

                if ((renglon.TipoObjeto == GeneralBO.TipoObjeto.Nuevo) && (renglon.Estado == GeneralBO.Estado.Modificado))
                { renglon.pIDPantalla = objExpAcademicaXTrabajadorBO.pPantalla; }
            }
            if (objExpAcademicaXTrabajadorBO.Estado != GeneralBO.Estado.Eliminado)
            {
                // The timeout is 1 hour 50 minutes, and Required joins a caller's ambient
                // transaction if one exists. If any step throws before Complete, disposing the
                // scope rolls back the header and row writes together.
                using (TransactionScope transaccion = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    // The header is written before any row, so rows are processed after their
                    // parent's save.
                    DataEstatica.Salvar<ExpAcademicaXTrabajadorBO>(objExpAcademicaXTrabajadorBO, ObjDrararaTokenBO, ref objResultado, true);
                    // For each deleted row: update it, then call ObtenerRenglonQueOcupa with the
                    // row number taken from the row's Original snapshot.
                    for (int i = 0; (i < objExpAcademicaXTrabajadorBO.NumeroDeHijosEliminados()); i++)
                    {
                        ExpAcademicaRenglonBO renglon = objExpAcademicaXTrabajadorBO.ObtenerRenglonEliminado(i);
                        // For deleted rows the screen id is set on the Original snapshot, the same
                        // snapshot whose Pk_Reng_Num is passed on below.
                        renglon.Original.pIDPantalla = objExpAcademicaXTrabajadorBO.pPantalla;
                        Actualizar<ExpAcademicaRenglonBO, DataBaseBO>(renglon, ObjDrararaTokenBO);
                        ObtenerRenglonQueOcupa<PK_ExpAcademicaXTrabajadorBO, ExpAcademicaXTrabajadorBO, PK_ExpAcademicaRenglonBO, ExpAcademicaRenglonBO>(
                              renglon.Original.Pk_Reng_Num, objExpAcademicaXTrabajadorBO, ObjDrararaTokenBO);
                    }
                    // This second pass walks from the last row to the first and stamps every row
                    // with the screen id. It updates only new, modified rows that are not already
                    // flagged Actualizado.
                    for (int i = objExpAcademicaXTrabajadorBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        ExpAcademicaRenglonBO renglon = objExpAcademicaXTrabajadorBO.ObtenerRenglon(i);
                        renglon.pIDPantalla = objExpAcademicaXTrabajadorBO.pPantalla;
                        if ((renglon.TipoObjeto == GeneralBO.TipoObjeto.Nuevo) && (renglon.Estado == GeneralBO.Estado.Modificado) && (!renglon.Actualizado))
                        { Actualizar<ExpAcademicaRenglonBO, DataBaseBO>(renglon, ObjDrararaTokenBO); }
                    }
                    // This third pass writes existing rows that were modified. Example with three
                    // rows (new and modified, old and unchanged, old and modified): pass two
                    // writes the first, this pass writes the third, and the second is never
                    // written.
                    for (int i = objExpAcademicaXTrabajadorBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        ExpAcademicaRenglonBO renglon = objExpAcademicaXTrabajadorBO.ObtenerRenglon(i);
                        if ((renglon.TipoObjeto == GeneralBO.TipoObjeto.Viejo) && (renglon.Estado == GeneralBO.Estado.Modificado))
                        {
                            renglon.pIDPantalla = objExpAcademicaXTrabajadorBO.pPantalla;
                            Actualizar<ExpAcademicaRenglonBO, DataBaseBO>(renglon, ObjDrararaTokenBO);
                        }
                    }
                    // Without this call, disposing the scope rolls back everything written above.
                    transaccion.Complete();
                }
            }
            return objResultado;
        }
        #endregion

        #region EvaluacionDesempenoRenglonBO
        /// <summary>
        /// Deletes the row by a key built from its Original snapshot, or otherwise saves it with
        /// the flag false. It then sets Actualizado, which is reached only if the write did not
        /// throw.
        /// </summary>
        private static DataBaseBO ArmarActualizar(EvaluacionDesempenoRenglonBO objEvaluacionDesempenoRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objResultado = new DataBaseBO();

            if (objEvaluacionDesempenoRenglon.Estado == GeneralBO.Estado.Eliminado)
            { DataEstatica.Borrar<PK_EvaluacionDesempenoRenglonBO, EvaluacionDesempenoRenglonBO>(new PK_EvaluacionDesempenoRenglonBO(objEvaluacionDesempenoRenglon.Original), ObjDrararaTokenBO); }
            else
            { DataEstatica.Salvar<EvaluacionDesempenoRenglonBO>(objEvaluacionDesempenoRenglon, ObjDrararaTokenBO, ref objResultado, false); }
            objEvaluacionDesempenoRenglon.Actualizado = true;
            return objResultado;
        }
        #endregion

        #region DotacionXTrabajadorBO
        /// <summary>
        /// Loads an endowment header with its rows. Only the key is copied into a new header, its
        /// row list is initialized, and ObtenerListaDelObjeto returns the header that becomes the
        /// result.
        /// </summary>
        private static DotacionXTrabajadorBO ArmarObtenerObjeto(PK_DotacionXTrabajadorBO objPk_DotacionXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DotacionXTrabajadorBO objResultado = new DotacionXTrabajadorBO(objPk_DotacionXTrabajadorBO);
            objResultado.InicializarListaRenglones();
            objResultado = DataEstatica.ObtenerListaDelObjeto<PK_DotacionRenglonBO, DotacionRenglonBO, PK_DotacionXTrabajadorBO, DotacionXTrabajadorBO>(
                                  objResultado, ObjDrararaTokenBO);
            return objResultado;
        }

        private static DotacionRenglonBO ArmarObtenerPrimero(PK_DotacionXTrabajadorBO objPk_DotacionXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static DotacionRenglonBO ArmarObtenerUltimo(PK_DotacionXTrabajadorBO objPk_DotacionXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static DotacionRenglonBO ArmarObtenerSiguiente(PK_DotacionXTrabajadorBO objPk_DotacionXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static DotacionRenglonBO ArmarObtenerAnterior(PK_DotacionXTrabajadorBO objPk_DotacionXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Follows the same save sequence, transaction and empty-code rule as the
        /// academic-experience save above, but never copies a screen id onto the header's rows or
        /// their Original snapshots.
        /// </summary>
        [Obsolete("Ver comentarios en el metodo")]
        private static DataBaseBO ArmarActualizar(DotacionXTrabajadorBO objDotacionXTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objResultado = new DataBaseBO();
            if (objDotacionXTrabajadorBO.Pk_Cod_Emp == string.Empty)
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código del empleado no puede ser guardado en blanco.",
                                                   "SE30ISLR01"), 1110);
            }
            if (objDotacionXTrabajadorBO.Estado != GeneralBO.Estado.Eliminado)
            {
                using (TransactionScope transaccion = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    DataEstatica.Salvar<DotacionXTrabajadorBO>(objDotacionXTrabajadorBO, ObjDrararaTokenBO, ref objResultado, true);
                    // Each deleted row is updated, then passed with its original row number to
                    // ObtenerRenglonQueOcupa.
                    for (int i = 0; (i < objDotacionXTrabajadorBO.NumeroDeHijosEliminados()); i++)
                    {
                        DotacionRenglonBO renglon = objDotacionXTrabajadorBO.ObtenerRenglonEliminado(i);
                        Actualizar<DotacionRenglonBO, DataBaseBO>(renglon, ObjDrararaTokenBO);
                        ObtenerRenglonQueOcupa<PK_DotacionXTrabajadorBO, DotacionXTrabajadorBO, PK_DotacionRenglonBO, DotacionRenglonBO>(
                              renglon.Original.Pk_Reng_Num, objDotacionXTrabajadorBO, ObjDrararaTokenBO);
                    }
                    // New, modified rows are written from the last index down, skipping any
                    // already flagged Actualizado.
                    for (int i = objDotacionXTrabajadorBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        DotacionRenglonBO renglon = objDotacionXTrabajadorBO.ObtenerRenglon(i);
                        if ((renglon.TipoObjeto == GeneralBO.TipoObjeto.Nuevo) && (renglon.Estado == GeneralBO.Estado.Modificado) && (!renglon.Actualizado))
                        { Actualizar<DotacionRenglonBO, DataBaseBO>(renglon, ObjDrararaTokenBO); }
                    }
                    // Existing modified rows are written last; unchanged rows are not touched.
                    for (int i = objDotacionXTrabajadorBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        DotacionRenglonBO renglon = objDotacionXTrabajadorBO.ObtenerRenglon(i);
                        if ((renglon.TipoObjeto == GeneralBO.TipoObjeto.Viejo) && (renglon.Estado == GeneralBO.Estado.Modificado))
                        { Actualizar<DotacionRenglonBO, DataBaseBO>(renglon, ObjDrararaTokenBO); }
                    }
                    transaccion.Complete();
                }
            }
            return objResultado;
        }
        #endregion

        #region AgrupacionBO
        /// <summary>
        /// Loads a grouping directly by the given key, with no navigation step.
        /// </summary>
        private static AgrupacionBO ArmarObtenerObjeto(PK_AgrupacionBO objPk_AgrupacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            AgrupacionBO objResultado = DataEstatica.ObtenerObjeto<PK_AgrupacionBO, AgrupacionBO>(objPk_AgrupacionBO, ObjDrararaTokenBO);
            return objResultado;
        }

        /// <summary>
        /// Two calls: the key is replaced by the first key that ObtenerPrimero returns, and the
        /// full grouping is then loaded by that key.
        /// </summary>
        private static AgrupacionBO ArmarObtenerPrimero(PK_AgrupacionBO objPk_AgrupacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_AgrupacionBO = DataEstatica.ObtenerPrimero<PK_AgrupacionBO, AgrupacionBO>(objPk_AgrupacionBO, ObjDrararaTokenBO);
            AgrupacionBO objResultado = DataEstatica.ObtenerObjeto<PK_AgrupacionBO, AgrupacionBO>(objPk_AgrupacionBO, ObjDrararaTokenBO);
            return objResultado;
        }

        /// <summary>
        /// Same two-step lookup, using the key that ObtenerUltimo returns.
        /// </summary>
        private static AgrupacionBO ArmarObtenerUltimo(PK_AgrupacionBO objPk_AgrupacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_AgrupacionBO = DataEstatica.ObtenerUltimo<PK_AgrupacionBO, AgrupacionBO>(objPk_AgrupacionBO, ObjDrararaTokenBO);
            AgrupacionBO objResultado = DataEstatica.ObtenerObjeto<PK_AgrupacionBO, AgrupacionBO>(objPk_AgrupacionBO, ObjDrararaTokenBO);
            return objResultado;
        }

        /// <summary>
        /// The next key is looked up relative to the key passed in, and the grouping is then loaded
        /// by the new key.
        /// </summary>
        private static AgrupacionBO ArmarObtenerSiguiente(PK_AgrupacionBO objPk_AgrupacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_AgrupacionBO = DataEstatica.ObtenerSiguiente<PK_AgrupacionBO, AgrupacionBO>(objPk_AgrupacionBO, ObjDrararaTokenBO);
            AgrupacionBO objResultado = DataEstatica.ObtenerObjeto<PK_AgrupacionBO, AgrupacionBO>(objPk_AgrupacionBO, ObjDrararaTokenBO);
            return objResultado;
        }

        /// <summary>
        /// The previous key is looked up relative to the key passed in, and the grouping is then
        /// loaded by the new key.
        /// </summary>
        private static AgrupacionBO ArmarObtenerAnterior(PK_AgrupacionBO objPk_AgrupacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_AgrupacionBO = DataEstatica.ObtenerAnterior<PK_AgrupacionBO, AgrupacionBO>(objPk_AgrupacionBO, ObjDrararaTokenBO);
            AgrupacionBO objResultado = DataEstatica.ObtenerObjeto<PK_AgrupacionBO, AgrupacionBO>(objPk_AgrupacionBO, ObjDrararaTokenBO);
            return objResultado;
        }

        /// <summary>
        /// A grouping in Eliminado state is deleted by a key built from its Original snapshot
        /// rather than from the current values; any other state is saved with the flag true.
        /// </summary>
        private static DataBaseBO ArmarActualizar(AgrupacionBO objAgrupacionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objResultado = new DataBaseBO();

            if (objAgrupacionBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_AgrupacionBO, AgrupacionBO>(new PK_AgrupacionBO(objAgrupacionBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<AgrupacionBO>(objAgrupacionBO, ObjDrararaTokenBO, ref objResultado, true);
            }
            return objResultado;
        }
        #endregion

        #region ParametrosEmpresaBO
        /// <summary>
        /// Company settings can never be deleted, and a delete request throws with code 2800. The
        /// passwords are encrypted in place on the object passed in only while it is saved, so
        /// afterwards the caller's object holds the plain-text values again.
        /// </summary>
        private static DataBaseBO ArmarActualizar(ParametrosEmpresaBO objParametrosEmpresaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objResultado = new DataBaseBO();
            if (objParametrosEmpresaBO.Estado == GeneralBO.Estado.Eliminado)
            {
                throw new DrararaBORException("ProfitPlusBOR", GeneralBOMetodos.MensajeSistema("No se pueden eliminar los parámetros de la Empresa", "SE30PAEMP2"), 2800);
            }
            //Se encriptan los password
            EncriptarPasswords(objParametrosEmpresaBO);
            // The finally block runs DesencriptarPasswords even when Salvar throws, so the
            // caller's object never keeps the encrypted values.
            try
            {
                //Se guarda
                DataEstatica.Salvar<ParametrosEmpresaBO>(objParametrosEmpresaBO, ObjDrararaTokenBO, ref objResultado, true);
            }
            finally
            {
                // Blank values do not round-trip. A Password of "" becomes null on encryption and
                // stays null here, so after the save the caller sees null rather than an empty
                // string.
                DesencriptarPasswords(objParametrosEmpresaBO);
            }
            return objResultado;
        }

        /// <summary>
        /// The loaded object is decrypted in place before it is returned, so its Password fields
        /// hold plain text.
        /// </summary>
        private static ParametrosEmpresaBO ArmarObtenerObjeto(PK_ParametrosEmpresaBO objPk_ParametrosEmpresaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ParametrosEmpresaBO objResultado = new ParametrosEmpresaBO();
            objResultado = DataEstatica.ObtenerObjeto<PK_ParametrosEmpresaBO, ParametrosEmpresaBO>(objPk_ParametrosEmpresaBO, ObjDrararaTokenBO);
            DesencriptarPasswords(objResultado);
            return objResultado;
        }

        /// <summary>
        /// Resolves the first key, loads the settings for that key, then decrypts the passwords in
        /// place.
        /// </summary>
        private static ParametrosEmpresaBO ArmarObtenerPrimero(PK_ParametrosEmpresaBO objPk_ParametrosEmpresa, DrararaTokenBO ObjDrararaTokenBO)
        {
            ParametrosEmpresaBO objResultado = new ParametrosEmpresaBO();
            objPk_ParametrosEmpresa = DataEstatica.ObtenerPrimero<PK_ParametrosEmpresaBO, ParametrosEmpresaBO>(objPk_ParametrosEmpresa, ObjDrararaTokenBO);
            objResultado = DataEstatica.ObtenerObjeto<PK_ParametrosEmpresaBO, ParametrosEmpresaBO>(objPk_ParametrosEmpresa, ObjDrararaTokenBO);
            DesencriptarPasswords(objResultado);
            return objResultado;
        }

        /// <summary>
        /// Encrypts both password fields in place. A null or empty value is stored as null and is
        /// never passed to Encripta.Encriptar.
        /// </summary>
        private static void EncriptarPasswords(ParametrosEmpresaBO objParametrosEmpresaBO)
        {
            objParametrosEmpresaBO.Password = String.IsNullOrEmpty(objParametrosEmpresaBO.Password) ? null : Encripta.Encriptar(objParametrosEmpresaBO.Password);
            objParametrosEmpresaBO.Password_Admin = String.IsNullOrEmpty(objParametrosEmpresaBO.Password_Admin) ? null : Encripta.Encriptar(objParametrosEmpresaBO.Password_Admin);
        }

        /// <summary>
        /// Reverses EncriptarPasswords in place. A null or empty stored value becomes null instead
        /// of being passed to Encripta.DesEncriptar.
        /// </summary>
        private static void DesencriptarPasswords(ParametrosEmpresaBO objParametrosEmpresaBO)
        {
            objParametrosEmpresaBO.Password = String.IsNullOrEmpty(objParametrosEmpresaBO.Password) ? null : Encripta.DesEncriptar(objParametrosEmpresaBO.Password);
            objParametrosEmpresaBO.Password_Admin = String.IsNullOrEmpty(objParametrosEmpresaBO.Password_Admin) ? null : Encripta.DesEncriptar(objParametrosEmpresaBO.Password_Admin);
        }
        #endregion

        #endregion
    }
}
