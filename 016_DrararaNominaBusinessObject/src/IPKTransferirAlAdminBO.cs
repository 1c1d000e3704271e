using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TransferirAlAdminBO.
    /// </summary>
    interface IPKTransferirAlAdminBO
    {
        Int32 Pk_Inte_Num
        {
            get;
            set;
        }
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
