using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de RelacionesXGrupoBO.
    /// </summary>
    interface IPKRelacionesXGrupoBO
    {
        string Pk_Co_Gru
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
