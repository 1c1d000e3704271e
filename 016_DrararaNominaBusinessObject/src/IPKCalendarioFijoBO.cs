/*
 * Two-part string key, Pk_Co_Calen and Pk_Co_Feriado, both read-write, with no Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKCalendarioFijoBO
    {
        #region Llaves Primarias

        string Pk_Co_Calen
        {
            get;
            set;
        }

        string Pk_Co_Feriado
        {
            get;
            set;
        }
        #endregion
    }
}
