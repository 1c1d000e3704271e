/*
 * Two-part string key, Pk_Co_Gru and Pk_Co_Var, both read-write, with no Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKCampoGrupoBO
    {
        #region Llaves Primarias

        string Pk_Co_Gru
        {
            get;
            set;
        }

        string Pk_Co_Var
        {
            get;
            set;
        }
        #endregion 
        
    }
}
