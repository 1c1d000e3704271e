/*
 * Key contract with a single read-write string, Pk_Co_Var, and no Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKAjusteDeValorXCampoBO
    {
        #region LLaves Primarias

        string Pk_Co_Var
        {
            get;
            set;
        }

        #endregion
    }
}
