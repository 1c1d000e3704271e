/*
 * Two-part string key pairing Pk_Co_Conce with Pk_Cod_Emp, both read-write.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKConceptoTrabajadorBO
    {
        #region Llaves Primarias

        string Pk_Co_Conce
        {
            get;
            set;
        }

        string Pk_Cod_Emp
        {
            get;
            set;
        }
        #endregion
    }
}
