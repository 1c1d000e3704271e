/*
 * Declares Pk_Fecha, Pk_Co_Cargo and Marca_Tiempo as read-write members an implementing class must
 * expose.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    #region Cargo
    internal interface IPKCargoSueldoBO
    {
        DateTime Pk_Fecha
        {
            set;
            get;
        }
        string Pk_Co_Cargo
        {
            set;
            get;
        }
        byte[] Marca_Tiempo
        {
            set;
            get;
        }
    }
    #endregion
}
