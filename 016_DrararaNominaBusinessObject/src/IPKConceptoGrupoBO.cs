/*
 * Two-part string key, Pk_Co_Gru and Pk_Co_Conce, both read-write, without Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKConceptoGrupoBO
    {
        #region Llaves Primarias

        string Pk_Co_Gru
        {
            get;
            set;
        }

        string Pk_Co_Conce
        {
            get;
            set;
        }
        #endregion
    }
}
