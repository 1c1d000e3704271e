using System;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Movimiento de banco que la transferencia de nómina envía al sistema administrativo. Solo
    /// datos, sin validación ni avisos de cambio.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class MovimientoDeBancoBO
    {
        public MovimientoDeBancoBO()
        {
        }

        public int Pk_Reci_Num { get; set; }
        public string Co_Cont { get; set; }
        public string Cod_Emp { get; set; }
        public DateTime Fec_Emis { get; set; }
        public DateTime Fec_Rec { get; set; }
        public int Orde_Num { get; set; }
        public string Cod_Ben { get; set; }
        public string Co_Ingr { get; set; }
        public string Cod_Cta { get; set; }
        public string Co_Depart { get; set; }
        public string Cheq_Num { get; set; }
        public string Cod_Suc { get; set; }
        public decimal Total { get; set; }
        public int Reng_Num { get; set; }
    }
}
