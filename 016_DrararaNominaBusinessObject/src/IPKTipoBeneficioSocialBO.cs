using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TipoBeneficioSocialBO.
    /// </summary>
    interface IPKTipoBeneficioSocialBO
    {
        string Pk_Co_TipoBenSoc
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
