using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TipoAusenciaBO.
    /// </summary>
    interface IPKTipoAusenciaBO
    {
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
