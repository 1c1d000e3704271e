/*
 * Holds search criteria as plain auto-properties with no logic or validation. Each optional
 * criterion, such as dates, totals, currency, supplier, branch or document numbers, has its own
 * Aplica_ flag, which defaults to false. Dates default to DateTime.MinValue and strings to null.
 */
namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    using System;

    [Serializable]
    public class FiltroPagoBO : Drarara.Base.BusinessObjects.IFComboBuscar.IFiltroPagoBO
    {
        public bool Anulado { get; set; }

        public bool Aplica_Anulado { get; set; }

        public bool Aplica_FormaCobro { get; set; }

        public bool Aplica_Fecha { get; set; }

        public bool Aplica_Moneda { get; set; }

        public bool Aplica_Nro_Comrpobante { get; set; }

        public bool Aplica_NumeroControl { get; set; }

        public bool Aplica_NumeroDoc1 { get; set; }

        public bool Aplica_NumeroDoc2 { get; set; }

        public bool Aplica_Proveedor { get; set; }

        public bool Aplica_Recibido { get; set; }

        public bool Aplica_Sucursal { get; set; }

        public bool Aplica_Tipo { get; set; }

        public bool Aplica_Total { get; set; }

        public string CampoBusqueda { get; set; }

        public Type Entidad { get; set; }

        public bool Avanzada { get; set; }

        public string FormaCobro { get; set; }

        public DateTime Fecha_Desde { get; set; }

        public DateTime Fecha_Hasta { get; set; }

        public string Moneda { get; set; }

        /// <summary>
        /// Nro_Comrpobante is a long, so it defaults to 0 rather than null like the other document
        /// fields.
        /// </summary>
        public long Nro_Comrpobante { get; set; }

        public string NumeroControl { get; set; }

        public string NumeroDoc1 { get; set; }

        public string NumeroDoc2 { get; set; }

        public int OpcionBusqueda { get; set; }

        public string Proveedor { get; set; }

        public string Recibido { get; set; }

        public string Sucursal { get; set; }

        /// <summary>
        /// Total_Desde and Total_Hasta bound a decimal range; nothing here checks their order.
        /// </summary>
        public decimal Total_Desde { get; set; }

        public decimal Total_Hasta { get; set; }

        public string Tipo { get; set; }

        public string TablaBusqueda { get; set; }

        public string ValorBusqueda { get; set; }

        public bool UsaOperadorLogicoAND { get; set; }


    }
}
