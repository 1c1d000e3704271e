/*
 * Loads an assignment object with its lists, and saves its list of dated items. ArmarObtenerObjeto
 * builds the object from its key and fills its lists through DataEstatica. It then resets the
 * object's old-object snapshots, so later edits are measured from the loaded state.
 * ArmarActualizar walks Lista_Fechas inside one transaction scope. It saves new items once per
 * year of recurrence and deletes items marked Eliminado.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using System.Transactions;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        private static AsignacionFeriadoBO ArmarObtenerObjeto(PK_AsignacionFeriadoBO objPk_AsignacionFeriadoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            AsignacionFeriadoBO objAsignacionFeriadoBO = new AsignacionFeriadoBO(objPk_AsignacionFeriadoBO);

            // ObtenerListasDelObjeto replaces the reference with its result, which is checked for
            // null before the snapshots are reset.
            objAsignacionFeriadoBO = DataEstatica.ObtenerListasDelObjeto(objAsignacionFeriadoBO, ObjDrararaTokenBO);

            if (objAsignacionFeriadoBO != null)
            {
                objAsignacionFeriadoBO.ReiniciarObjetoViejo();
                objAsignacionFeriadoBO.ReiniciarObjetoViejoLista();
            }

            return objAsignacionFeriadoBO;
        }

        private static DataBaseBO ArmarActualizar(AsignacionFeriadoBO objAsignacionFeriadoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // The 30-minute scope wraps every save and delete, and Complete runs only after the
            // whole list is processed, so an exception leaves the scope uncompleted and disposal
            // rolls back work enlisted in it.
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 30, 0)))
            {
                // Only items that are new or marked Eliminado are visited; stored items in any
                // other state are left untouched.
                IEnumerable<FeriadoBO> objIEnumerableFeriadoBO = objAsignacionFeriadoBO.Lista_Fechas.Where(feriado => feriado.TipoObjeto == GeneralBO.TipoObjeto.Nuevo || feriado.Estado == GeneralBO.Estado.Eliminado);

                foreach (FeriadoBO objFeriadoBO in objIEnumerableFeriadoBO)
                {
                    if (objFeriadoBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && objFeriadoBO.Estado != GeneralBO.Estado.Eliminado)
                    {
                        if (objFeriadoBO.Pk_Co_Fecha == 0)
                        {
                            // The code is taken once, before the recurrence loop, so every yearly
                            // copy shares it; int.Parse throws if the returned code is not
                            // numeric.
                            objFeriadoBO.Pk_Co_Fecha = int.Parse(ObtenerProximoCodigo<AsignacionFeriadoBO>(objAsignacionFeriadoBO, string.Empty, ObjDrararaTokenBO));
                        }
                        // The loop runs Recurrencia + 1 times, or once with no configurator: with
                        // Recurrencia 2 and a date in year Y, saves are made for Y, Y+1 and Y+2.
                        for (int i = 0; i <= (objFeriadoBO.ObjetoConfigurador != null ? objFeriadoBO.ObjetoConfigurador.Recurrencia : 0); i++)
                        {
                            if (i > 0)
                            {
                                // Pk_Fecha is changed on the item itself, so after the loop it
                                // holds the last year saved.
                                objFeriadoBO.Pk_Fecha = objFeriadoBO.Pk_Fecha.AddYears(1);
                            }
                            DataEstatica.Salvar(objFeriadoBO, ObjDrararaTokenBO, ref objDataBaseBO, false);
                        }
                    }
                    else if (objFeriadoBO.Estado != GeneralBO.Estado.Eliminado)
                    {
                        // As in the branch above, the date is advanced a year before each repeat,
                        // so each pass saves a later year.
                        for (int i = 0; i <= (objFeriadoBO.ObjetoConfigurador != null ? objFeriadoBO.ObjetoConfigurador.Recurrencia : 0); i++)
                        {
                            if (i > 0)
                            {
                                objFeriadoBO.Pk_Fecha = objFeriadoBO.Pk_Fecha.AddYears(1);
                            }
                            DataEstatica.Salvar(objFeriadoBO, ObjDrararaTokenBO, ref objDataBaseBO, false);
                        }
                    }
                    else if (objFeriadoBO.Estado == GeneralBO.Estado.Eliminado)
                    {
                        // Any item marked Eliminado, new or stored, is deleted by a key built from
                        // its Original, not from its current values.
                        DataEstatica.Borrar<PK_FeriadoBO, FeriadoBO>(new PK_FeriadoBO(objFeriadoBO.Original), ObjDrararaTokenBO);
                    }
                }

                transaction.Complete();
            }
            return objDataBaseBO;
        }
    }
}
