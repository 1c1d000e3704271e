/*
 * Public key contract with a read-write string Pk_Co_EmpServ plus a byte-array Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    public interface IPKEmpresaDeServicioBO
    {
        #region LLaves Primarias

        string Pk_Co_EmpServ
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
