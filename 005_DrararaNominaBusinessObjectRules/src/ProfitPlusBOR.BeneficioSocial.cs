/*
 * Supplies the private data-access steps ProfitPlusBOR uses for BeneficioSocialBO records, each
 * passing straight to the generic DataEstatica helpers keyed by PK_BeneficioSocialBO. The
 * navigation methods first turn a key into a neighbouring key and then load the full record by
 * that key. ArmarActualizar chooses between deleting and saving from the object's Estado.
 */
using Drarara.Nomina.BusinessObject;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Data;
namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {







        #region Metodos Privados

        private static BeneficioSocialBO ArmarObtenerObjeto(PK_BeneficioSocialBO objPk_BeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            BeneficioSocialBO objRes = DataEstatica.ObtenerObjeto<PK_BeneficioSocialBO, BeneficioSocialBO>(objPk_BeneficioSocialBO, ObjDrararaTokenBO);
            return objRes;
        }

        /// <summary>
        /// Each of the first, last, next and previous variants below makes two calls. One
        /// DataEstatica call resolves a key and overwrites the parameter with it. ObtenerObjeto
        /// then loads the record at that resolved key, not at the key passed in.
        /// </summary>
        private static BeneficioSocialBO ArmarObtenerPrimero(PK_BeneficioSocialBO objPk_BeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_BeneficioSocialBO = DataEstatica.ObtenerPrimero<PK_BeneficioSocialBO, BeneficioSocialBO>(objPk_BeneficioSocialBO, ObjDrararaTokenBO);
            BeneficioSocialBO objRes = DataEstatica.ObtenerObjeto<PK_BeneficioSocialBO, BeneficioSocialBO>(objPk_BeneficioSocialBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static BeneficioSocialBO ArmarObtenerUltimo(PK_BeneficioSocialBO objPk_BeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_BeneficioSocialBO = DataEstatica.ObtenerUltimo<PK_BeneficioSocialBO, BeneficioSocialBO>(objPk_BeneficioSocialBO, ObjDrararaTokenBO);
            BeneficioSocialBO objRes = DataEstatica.ObtenerObjeto<PK_BeneficioSocialBO, BeneficioSocialBO>(objPk_BeneficioSocialBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static BeneficioSocialBO ArmarObtenerSiguiente(PK_BeneficioSocialBO objPk_BeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_BeneficioSocialBO = DataEstatica.ObtenerSiguiente<PK_BeneficioSocialBO, BeneficioSocialBO>(objPk_BeneficioSocialBO, ObjDrararaTokenBO);
            BeneficioSocialBO objRes = DataEstatica.ObtenerObjeto<PK_BeneficioSocialBO, BeneficioSocialBO>(objPk_BeneficioSocialBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static BeneficioSocialBO ArmarObtenerAnterior(PK_BeneficioSocialBO objPk_BeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_BeneficioSocialBO = DataEstatica.ObtenerAnterior<PK_BeneficioSocialBO, BeneficioSocialBO>(objPk_BeneficioSocialBO, ObjDrararaTokenBO);
            BeneficioSocialBO objRes = DataEstatica.ObtenerObjeto<PK_BeneficioSocialBO, BeneficioSocialBO>(objPk_BeneficioSocialBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static DataBaseBO ArmarActualizar(BeneficioSocialBO objBeneficioSocialBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objRes = new DataBaseBO();
            // An object marked Eliminado is deleted using a key built from its Original snapshot,
            // not from its current fields. Any other state is saved, with objRes passed by ref so
            // Salvar can fill in the result returned to the caller.
            if (objBeneficioSocialBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_BeneficioSocialBO, BeneficioSocialBO>(new PK_BeneficioSocialBO (objBeneficioSocialBO.Original), ObjDrararaTokenBO);
            }

            else

            {
                DataEstatica.Salvar(objBeneficioSocialBO, ObjDrararaTokenBO, ref objRes, true);
            }

            return objRes;
        }

        #endregion
    }
}
