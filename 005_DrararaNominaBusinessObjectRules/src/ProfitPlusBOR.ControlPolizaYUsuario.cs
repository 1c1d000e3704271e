/*
 * Saves a policy control header and its lines in one transaction, and handles user authentication
 * and upkeep of user records. For the header, ArmarActualizar validates it, takes a consecutive
 * number in a retry loop, and saves or deletes it. It then writes the lines in a fixed order: old
 * deleted lines first, then old modified lines, then new ones. Users are checked against Active
 * Directory when they have a domain login, and against the database otherwise. Most user calls
 * swap the caller's token for the one returned by ObtenerTokenMasterProfit before reaching
 * DataEstatica.
 */
#region

using System;
using System.DirectoryServices.AccountManagement;
using System.Transactions;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using Drarara.Exceptions.Business;
using Drarara.Exceptions.Data;
using Drarara.Nomina.Logger;

#endregion

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        /// <summary>
        /// Returns a DataBaseProcBO holding the DataBaseBO filled by the header save and the
        /// header's final number. For a new header, that number is the one assigned inside the
        /// transaction.
        /// </summary>
        private static DataBaseProcBO ArmarActualizar(ControlPolizaBO objControlPolizaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var objDataBaseBO = new DataBaseBO();
            // Only a modified header with zero lines is rejected, with error 1110. A deleted
            // header with zero lines goes through.
            if (objControlPolizaBO.NumeroDeHijos() == 0 &&
                objControlPolizaBO.Estado == GeneralBO.Estado.Modificado)
            {
                //No se puede salvar un control de póliza si no tiene renglones
                throw new DrararaBusinessException("BOR",
                                                   GeneralBOMetodos.MensajeSistema(
                                                       "No se puede salvar un control de póliza sin renglones",
                                                       "SE30ISLR02"), 1110);
            }
            // A deleted header has its lines cleared before the transaction starts, so the loops
            // below see no lines to write.
            if (objControlPolizaBO.Estado == GeneralBO.Estado.Eliminado)
            {
                objControlPolizaBO.Eliminar_TodosRenglones();
            }

            // Required joins an ambient transaction if one exists, and the timeout is 1 hour 50
            // minutes. If an exception leaves the block before Complete, every save and delete
            // below rolls back together.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                // True when the header arrives with number 0 and is not being deleted. In that
                // case the loop's save is the one that stores it, and the second save below is
                // skipped.
                var esEliminado = objControlPolizaBO.Pk_Num_Contrpol == 0 && objControlPolizaBO.Estado != GeneralBO.Estado.Eliminado;
                // Each pass fetches the next consecutive and saves with it. If the save throws
                // DrararaDataMissingPrimaryKeyException, the number is reset to 0 and the loop
                // asks for another, so it ends only after a save succeeds or a different exception
                // escapes.
                while (objControlPolizaBO.Pk_Num_Contrpol == 0 && objControlPolizaBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    objControlPolizaBO = DataEstatica.ObtenerProximoConsecutivoProc(objControlPolizaBO, ObjDrararaTokenBO);
                    try
                    {
                        DataEstatica.Salvar(objControlPolizaBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                    }
                    catch (DrararaDataMissingPrimaryKeyException)
                    {
                        objControlPolizaBO.Pk_Num_Contrpol = 0;
                    }
                }

                // Saves headers that already had a number and are not deleted. New headers were
                // saved in the loop and deleted ones are removed below.
                if (!esEliminado && objControlPolizaBO.Estado != GeneralBO.Estado.Eliminado)
                {
                    DataEstatica.Salvar(objControlPolizaBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                }
                if (objControlPolizaBO.Estado == GeneralBO.Estado.Eliminado)
                {
                    // The delete key is built from Original, so the row found is the stored one
                    // even if the key fields were edited.
                    DataEstatica.Borrar<PK_ControlPolizaBO, ControlPolizaBO>(
                        new PK_ControlPolizaBO(objControlPolizaBO.Original), ObjDrararaTokenBO);
                }
                else
                {
                    var objPKControlPoliza = new PK_ControlPolizaBO(objControlPolizaBO);
                    // Starts as an empty header built from the key. For a header already in the
                    // database it is replaced by the stored copy with its lines; if nothing is
                    // found it stays empty.
                    var objControlPolizaBOBD = new ControlPolizaBO(objPKControlPoliza);

                    if (objControlPolizaBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
                    {
                        try
                        {
                            objControlPolizaBOBD = DataEstatica.ObtenerListaDelObjeto<PK_ControlPolizaRenglonBO, ControlPolizaRenglonBO, PK_ControlPolizaBO, ControlPolizaBO>(objControlPolizaBOBD, ObjDrararaTokenBO);
                        }
                        catch (DrararaDataNotFoundException)
                        {
                        }
                    }

                    // Old modified lines get the current header number in their Original, so their
                    // later update addresses rows under this header.
                    for (int i = 0; i < objControlPolizaBO.NumeroDeHijos(); i++)
                    {
                        var objControlPolizaRenglonBO = objControlPolizaBO.ObtenerRenglon(i);
                        if (objControlPolizaRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo &&
                            objControlPolizaRenglonBO.Estado == GeneralBO.Estado.Modificado)
                        {
                            objControlPolizaRenglonBO.Original.Pk_Num_Contrpol =
                                objControlPolizaBO.Pk_Num_Contrpol;
                        }
                    }

                    // Deleted lines that existed in the database are written here, before any
                    // surviving line is updated.
                    for (int i = 0; i < objControlPolizaBO.NumeroDeHijosEliminados(); i++)
                    {
                        var objControlPolizaRenglonBO = objControlPolizaBO.ObtenerRenglonEliminado(i);
                        if (objControlPolizaRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
                        {
                            // Finds the stored line by position, assuming stored lines are
                            // numbered from 1: Pk_Reng_Num 3 reads index 2 of the stored list.
                            var objControlPolizaRenglonInsertadoBO =
                                objControlPolizaBOBD.ObtenerRenglon(
                                    objControlPolizaRenglonBO.Original.Pk_Reng_Num - 1);
                            // Original becomes a clone of the stored row, with the stored header
                            // number, so Actualizar works against what is actually in the
                            // database.
                            objControlPolizaRenglonBO.Original =
                                (ControlPolizaRenglonBO)objControlPolizaRenglonInsertadoBO.Clone();
                            objControlPolizaRenglonBO.Original.Pk_Num_Contrpol =
                                objControlPolizaRenglonInsertadoBO.Pk_Num_Contrpol;
                            Actualizar<ControlPolizaRenglonBO, DataBaseBO>(objControlPolizaRenglonBO,
                                                                           ObjDrararaTokenBO);
                            var objPK = objControlPolizaRenglonBO.Original.Pk_Reng_Num;
                            // Passes the deleted line's number and the header in memory to
                            // ObtenerRenglonQueOcupa.
                            ObtenerRenglonQueOcupa<PK_ControlPolizaBO, ControlPolizaBO, PK_ControlPolizaRenglonBO, ControlPolizaRenglonBO>(objPK, objControlPolizaBO, ObjDrararaTokenBO);
                        }
                    }

                    // Walks lines from the last index down to 0. Each line takes the header
                    // number, and old modified lines are updated unless their Actualizado flag is
                    // already true.
                    int iNroObj = objControlPolizaBO.NumeroDeHijos();
                    int j = iNroObj - 1;
                    while (j >= 0)
                    {
                        var objControlPolizaRenglonBO = objControlPolizaBO.ObtenerRenglon(j--);
                        objControlPolizaRenglonBO.Pk_Num_Contrpol = objControlPolizaBO.Pk_Num_Contrpol;
                        if (objControlPolizaRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo
                            && objControlPolizaRenglonBO.Estado == GeneralBO.Estado.Modificado
                            && objControlPolizaRenglonBO.Actualizado == false)
                        {
                            Actualizar<ControlPolizaRenglonBO, DataBaseBO>(objControlPolizaRenglonBO,
                                                                           ObjDrararaTokenBO);
                        }
                    }
                    // New modified lines are written last, after every old line has been updated
                    // or removed, each carrying the header number.
                    for (int i = 0; i < objControlPolizaBO.NumeroDeHijos(); i++)
                    {
                        var objControlPolizaRenglonBO = objControlPolizaBO.ObtenerRenglon(i);
                        objControlPolizaRenglonBO.Pk_Num_Contrpol = objControlPolizaBO.Pk_Num_Contrpol;
                        if (objControlPolizaRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo &&
                            objControlPolizaRenglonBO.Estado == GeneralBO.Estado.Modificado)
                        {
                            Actualizar<ControlPolizaRenglonBO, DataBaseBO>(objControlPolizaRenglonBO,
                                                                           ObjDrararaTokenBO);
                        }
                    }
                }
                // Only reached when every step above finished without an exception, so the whole
                // set commits as one unit.
                scope.Complete();
            }
            var objDataBaseProcBO = new DataBaseProcBO
                                        {
                                            ObjDataBaseBO = objDataBaseBO,
                                            Pk_Objeto = objControlPolizaBO.Pk_Num_Contrpol
                                        };
            return objDataBaseProcBO;
        }

        /// <summary>
        /// A non-blank Ad_Login means the password is checked against the domain; otherwise the
        /// check runs in the database.
        /// </summary>
        public static bool Usuario_Autenticar(DrararaTokenBO ObjDrararaTokenBO)
        {
            UsuarioBO objUsuarioBO = ObjDrararaTokenBO.Usuario;
            if (!string.IsNullOrEmpty(objUsuarioBO.Ad_Login.Trim()))
            {
                bool isValid = false;
                try
                {
                    string strDomainToken = string.Empty;
                    string strUserToken = string.Empty;
                    // Splits the login into domain and user. If there is no backslash,
                    // strDomainToken keeps its initial value.
                    getLoginToken(objUsuarioBO.Ad_Login, ref strDomainToken, ref strUserToken);
                    using (var principalcontext = new PrincipalContext(ContextType.Domain, strDomainToken))
                    {
                        isValid = principalcontext.ValidateCredentials(strUserToken, objUsuarioBO.Pk_Password);
                    }
                }
                catch (Exception)
                {
                }
                // Any exception while building the context or validating leaves isValid false, so
                // errors are reported as failed authentication and not rethrown.
                return isValid;
            }
            //obtengo un token a la base porque el usuario no ha sido autenticado
            DrararaTokenBO objDrararaTokenBOInicial = ObjDrararaTokenBO.ObtenerTokenMasterProfit();

            // The database check uses the key built from the user object, with the token obtained
            // just above.
            bool esValido = DataEstatica.UsuarioAutenticar(new PK_UsuarioBO(objUsuarioBO),
                                                           objDrararaTokenBOInicial);
            return esValido;
        }

        private static void getLoginToken(string strInput, ref string strDominio, ref string strLogin)
        {
            string[] array = strInput.Split('\\');
            if (array.Length == 1)
            {
                strLogin = array[0];
                return;
            }
            if (array.Length > 1)
            {
                strDominio = array[0];
                strLogin = array[1];
            }
        }

        /// <summary>
        /// Each of the following wrappers passes the request straight to DataEstatica with the
        /// master token in place of the caller's.
        /// </summary>
        public static void Usuario_CambiarContrasehna(PK_UsuarioBO objPKUsuario, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataEstatica.UsuarioCambiarContrasenha(objPKUsuario, ObjDrararaTokenBO.ObtenerTokenMasterProfit());
        }

        public static void Usuario_ActualizarFechaUltimoLogueo(PK_UsuarioBO objPKUsuario, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataEstatica.UsuarioActualizarFechaUltimoLogueo(objPKUsuario, ObjDrararaTokenBO.ObtenerTokenMasterProfit());
        }

        public static void Usuario_ActualizarNumeroIntentos(PK_UsuarioBO objPKUsuario, DrararaTokenBO ObjDrararaTokenBO, bool reiniciar)
        {
            DataEstatica.UsuarioActualizarNumeroIntentos(objPKUsuario, ObjDrararaTokenBO.ObtenerTokenMasterProfit(), reiniciar);
        }

        public static void Usuario_ActualizarEstadoUsuario(PK_UsuarioBO objPKUsuario, char Estado,DrararaTokenBO ObjDrararaTokenBO)
        {
            DataEstatica.UsuarioActualizarEstadoUsuario(objPKUsuario, Estado, ObjDrararaTokenBO.ObtenerTokenMasterProfit());
        }

        public static void Usuario_SalvarUsuarioPerfil(UsuarioBO objUsuarioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataEstatica.SalvarUsuarioPerfil(objUsuarioBO, ObjDrararaTokenBO.ObtenerTokenMasterProfit());
        }

        public static void Usuario_BorrarUsuarioPerfil(UsuarioBO objUsuarioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataEstatica.BorrarUsuarioPerfil(objUsuarioBO, ObjDrararaTokenBO.ObtenerTokenMasterProfit());
        }

        /// <summary>
        /// Unlike the wrappers above, this one forwards the caller's token unchanged.
        /// </summary>
        public static void Usuario_InsertarPistaAutenticacion(UsuarioBO objUsuarioBo, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataEstatica.InsertarPistaAutenticacion(objUsuarioBo, ObjDrararaTokenBO);
        }
        /// <summary>
        /// A deleted user is removed by the key in Original and the returned DataBaseBO stays as
        /// created. Otherwise ValidarSalvar either throws or allows the save, which fills the
        /// DataBaseBO.
        /// </summary>
        private static DataBaseBO ArmarActualizar(UsuarioBO objUsuarioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO objLocalDrararaTokenBO = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            var objDataBaseDO = new DataBaseBO();
            if (objUsuarioBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_UsuarioBO, UsuarioBO>(new PK_UsuarioBO(objUsuarioBO.Original), objLocalDrararaTokenBO);
            }
            else
                if (ValidarSalvar(objUsuarioBO, objLocalDrararaTokenBO))
                {
                    DataEstatica.Salvar(objUsuarioBO, objLocalDrararaTokenBO, ref objDataBaseDO, true);
                }
            return (objDataBaseDO);
        }
        /// <summary>
        /// Loads one user by its key using the master token.
        /// </summary>
        private static UsuarioBO ArmarObtenerObjeto(PK_UsuarioBO objPk_Usuario, DrararaTokenBO ObjDrararaTokenBO)
        {
            var objUsuarioBO = new UsuarioBO();
            objUsuarioBO = DataEstatica.ObtenerObjeto<PK_UsuarioBO, UsuarioBO>(objPk_Usuario, ObjDrararaTokenBO.ObtenerTokenMasterProfit());
            return (objUsuarioBO);
        }
        /// <summary>
        /// First, last, next and previous all work the same way: DataEstatica resolves the
        /// neighbouring key with the master token, and the full user is then loaded by that key.
        /// </summary>
        private static UsuarioBO ArmarObtenerPrimero(PK_UsuarioBO objPk_Usuario, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO objLocalDrararaTokenBO = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            var objUsuarioBO = new UsuarioBO();
            objPk_Usuario = DataEstatica.ObtenerPrimero<PK_UsuarioBO, UsuarioBO>(objPk_Usuario, objLocalDrararaTokenBO);
            objUsuarioBO = DataEstatica.ObtenerObjeto<PK_UsuarioBO, UsuarioBO>(objPk_Usuario, objLocalDrararaTokenBO);
            return (objUsuarioBO);
        }
        private static UsuarioBO ArmarObtenerUltimo(PK_UsuarioBO objPk_Usuario, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO objLocalDrararaTokenBO = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            var objUsuarioBO = new UsuarioBO();
            objPk_Usuario = DataEstatica.ObtenerUltimo<PK_UsuarioBO, UsuarioBO>(objPk_Usuario, objLocalDrararaTokenBO);
            objUsuarioBO = DataEstatica.ObtenerObjeto<PK_UsuarioBO, UsuarioBO>(objPk_Usuario, objLocalDrararaTokenBO);
            return (objUsuarioBO);
        }
        private static UsuarioBO ArmarObtenerSiguiente(PK_UsuarioBO objPk_Usuario, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO objLocalDrararaTokenBO = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            var objUsuarioBO = new UsuarioBO();
            objPk_Usuario = DataEstatica.ObtenerSiguiente<PK_UsuarioBO, UsuarioBO>(objPk_Usuario, objLocalDrararaTokenBO);
            objUsuarioBO = DataEstatica.ObtenerObjeto<PK_UsuarioBO, UsuarioBO>(objPk_Usuario, objLocalDrararaTokenBO);
            return (objUsuarioBO);
        }
        private static UsuarioBO ArmarObtenerAnterior(PK_UsuarioBO objPk_Usuario, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO objLocalDrararaTokenBO = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            var objUsuarioBO = new UsuarioBO();
            objPk_Usuario = DataEstatica.ObtenerAnterior<PK_UsuarioBO, UsuarioBO>(objPk_Usuario, objLocalDrararaTokenBO);
            objUsuarioBO = DataEstatica.ObtenerObjeto<PK_UsuarioBO, UsuarioBO>(objPk_Usuario, objLocalDrararaTokenBO);
            return (objUsuarioBO);
        }
        /// <summary>
        /// Rejects only a new user with neither a password nor a domain login, using error 2100.
        /// The user code is appended, so code ADM ends the message with " (ADM)." Every other case
        /// returns true.
        /// </summary>
        private static bool ValidarSalvar(UsuarioBO objUsuarioBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            if (objUsuarioBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo &&
                string.IsNullOrEmpty(objUsuarioBO.Pk_Password) &&
                string.IsNullOrEmpty(objUsuarioBO.Ad_Login.Trim()))
            {
                throw new DrararaBORException("ProfitPlusBOR",
                                              GeneralBOMetodos.MensajeSistema(
                                                  "Debe asignar una contraseña a un usuario nuevo", "SE30USR001") + " (" +
                                              objUsuarioBO.Pk_Cod_Usuario + ").", 2100);
            }
            return (true);
        }
        /// <summary>
        /// The old key is authenticated first, and the password is changed through the new key only
        /// when that check succeeds. Otherwise error 2000 is thrown.
        /// </summary>
        public static void Usuario_CambiarContrasenhaAnterior(PK_UsuarioBO objPKUsuarioOri, PK_UsuarioBO objPKUsuarioNew, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO objDrararaTokenBOLocal = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            new UsuarioBO(objPKUsuarioOri);
            bool autenticado = DataEstatica.UsuarioAutenticar(objPKUsuarioOri, objDrararaTokenBOLocal);
            if (autenticado)
            {
                // The master token is passed on, and Usuario_CambiarContrasehna asks it again for
                // ObtenerTokenMasterProfit before calling the database.
                Usuario_CambiarContrasehna(objPKUsuarioNew, objDrararaTokenBOLocal);
            }
            else
            {
                throw new DrararaBusinessException("UsuarioBOR", "CambiarContrasenhaAnterior",
                                                   GeneralBOMetodos.MensajeSistema(
                                                       "La contraseña anterior no coincide con la Actual.", "SE30USR002"),
                                                   2000);
            }
        }
    }
}
