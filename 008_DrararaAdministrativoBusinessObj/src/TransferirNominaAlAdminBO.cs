using System;
using System.Collections.Generic;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Una transferencia de las órdenes de pago y movimientos de banco de una nómina al sistema
    /// administrativo.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TransferirNominaAlAdminBO : BaseBO
    {
        public TransferirNominaAlAdminBO()
        {
        }

        public int Pk_Inte_Num { get; set; }
        public string Des_Inte { get; set; }
        public string Co_Empresa_Admin { get; set; }
        public string Co_Empresa_Nomi { get; set; }
        public bool ManejaIDB { get; set; }
        public bool Agrupada { get; set; }
        public int Tipo_Transf { get; set; }
        public List<OrdenDePagoBO> OrdenesDePago { get; set; }
        public List<MovimientoDeBancoBO> MovimientosDeBanco { get; set; }
    }
}
