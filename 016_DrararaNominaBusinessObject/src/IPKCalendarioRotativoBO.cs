/*
 * Two-part string key pairing Pk_Co_Calen with Pk_Co_Departamento, both read-write.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKCalendarioRotativoBO
    {
        #region Llaves Primarias

        string Pk_Co_Calen
        {
            get;
            set;
        }

        string Pk_Co_Departamento
        {
            get;
            set;
        }
        #endregion
    }
}
