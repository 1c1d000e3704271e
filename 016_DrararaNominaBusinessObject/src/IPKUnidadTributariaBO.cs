using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de UnidadTributariaBO.
    /// </summary>
    interface IPKUnidadTributariaBO
    {
        int Pk_Uni_Fec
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
