using System;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Ubicación de los servicios de la empresa (par_emp), como la llena MasterProfitD.ObtenerUbicacionS.
    /// </summary>
    [Serializable()]
    public sealed class MasterProfitBO : BaseBO, IMasterProfitBO
    {
        public string PKMasterProfit { get; set; }
        public string UrlServidorAdmin { get; set; }
        public string UrlServidorCont { get; set; }
        public string UrlServidorNom { get; set; }
        public bool NetTcpAdmin { get; set; }
        public bool NetTcpCont { get; set; }
        public bool NetTcpNom { get; set; }
    }
}
