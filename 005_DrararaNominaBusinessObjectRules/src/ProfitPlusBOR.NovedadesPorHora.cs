/*
 * Reads and writes hourly-novelty records through the generic DataEstatica helpers keyed by
 * PK_NovedadesPorHoraBO. The navigation methods resolve a neighbouring key and then load the
 * record by it. ArmarActualizar runs ValidarPermitirCambios before any write, then deletes or
 * saves according to Estado. For a record whose key is still 0, it keeps drawing a consecutive
 * number and retrying the save until one is accepted, and returns that key alongside the save
 * result.
 */
using System;
using Drarara.Nomina.BusinessObject;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Data;
using Drarara.Exceptions.Data;
using System.Transactions;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {









        #region Metodos Privados

        private static NovedadesPorHoraBO ArmarObtenerObjeto(PK_NovedadesPorHoraBO objPk_NovedadesPorHoraBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            NovedadesPorHoraBO objRes = DataEstatica.ObtenerObjeto<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(objPk_NovedadesPorHoraBO, ObjDrararaTokenBO);
            return objRes;
        }

        /// <summary>
        /// As in the other navigation methods here, the key parameter is replaced by the resolved
        /// one before ObtenerObjeto loads the record.
        /// </summary>
        private static NovedadesPorHoraBO ArmarObtenerPrimero(PK_NovedadesPorHoraBO objPk_NovedadesPorHoraBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_NovedadesPorHoraBO = DataEstatica.ObtenerPrimero<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(objPk_NovedadesPorHoraBO, ObjDrararaTokenBO);
            NovedadesPorHoraBO objRes = DataEstatica.ObtenerObjeto<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(objPk_NovedadesPorHoraBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static NovedadesPorHoraBO ArmarObtenerUltimo(PK_NovedadesPorHoraBO objPk_NovedadesPorHoraBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_NovedadesPorHoraBO = DataEstatica.ObtenerUltimo<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(objPk_NovedadesPorHoraBO, ObjDrararaTokenBO);
            NovedadesPorHoraBO objRes = DataEstatica.ObtenerObjeto<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(objPk_NovedadesPorHoraBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static NovedadesPorHoraBO ArmarObtenerSiguiente(PK_NovedadesPorHoraBO objPk_NovedadesPorHoraBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_NovedadesPorHoraBO = DataEstatica.ObtenerSiguiente<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(objPk_NovedadesPorHoraBO, ObjDrararaTokenBO);
            NovedadesPorHoraBO objRes = DataEstatica.ObtenerObjeto<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(objPk_NovedadesPorHoraBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static NovedadesPorHoraBO ArmarObtenerAnterior(PK_NovedadesPorHoraBO objPk_NovedadesPorHoraBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_NovedadesPorHoraBO = DataEstatica.ObtenerAnterior<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(objPk_NovedadesPorHoraBO, ObjDrararaTokenBO);
            NovedadesPorHoraBO objRes = DataEstatica.ObtenerObjeto<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(objPk_NovedadesPorHoraBO, ObjDrararaTokenBO);
            return objRes;
        }
        private static DataBaseProcBO ArmarActualizar(NovedadesPorHoraBO objNovedadesPorHoraBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ValidarPermitirCambios(ObjDrararaTokenBO, objNovedadesPorHoraBO);
            DataBaseBO objRes = new DataBaseBO();
            // Deletion uses a key built from the Original snapshot. No key is generated on this
            // path, so the returned Pk_Objeto is whatever the object already holds.
            if (objNovedadesPorHoraBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>(new PK_NovedadesPorHoraBO (objNovedadesPorHoraBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // A key of 0 marks a record that still needs a number. A non-zero key is saved
                // directly, without opening a transaction here.
                if (objNovedadesPorHoraBO.Pk_Co_Novedad_Hora == 0)
                {
                    while (objNovedadesPorHoraBO.Pk_Co_Novedad_Hora == 0)
                    {
                        using (TransactionScope ObjTransactionScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                        {
                            // Each attempt runs in its own scope, so fetching the next consecutive
                            // and trying the save happen together. ObtenerProximoConsecutivoProc
                            // returns the object used from here on, so the number it assigns is
                            // the one returned at the end.
                            objNovedadesPorHoraBO = DataEstatica.ObtenerProximoConsecutivoProc(objNovedadesPorHoraBO, ObjDrararaTokenBO);
                            try
                            {
                                DataEstatica.Salvar(objNovedadesPorHoraBO, ObjDrararaTokenBO, ref objRes, true);
                            }
                            catch (DrararaDataMissingPrimaryKeyException)
                            {
                                // Resetting the key to 0 keeps the while loop going, so a
                                // missing-primary-key failure leads to another consecutive and
                                // another save. Any other exception leaves the loop with the scope
                                // uncompleted.
                                objNovedadesPorHoraBO.Pk_Co_Novedad_Hora = 0;
                            }
                            // Si el valor es diferente significa que tuvo error el salvar por clave repedida
                            ObjTransactionScope.Complete();
                        }
                    }
                }
                else
                {
                    DataEstatica.Salvar(objNovedadesPorHoraBO, ObjDrararaTokenBO, ref objRes, true);
                }
            }
            // Pk_Objeto carries the final key, such as the consecutive finally accepted, and
            // ObjDataBaseBO carries the result Salvar filled in.
            return new DataBaseProcBO () {Pk_Objeto=objNovedadesPorHoraBO.Pk_Co_Novedad_Hora, ObjDataBaseBO =objRes } ;
        }


        #endregion
    }
}
