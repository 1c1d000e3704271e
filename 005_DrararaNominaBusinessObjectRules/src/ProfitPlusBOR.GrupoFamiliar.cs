/*
 * Saves a family group together with its person rows inside one transaction, and carries a changed
 * group code over to the matching family-policy line. ArmarActualizar first rejects a group
 * without an employee code. It then handles removed rows, then edited existing rows walked from
 * last to first, then new rows, writing each person through the generic ProfitPlusBOR.Actualizar.
 * EscaparComillasSql prepares text values for the SQL lookup built in the middle pass.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Drarara.Nomina.BusinessObject;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Data;
using Drarara.Exceptions.Data;
using Drarara.Nomina.Logger;
using Drarara.Seguridad;
using System.Transactions;
using Drarara.Nomina.Objeto.Usuario;
using System.DirectoryServices.AccountManagement;


namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        #region Metodos Privados




        static GrupoFamiliarBO ArmarObtenerAnterior(PK_GrupoFamiliarBO objPk_GrupoFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        

        private static DataBaseBO ArmarActualizar(GrupoFamiliarBO objGrupoFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {   
            DataBaseBO objRes = new DataBaseBO();
            // A null or empty employee code stops the save before any transaction opens, raising a
            // business exception with code 1110.
            if (String.IsNullOrEmpty(objGrupoFamiliarBO.Pk_Cod_Emp))
            {
                throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El código del empleado no puede ser guardado en blanco.", "SE30ISLR01"), 1110);
            }
           
            // Required joins an ambient transaction or starts one, with a timeout of one hour
            // fifty minutes. All writes below commit together only if Complete is reached.
            using (TransactionScope ObjTransactionScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                try
                {
                    // Removed rows are written first. After each one, ObtenerRenglonQueOcupa is
                    // called with that row's original line number.
                    for (int intCont = 0; intCont < objGrupoFamiliarBO.NumeroDeHijosEliminados(); intCont++)
                    {
                        PersonaBO objPersonaBO = objGrupoFamiliarBO.ObtenerRenglonEliminado(intCont);
                        //Actualizo
                        ProfitPlusBOR.Actualizar<PersonaBO, DataBaseBO>(objPersonaBO, ObjDrararaTokenBO);
                        ProfitPlusBOR.ObtenerRenglonQueOcupa<PK_GrupoFamiliarBO, GrupoFamiliarBO, PK_PersonaBO, PersonaBO>(objPersonaBO.Original.Pk_Reng_Num, objGrupoFamiliarBO, ObjDrararaTokenBO);
                    }


                    #region DISMINUIR TABLA Y ACTUALIZACION
                    //El número de hijos es menor a cero cuando hubieron renglones eliminados que ya se sincronizaron

                    for (int j = objGrupoFamiliarBO.NumeroDeHijos() - 1; j >= 0; j--)
                    {
                        PersonaBO objPersonaBO = objGrupoFamiliarBO.ObtenerRenglon(j);

                        // Only rows that already existed, were edited and are not flagged
                        // Actualizado are written in this pass; new rows are left for the pass
                        // below.
                        if (objPersonaBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && objPersonaBO.Estado == GeneralBO.Estado.Modificado && !objPersonaBO.Actualizado)
                        {
                            // When the row's group code changed, snpolifam is queried with the old
                            // group code and the employee code to find the policy contract and
                            // line that still point at the old group. If no row comes back, the
                            // person is simply saved.
                            if (objPersonaBO.Original.Pk_Co_Gru_Fa != objPersonaBO.Pk_Co_Gru_Fa)
                            {

                                GenericoBO obj = new GenericoBO();
                                obj.Query = new StringBuilder("select num_contrpol, reng_num from snpolifam where co_gru_fa='" + EscaparComillasSql(objPersonaBO.Original.Pk_Co_Gru_Fa) + "' and cod_emp='" + EscaparComillasSql(objPersonaBO.Pk_Cod_Emp) + "'");
                                obj.TokenActual = ObjDrararaTokenBO;

                                DataTable dt1 = obj.ObtenerDataset().Tables.Count > 0 ? obj.ObtenerDataset().Tables[0] : null;

                                if (dt1 != null && dt1.Rows.Count > 0)
                                {
                                    if (!String.IsNullOrEmpty(dt1.Rows[0][0].ToString()) && !String.IsNullOrEmpty(dt1.Rows[0][0].ToString()))
                                    {

                                        // Column 0 is unboxed straight to Int32, so it must hold
                                        // an int. A contract number of 0 means no policy, and the
                                        // person is saved without touching any policy line.
                                        if ((Int32)dt1.Rows[0][0] != 0)
                                        {
                                            PK_PolizaFamiliarBO objPK_PolizaFamiliarBO = new PK_PolizaFamiliarBO();
                                            objPK_PolizaFamiliarBO.Pk_Num_ContrPol = (Int32)dt1.Rows[0][0];

                                            PolizaFamiliarBO objPolizaFamiliarBO = ArmarObtenerObjeto(objPK_PolizaFamiliarBO, ObjDrararaTokenBO);


                                            if (objPolizaFamiliarBO != null)
                                            {
                                                // reng_num is 1-based while the list is 0-based, so
                                                // a reng_num of 3 selects index 2. The line's
                                                // Original keys are set to the old group, contract
                                                // and line, while its current group becomes the new
                                                // code.
                                                PolizaFamiliarRenglonBO objPolizaFamiliarRenglonBO = objPolizaFamiliarBO.ObtenerListaRenglonesInterna()[(Int32)dt1.Rows[0][1] - 1];
                                                objPolizaFamiliarRenglonBO.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                                objPolizaFamiliarRenglonBO.Original.PK_GrupoFamiliar = objPersonaBO.Original.Pk_Co_Gru_Fa;
                                                objPolizaFamiliarRenglonBO.Original.Pk_Num_ContrPol = objPK_PolizaFamiliarBO.Pk_Num_ContrPol;
                                                objPolizaFamiliarRenglonBO.Original.Pk_Reng_Num = (Int32)dt1.Rows[0][1];
                                                objPolizaFamiliarRenglonBO.PK_GrupoFamiliar = objPersonaBO.Pk_Co_Gru_Fa;

                                                ProfitPlusBOR.Actualizar<PolizaFamiliarRenglonBO, DataBaseBO>(objPolizaFamiliarBO.ObtenerListaRenglonesInterna()[(Int32)dt1.Rows[0][1] - 1], ObjDrararaTokenBO);
                                            }
                                            // The person's Original group code is overwritten with
                                            // the new one before saving, so Original and current
                                            // agree. This also runs when the policy could not be
                                            // loaded.
                                            objPersonaBO.Original.Pk_Co_Gru_Fa = objPersonaBO.Pk_Co_Gru_Fa;
                                            ProfitPlusBOR.Actualizar<PersonaBO, DataBaseBO>(objPersonaBO, ObjDrararaTokenBO);

                                        }
                                        else
                                        {
                                            ProfitPlusBOR.Actualizar<PersonaBO, DataBaseBO>(objPersonaBO, ObjDrararaTokenBO);
                                        }
                                    }
                                }
                                else
                                {
                                    ProfitPlusBOR.Actualizar<PersonaBO, DataBaseBO>(objPersonaBO, ObjDrararaTokenBO);
                                }
                            }
                            else
                            {
                                ProfitPlusBOR.Actualizar<PersonaBO, DataBaseBO>(objPersonaBO, ObjDrararaTokenBO);
                            }
                        }
                    }
                    #endregion

                    #region AUMENTAR TABLA Y ACTUALIZACION

                    //La cantidad de renglones tiene que ser mayor o igual a cero.
                    for (int i = 0; i < objGrupoFamiliarBO.NumeroDeHijos(); i++)
                    {
                        PersonaBO objPersonaBO = objGrupoFamiliarBO.ObtenerRenglon(i);

                        // New rows marked Modificado are saved in list order; new rows in any
                        // other state are skipped.
                        if (objPersonaBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && objPersonaBO.Estado == GeneralBO.Estado.Modificado)
                        {

                            ProfitPlusBOR.Actualizar<PersonaBO, DataBaseBO>(objPersonaBO, ObjDrararaTokenBO);
                        }

                    }
                    #endregion

                    // Complete is reached only after all three passes. If anything throws, the
                    // exception is rethrown with the same message, the scope is disposed without
                    // Complete, and every write made here is rolled back.
                    ObjTransactionScope.Complete();
                }
                catch (Exception Ex)
                {
                    throw new Exception(Ex.Message);
                }
            }
            return objRes;
        }

        /// <summary>
        /// Returns an empty string for null. Otherwise it returns the value's text with each single
        /// quote doubled, so a'b becomes a''b inside the quoted literals of the snpolifam query.
        /// </summary>
        private static string EscaparComillasSql(object objValor)
        {
            return objValor == null ? String.Empty : objValor.ToString().Replace("'", "''");
        }

        #endregion
    }
}
