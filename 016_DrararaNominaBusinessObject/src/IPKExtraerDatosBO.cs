/*
 * Single read-write string key, Pk_Co_ExtDat, with no Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKExtraerDatosBO
    {
        #region LLaves Primarias

        string Pk_Co_ExtDat
        {
            get;
            set;
        }
        #endregion
    }
}
