using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de PersonaBO.
    /// </summary>
    interface IPKPersonaBO
    {
        int Pk_Reng_Num
        {
            get;
            set;
        }
        string Pk_Cod_Emp
        {
            get;
            set;
        }
        string Pk_Co_Gru_Fa
        {
            get;
            set;
        }
    }
}
