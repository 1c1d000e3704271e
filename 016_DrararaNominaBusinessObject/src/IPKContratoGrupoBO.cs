/*
 * Two-part string key, Pk_Co_Cont and Pk_Co_Gru, both read-write, without Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKContratoGrupoBO
    {
        #region Llaves Primarias

        string Pk_Co_Cont
        {
            get;
            set;
        }

        string Pk_Co_Gru
        {
            get;
            set;
        }
        #endregion
    }
}
