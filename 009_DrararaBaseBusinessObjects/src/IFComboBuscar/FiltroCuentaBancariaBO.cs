namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    using System;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Base.BusinessObjects.IFComboBuscar;

    /// <summary>
    /// Definición de Clase con Proprodad de Búsquedad
    /// </summary>
    [Serializable()]
    public class FiltroCuentaBancariaBO : IFiltroCuentaBancariaBO
    {
        public FiltroCuentaBancariaBO() { }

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
        /// TipoCuenta
        /// </summary>
        public string TipoCuenta { get; set; }

        /// <summary>
        /// Banco
        /// </summary>
        public string Banco { get; set; }

        /// <summary>
        /// Inactiva
        /// </summary>
        public bool Inactiva { get; set; }

        /// <summary>
        /// ManejaChequera
        /// </summary>
        public bool ManejaChequera { get; set; }

        /// <summary>
        /// Aplica_TipoCuenta
        /// </summary>
        public System.Boolean Aplica_TipoCuenta { get; set; }

        /// <summary>
        /// Aplica_Banco
        /// </summary>
        public System.Boolean Aplica_Banco { get; set; }

        /// <summary>
        /// Aplica_Inactiva
        /// </summary>
        public System.Boolean Aplica_Inactiva { get; set; }

        /// <summary>
        /// Aplica_ManejaChequera
        /// </summary>
        public System.Boolean Aplica_ManejaChequera { get; set; }
        #endregion Campos
    }
}
