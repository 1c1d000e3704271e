/*
 * Holds search criteria as plain auto-properties with no logic or validation; each optional
 * criterion has its own Aplica_ flag.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;


namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    [Serializable]
    public class FiltroChequeDevueltoCompraBO : IFiltroChequeDevueltoCompraBO
    {

        #region IFiltroChequeDevueltoCompraBO Members

        public string CampoBusqueda { get; set; }

        public string ValorBusqueda { get; set; }

        public Type Entidad { get; set; }

        public int OpcionBusqueda { get; set; }

        public bool Avanzada { get; set; }

        public bool UsaOperadorLogicoAND { get; set; }

        public DateTime Fecha_Desde { get; set; }

        public DateTime Fecha_Hasta { get; set; }

        /// <summary>
        /// Co_Prov, Cheque and Estatus default to null; their Aplica_ flags default to false.
        /// </summary>
        public string Co_Prov { get; set; }

        public string Cheque { get; set; }

        public string Estatus { get; set; }

        public bool Aplica_Fecha { get; set; }

        public bool Aplica_Proveedor { get; set; }

        public bool Aplica_Cheque { get; set; }

        public bool Aplica_Estatus { get; set; }




        #endregion
    }
}
