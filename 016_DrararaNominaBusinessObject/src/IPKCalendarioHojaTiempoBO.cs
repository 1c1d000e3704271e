/*
 * Single read-write string key, Pk_Cod_Emp, with no Marca_Tiempo.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKCalendarioHojaTiempoBO
    {
        #region Llaves Primarias

        string Pk_Cod_Emp
        {
            get;
            set;
        }
        #endregion
    }
}
