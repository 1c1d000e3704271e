namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    using System;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Base.BusinessObjects.IFComboBuscar;

    /// <summary>
    /// Definición de Clase con Proprodad de Búsquedad
    /// </summary>
    [Serializable()]
    public class FiltroArticuloAutomaticoBO : IFiltroArticuloAutomaticoBO
    {
        public FiltroArticuloAutomaticoBO() { }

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
        /// Fecha_Desde
        /// </summary>
        public DateTime Fecha_Desde { get; set; }

        /// <summary>
        /// Fecha_Hasta
        /// </summary>
        public DateTime Fecha_Hasta { get; set; }

        /// <summary>
        /// Art_Utilizalote
        /// </summary>
        public System.Boolean Utiliza_Lote { get; set; }

        /// <summary>
        /// Art_Utilizaserial
        /// </summary>
        public System.Boolean Utiliza_Serial { get; set; }

        /// <summary>
        /// Tipo
        /// </summary>
        public System.String Tipo { get; set; }

        /// <summary>
        /// Linea
        /// </summary>
        public System.String Linea { get; set; }

        /// <summary>
        /// Sub_Linea
        /// </summary>
        public System.String Sub_Linea { get; set; }

        /// <summary>
        /// Categoria
        /// </summary>
        public System.String Categoria { get; set; }

        /// <summary>
        /// Color
        /// </summary>
        public System.String Color { get; set; }

        /// <summary>
        /// Ubicacion
        /// </summary>
        public System.String Ubicacion { get; set; }

        /// <summary>
        /// Procedencia
        /// </summary>
        public System.String Procedencia { get; set; }

        /// <summary>
        /// Procesado
        /// </summary>
        public System.Boolean Procesado { get; set; }

        /// <summary>
        /// Aplica_Fecha
        /// </summary>
        public System.Boolean Aplica_Fecha { get; set; }

        /// <summary>
        /// Aplica_Reg_Sistema
        /// </summary>
        public System.Boolean Aplica_Reg_Sistema { get; set; }

        /// <summary>
        /// Aplica_Utiliza_Lote
        /// </summary>
        public System.Boolean Aplica_Utiliza_Lote { get; set; }

        /// <summary>
        /// Aplica_Utiliza_Serial
        /// </summary>
        public System.Boolean Aplica_Utiliza_Serial { get; set; }

        /// <summary>
        /// Aplica_Tipo
        /// </summary>
        public System.Boolean Aplica_Tipo { get; set; }

        /// <summary>
        /// Aplica_Linea
        /// </summary>
        public System.Boolean Aplica_Linea { get; set; }

        /// <summary>
        /// Aplica_Sub_Linea
        /// </summary>
        public System.Boolean Aplica_Sub_Linea { get; set; }

        /// <summary>
        /// Aplica_Categoria
        /// </summary>
        public System.Boolean Aplica_Categoria { get; set; }

        /// <summary>
        /// Aplica_Color
        /// </summary>
        public System.Boolean Aplica_Color { get; set; }

        /// <summary>
        /// Aplica_Ubicacion
        /// </summary>
        public System.Boolean Aplica_Ubicacion { get; set; }

        /// <summary>
        /// Aplica_Procedencia
        /// </summary>
        public System.Boolean Aplica_Procedencia { get; set; }

        /// <summary>
        /// Aplica_Procesado
        /// </summary>
        public System.Boolean Aplica_Procesado { get; set; }
        #endregion Campos
    }
}
