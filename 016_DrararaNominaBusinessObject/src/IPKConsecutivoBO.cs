/*
 * Single read-write string key, Pk_Campo, with no Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKConsecutivoBO
    {
        #region LLaves Primarias
        string Pk_Campo
        {
            get;
            set;
        }
        #endregion
    }
}
