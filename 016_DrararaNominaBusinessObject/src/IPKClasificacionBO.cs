/*
 * Key contract with a read-write string Pk_Co_Clasif plus a byte-array Marca_Tiempo, the same
 * shape as IPKClasificacionReporteBO.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKClasificacionBO
    {
        #region Llaves Primarias
        
        string Pk_Co_Clasif
        {
            get;
            set;
        }

        Byte[] Marca_Tiempo
        {
            get;
            set;
        }
        #endregion       

    }
}
