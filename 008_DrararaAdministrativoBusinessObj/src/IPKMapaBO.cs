using System;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de MapaBO: el mapa y el producto al que pertenece.
    /// </summary>
    interface IPKMapaBO
    {
        string Pk_Co_Mapa
        {
            get;
            set;
        }

        string Pk_Producto
        {
            get;
            set;
        }
    }
}
