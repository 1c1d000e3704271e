/*
 * Three int keys: Pk_Co_ReqPers and Pk_Reng_Num_Padre as in IPKEntrevistaBO, plus Pk_Reng_Num, all
 * read-write.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKEntrevistaRenglonBO
    {
        #region Llaves Primarias

        int Pk_Co_ReqPers
        {
            get;
            set;
        }

        int Pk_Reng_Num
        {
            get;
            set;
        }

        int Pk_Reng_Num_Padre
        {
            get;
            set;
        }
        #endregion
    }
}
