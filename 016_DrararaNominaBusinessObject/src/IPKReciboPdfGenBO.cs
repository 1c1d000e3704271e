using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de ReciboPdfGenBO.
    /// </summary>
    interface IPKReciboPdfGenBO
    {
        string Pk_Co_Recibo_Pdf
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
