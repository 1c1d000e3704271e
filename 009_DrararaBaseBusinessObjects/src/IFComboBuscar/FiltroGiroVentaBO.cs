namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    using System;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Base.BusinessObjects.IFComboBuscar;

    /// <summary>
    /// Definición de Clase con Proprodad de Búsquedad
    /// </summary>
    [Serializable()]
    public class FiltroGiroVentaBO : IFiltroGiroVentaBO
    {
        #region Campos
        /// <summary>
        /// Campo por el cual filtrar
        /// </summary>
        public string CampoBusqueda { get; set; }

        /// <summary>
        /// Valor por el cual filtrar
        /// </summary>
        public string ValorBusqueda { get; set; }

        /// <summary>
        /// Entidad por la que se ejecuta el IFCombo
        /// </summary>
        public Type Entidad { set; get; }

        /// <summary>
        /// Opción de Busqueda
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
        /// Cob_Num
        /// </summary>
        public System.String Cob_Num { get; set; }

        /// <summary>
        /// Fecha_Desde
        /// </summary>
        public DateTime Fecha_Desde { get; set; }

        /// <summary>
        /// Fecha_Hasta
        /// </summary>
        public DateTime Fecha_Hasta { get; set; }

        /// <summary>
        /// Co_Cli
        /// </summary>
        public System.String Co_Cli { get; set; }

        /// <summary>
        /// Co_Ven
        /// </summary>
        public System.String Co_Ven { get; set; }

        /// <summary>
        /// Cant_Giro
        /// </summary>
        public System.Int32 Cant_Giro { get; set; }

        /// <summary>
        /// Fec_P_Giro_Desde
        /// </summary>
        public DateTime Fec_P_Giro_Desde { get; set; }

        /// <summary>
        /// Fec_P_Giro_Hasta
        /// </summary>
        public DateTime Fec_P_Giro_Hasta { get; set; }

        /// <summary>
        /// Porc_Interes
        /// </summary>
        public System.Decimal Porc_Interes { get; set; }

        /// <summary>
        /// Frecuencia
        /// </summary>
        public System.String Frecuencia { get; set; }

        /// <summary>
        /// Estatus
        /// </summary>
        public System.String Estatus { get; set; }

        /// <summary>
        /// Aplica_Cob_Num
        /// </summary>
        public System.Boolean Aplica_Cob_Num { get; set; }

        /// <summary>
        /// Aplica_Fecha
        /// </summary>
        public System.Boolean Aplica_Fecha { get; set; }

        /// <summary>
        /// Aplica_Co_Cli
        /// </summary>
        public System.Boolean Aplica_Co_Cli { get; set; }

        /// <summary>
        /// Aplica_Co_Ven
        /// </summary>
        public System.Boolean Aplica_Co_Ven { get; set; }

        /// <summary>
        /// Aplica_Cant_Giro
        /// </summary>
        public System.Boolean Aplica_Cant_Giro { get; set; }

        /// <summary>
        /// Aplica_Fec_P_Giro
        /// </summary>
        public System.Boolean Aplica_Fec_P_Giro { get; set; }

        /// <summary>
        /// Aplica_Porc_Interes
        /// </summary>
        public System.Boolean Aplica_Porc_Interes { get; set; }

        /// <summary>
        /// Aplica_Frecuencia
        /// </summary>
        public System.Boolean Aplica_Frecuencia { get; set; }

        /// <summary>
        /// Aplica_Estatus
        /// </summary>
        public System.Boolean Aplica_Estatus { get; set; }
        #endregion Campos
    }
}
