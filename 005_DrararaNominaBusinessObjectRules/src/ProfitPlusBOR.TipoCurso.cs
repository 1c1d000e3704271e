/*
 * Provides the private data-access steps ProfitPlusBOR uses for TipoCursoBO records, forwarding
 * each one to the generic DataEstatica helpers with a PK_TipoCursoBO key and the caller's token.
 * Navigation and saving follow the same two-step pattern as the other record types in this class.
 */
using Drarara.Nomina.BusinessObject;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Data;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {




        #region Metodos Privados

        /// <summary>
        /// Loads one TipoCursoBO directly from the given key, with no extra key lookup.
        /// </summary>
        private static TipoCursoBO ArmarObtenerObjeto(PK_TipoCursoBO objPk_TipoCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TipoCursoBO objRes = DataEstatica.ObtenerObjeto<PK_TipoCursoBO, TipoCursoBO>(objPk_TipoCursoBO, ObjDrararaTokenBO);
            return objRes;
        }

        /// <summary>
        /// First, last, next and previous each ask DataEstatica for a key relative to the one
        /// given, then load the record at that key in a second call.
        /// </summary>
        private static TipoCursoBO ArmarObtenerPrimero(PK_TipoCursoBO objPk_TipoCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TipoCursoBO = DataEstatica.ObtenerPrimero<PK_TipoCursoBO, TipoCursoBO>(objPk_TipoCursoBO, ObjDrararaTokenBO);
            TipoCursoBO objRes = DataEstatica.ObtenerObjeto<PK_TipoCursoBO, TipoCursoBO>(objPk_TipoCursoBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static TipoCursoBO ArmarObtenerUltimo(PK_TipoCursoBO objPk_TipoCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TipoCursoBO = DataEstatica.ObtenerUltimo<PK_TipoCursoBO, TipoCursoBO>(objPk_TipoCursoBO, ObjDrararaTokenBO);
            TipoCursoBO objRes = DataEstatica.ObtenerObjeto<PK_TipoCursoBO, TipoCursoBO>(objPk_TipoCursoBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static TipoCursoBO ArmarObtenerSiguiente(PK_TipoCursoBO objPk_TipoCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TipoCursoBO = DataEstatica.ObtenerSiguiente<PK_TipoCursoBO, TipoCursoBO>(objPk_TipoCursoBO, ObjDrararaTokenBO);
            TipoCursoBO objRes = DataEstatica.ObtenerObjeto<PK_TipoCursoBO, TipoCursoBO>(objPk_TipoCursoBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static TipoCursoBO ArmarObtenerAnterior(PK_TipoCursoBO objPk_TipoCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_TipoCursoBO = DataEstatica.ObtenerAnterior<PK_TipoCursoBO, TipoCursoBO>(objPk_TipoCursoBO, ObjDrararaTokenBO);
            TipoCursoBO objRes = DataEstatica.ObtenerObjeto<PK_TipoCursoBO, TipoCursoBO>(objPk_TipoCursoBO, ObjDrararaTokenBO);
            return objRes;
        }

        private static DataBaseBO ArmarActualizar(TipoCursoBO objTipoCursoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objRes = new DataBaseBO();
            // Eliminado deletes by the key built from Original. Every other Estado goes to Salvar,
            // which can fill objRes through the ref parameter for the caller.
            if (objTipoCursoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_TipoCursoBO, TipoCursoBO>(new PK_TipoCursoBO (objTipoCursoBO.Original), ObjDrararaTokenBO);
            }

            else

            {
                DataEstatica.Salvar(objTipoCursoBO, ObjDrararaTokenBO, ref objRes, true);
            }

            return objRes;
        }

        #endregion
    }
}
