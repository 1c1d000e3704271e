/*
 * Two-part string key pairing Pk_Co_Calen with Pk_Cod_Emp, both read-write.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKCalendarioTrabajadorBO
    {
        #region Llaves Primarias

        string Pk_Co_Calen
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
