namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    using System;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Base.BusinessObjects.IFComboBuscar;

    /// <summary>
    /// Definición de Clase con Proprodad de Búsquedad
    /// </summary>
    [Serializable()]
    public class FiltroOrdenPagoBO : IFiltroOrdenPagoBO
    {
        public FiltroOrdenPagoBO() { }

        #region Campos
        
        /// <summary>
        /// Campo por el cual filtrar
        /// </summary>
        public string CampoBusqueda { get; set; }

        /// <summary>
        /// Tabla del Campo
        /// </summary>
        public string TablaBusqueda { get; set; }
        
        /// <summary>
        /// Valor por el cual filtrar
        /// </summary>
        public string ValorBusqueda { get; set; }

        /// <summary>
        /// Entidad por la que se ejecuta el IFCombo
        /// </summary>
        public Type Entidad { set; get; }

        /// <summary>
        /// Opcion de busqueda
        /// </summary>
        public int OpcionBusqueda { get; set; }

        /// <summary>
        /// Avanzada
        /// </summary>
        public bool Avanzada { get; set; }

        /// <summary>
        /// Usa Operador Logico
        /// </summary>
        public bool UsaOperadorLogicoAND { get; set; }

        /// <summary>
        /// Anulado
        /// </summary>
        public bool Anulado { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Fecha_Desde
        /// </summary>
        public DateTime Fecha_Desde { get; set; }

        /// <summary>
        /// Fecha_Hasta
        /// </summary>
        public DateTime Fecha_Hasta { get; set; }

        /// <summary>
        /// Beneficiario
        /// </summary>
        public string Beneficiario { get; set; }

        /// <summary>
        /// FormaPago
        /// </summary>
        public string FormaPago { get; set; }

        /// <summary>
        /// Fecha_PagoDesde
        /// </summary>
        public DateTime Fecha_PagoDesde { get; set; }

        /// <summary>
        /// Fecha_PagoHasta
        /// </summary>
        public DateTime Fecha_PagoHasta { get; set; }

        /// <summary>
        /// Cuenta
        /// </summary>
        public string Cuenta { get; set; }

        /// <summary>
        /// NumeroDoc
        /// </summary>
        public string NumeroDoc { get; set; }

        /// <summary>
        /// Caja
        /// </summary>
        public string Caja { get; set; }

        /// <summary>
        /// Cuenta_Ing
        /// </summary>
        public string Cuenta_Ing { get; set; }

        /// <summary>
        /// Total_Desde
        /// </summary>
        public decimal Total_Desde { get; set; }

        /// <summary>
        /// Total_Hasta
        /// </summary>
        public decimal Total_Hasta { get; set; }

        /// <summary>
        /// Sucursal
        /// </summary>
        public string Sucursal { get; set; }

        /// <summary>
        /// Nro_Comrpobante
        /// </summary>
        public long Nro_Comrpobante { get; set; }

        /// <summary>
        /// Aplica_Anulado
        /// </summary>
        public bool Aplica_Anulado { get; set; }

        /// <summary>
        /// Aplica_Status
        /// </summary>
        public bool Aplica_Status { get; set; }

        /// <summary>
        /// Aplica_Fecha
        /// </summary>
        public bool Aplica_Fecha { get; set; }

        /// <summary>
        /// Aplica_Beneficiario
        /// </summary>
        public bool Aplica_Beneficiario { get; set; }

        /// <summary>
        /// Aplica_FormaPago
        /// </summary>
        public bool Aplica_FormaPago { get; set; }

        /// <summary>
        /// Aplica_FechaPago
        /// </summary>
        public bool Aplica_FechaPago { get; set; }

        /// <summary>
        /// Aplica_Cuenta
        /// </summary>
        public bool Aplica_Cuenta { get; set; }

        /// <summary>
        /// Aplica_NumeroDoc
        /// </summary>
        public bool Aplica_NumeroDoc { get; set; }

        /// <summary>
        /// Aplica_Caja
        /// </summary>
        public bool Aplica_Caja { get; set; }

        /// <summary>
        /// Aplica_Cuenta_Ing
        /// </summary>
        public bool Aplica_Cuenta_Ing { get; set; }

        /// <summary>
        /// Aplica_Total
        /// </summary>
        public bool Aplica_Total { get; set; }

        /// <summary>
        /// Aplica_Sucursal
        /// </summary>
        public bool Aplica_Sucursal { get; set; }

        /// <summary>
        /// Aplica_Nro_Comrpobante
        /// </summary>
        public bool Aplica_Nro_Comrpobante { get; set; }
        #endregion Campos
    }
}
