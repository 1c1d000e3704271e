/*
 * Loads a field-values object by its key, or the first, last or next one, through DataEstatica.
 * ArmarObtenerObjeto builds the object from the key itself and fills it with
 * ObtenerListaVariables. The navigation methods first resolve a key and then load the object for
 * it, without initializing or filling any variable list.
 */
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using Drarara.Exceptions.Data;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {

        #region Función para armar el Obtener_Objeto
        private static CampoValoresBO ArmarObtenerObjeto(PK_CampoValoresBO objPK_CampoValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CampoValoresBO objCampoValoresBO = new CampoValoresBO(objPK_CampoValoresBO);

            // Inicializar la lista antes de armar el Objeto
            objCampoValoresBO.InicializarListaRenglones();

            // A DrararaDataNotFoundException is swallowed, and since the assignment never
            // happened, the caller gets the object built from the key with its freshly initialized
            // list.
            try
            {
                objCampoValoresBO = ObtenerListaVariables(ObjDrararaTokenBO, objCampoValoresBO);
            }
            catch (DrararaDataNotFoundException)
            {

            }

            return objCampoValoresBO;
        }
        #endregion

        #region Función para armar el Obtener_Primero
        private static CampoValoresBO ArmarObtenerPrimero(PK_CampoValoresBO objPK_CampoValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            // The incoming key is overwritten with the resolved one, so the object loaded next
            // matches the position found, not the key passed in.
            objPK_CampoValoresBO = DataEstatica.ObtenerPrimero<PK_CampoValoresBO, CampoValoresBO>(objPK_CampoValoresBO, ObjDrararaTokenBO);

            CampoValoresBO objCampoValoresBO = DataEstatica.ObtenerObjeto<PK_CampoValoresBO, CampoValoresBO>(objPK_CampoValoresBO, ObjDrararaTokenBO);

            return objCampoValoresBO;
        }
        #endregion

        #region Función para armar el Obtener_Último
        private static CampoValoresBO ArmarObtenerUltimo(PK_CampoValoresBO objPK_CampoValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            // Same pattern with the last record's key; an ObtenerObjeto result is returned as is,
            // with no list initialization.
            objPK_CampoValoresBO = DataEstatica.ObtenerUltimo<PK_CampoValoresBO, CampoValoresBO>(objPK_CampoValoresBO, ObjDrararaTokenBO);

            CampoValoresBO objCampoValoresBO = DataEstatica.ObtenerObjeto<PK_CampoValoresBO, CampoValoresBO>(objPK_CampoValoresBO, ObjDrararaTokenBO);


            return objCampoValoresBO;
        }
        #endregion

        #region Función para armar el Obtener_Siguiente
        private static CampoValoresBO ArmarObtenerSiguiente(PK_CampoValoresBO objPK_CampoValoresBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            objPK_CampoValoresBO = DataEstatica.ObtenerSiguiente<PK_CampoValoresBO, CampoValoresBO>(objPK_CampoValoresBO, ObjDrararaTokenBO);

            CampoValoresBO objCampoValoresBO = DataEstatica.ObtenerObjeto<PK_CampoValoresBO, CampoValoresBO>(objPK_CampoValoresBO, ObjDrararaTokenBO);


            return objCampoValoresBO;
        }
        #endregion

    }
}
