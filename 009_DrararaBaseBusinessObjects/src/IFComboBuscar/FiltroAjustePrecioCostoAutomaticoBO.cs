/*
 * Carries the criteria for an automatic price and cost adjustment search as plain auto-properties
 * with no logic. A date range is given as the `Fecha_Desde`/`Fecha_Hasta` pair, and each criterion
 * has an `Aplica_` boolean beside it. Nothing in this class links a flag to its value; that is
 * left to the code that reads the object.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;
using System.Linq.Expressions;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{   /// <summary> 
    /// Ajuste Precio Costo Automatico 
    /// </summary> 
    [Serializable]
    public class FiltroAjustePrecioCostoAutomaticoBO : IFiltroAjustePrecioCostoAutomaticoBO
    {
        #region Constructores y Destructores

        /// <summary>
        /// Leaves every member at its default: strings are null, dates are `DateTime.MinValue` and
        /// every flag is false.
        /// </summary>
        public FiltroAjustePrecioCostoAutomaticoBO()
        {

        }


        #endregion

		#region IFiltroBO Members
        #region IFiltroBO Members Propiedad Reflection
        public string CampoBusqueda { get; set; }

        public string ValorBusqueda { get; set; }

        public Type Entidad { get; set; }

        public int OpcionBusqueda { get; set; }

        public bool Avanzada { get; set; }

        public bool UsaOperadorLogicoAND { get; set; }
        #endregion
		
		#endregion
		
		#region IFiltroAjustePrecioCostoAutomaticoBO Members


        /// <summary>
        /// This single date range shares one flag, `Aplica_Fecha`.
        /// </summary>
        public   DateTime Fecha_Desde
        { get; set; }

        public   DateTime Fecha_Hasta
        { get; set; }

        public bool Estatus
        { get; set; }

        public string Almacen
        { get; set; }

        public string TipoAjuste
        { get; set; }

        public string Redondeo
        { get; set; }

        public string Metodo
        { get; set; }

        public bool Aplica_Fecha
        { get; set; }

        public bool Aplica_Estatus
        { get; set; }

        public bool Aplica_Almacen
        { get; set; }

        public bool Aplica_TipoAjuste
        { get; set; }

        public bool Aplica_Redondeo
        { get; set; }

        public bool Aplica_Metodo
        { get; set; }
        #endregion		
   }
}
