/*
 * Key contract with one read-write string key, Pk_Co_Calen, and no Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKAsignacionFeriadoBO
    {
        #region Llaves Primarias

        string Pk_Co_Calen
        {
            get;
            set;
        }
        #endregion
    }
}
