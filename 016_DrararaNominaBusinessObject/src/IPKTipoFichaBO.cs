using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TipoFichaBO.
    /// </summary>
    interface IPKTipoFichaBO
    {
        string Pk_Co_Ficha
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
