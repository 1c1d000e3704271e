/*
 * Two int keys, Pk_Co_ReqPers and Pk_Reng_Num_Padre, alongside two byte arrays, Marca_Tiempo and
 * Marca_TiempoReqPers, all four read-write.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKEntrevistaBO
    {
        #region LLaves Primarias

        int Pk_Co_ReqPers
        {
            get;
            set;
        }

        int Pk_Reng_Num_Padre
        {
            get;
            set;
        }

        Byte[] Marca_Tiempo
        {
            get;
            set;
        }

        Byte[] Marca_TiempoReqPers
        {
            get;
            set;
        }
        #endregion
    }
}
