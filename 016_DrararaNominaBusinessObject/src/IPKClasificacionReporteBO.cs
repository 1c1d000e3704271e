/*
 * Same members as IPKClasificacionBO: a string Pk_Co_Clasif and a byte-array Marca_Tiempo, both
 * read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKClasificacionReporteBO
    {
        #region LLaves Primarias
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
