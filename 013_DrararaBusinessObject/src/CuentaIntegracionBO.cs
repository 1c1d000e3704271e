using System;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Cuenta contable de integración, identificada por su número.
    /// </summary>
    [Serializable]
    public class CuentaIntegracionBO
    {
        public int Pk_Numero { get; set; }

        public string Cuenta { get; set; }
    }

    /// <summary>
    /// Llave de la cuenta de integración.
    /// </summary>
    [Serializable]
    public class PK_CuentaIntegracionBO : ProfitPlusPkBO<PK_CuentaIntegracionBO>, IPKCuentaIntegracionBO
    {
        public PK_CuentaIntegracionBO() { }

        public PK_CuentaIntegracionBO(CuentaIntegracionBO objCuentaIntegracionBO) : base(objCuentaIntegracionBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Numero = 0;
            Marca_Tiempo = new byte[8];
        }

        public int Pk_Numero { get; set; }
    }
}
