/*
 * Key contract with a read-write string Pk_Cod_Empresa plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKEmpresaBO
    {
        #region Llaves Primarias

        string Pk_Cod_Empresa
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
