/*
 * Two-part string key, Pk_Cod_Emp and Pk_Co_Var, both read-write, with no Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKCampoValoresRenglonBO
    {
        #region LLaves Primarias
        string Pk_Cod_Emp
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
