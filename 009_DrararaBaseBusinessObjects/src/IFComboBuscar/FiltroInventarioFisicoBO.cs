/*
 * Carries the search criteria for physical inventory as plain auto-properties with no logic.
 * Adjustment codes, a warehouse, a branch and a status are strings. There are two date ranges, for
 * start and for processing, and an `Aplica_` boolean for each criterion. This class does not tie
 * the flags to their values.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;
using System.Linq.Expressions;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{   /// <summary> 
    /// Inventario Físico 
    /// </summary> 
    [Serializable]
    public class FiltroInventarioFisicoBO : IFiltroInventarioFisicoBO
    {
        #region Constructores y Destructores

        /// <summary>
        /// Every string starts null, every date starts at `DateTime.MinValue` and every flag starts
        /// false.
        /// </summary>
        public FiltroInventarioFisicoBO()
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
		
		#region IFiltroInventarioFisicoBO Members


        public string Ajuste
        { get; set; }

        public string Almacen
        { get; set; }

        public string AjusteEntrada
        { get; set; }

        public string AjusteSalida
        { get; set; }

        /// <summary>
        /// The start-date pair shares one flag, `Aplica_FechaInicio`. The processing pair shares
        /// `Aplica_FechaProcesado`.
        /// </summary>
        public  DateTime FechaInicio_Desde
        { get; set; }

        public   DateTime FechaInicio_Hasta
        { get; set; }

        public   DateTime FechaProcesado_Desde
        { get; set; }

        public    DateTime FechaProcesado_Hasta
        { get; set; }

        /// <summary>
        /// `Estatus` here is a string, not a boolean as in the price adjustment filter.
        /// </summary>
        public string Estatus
        { get; set; }

        public string Sucursal
        { get; set; }

        public bool Aplica_Ajuste
        { get; set; }

        public bool Aplica_Almacen
        { get; set; }

        public bool Aplica_AjusteEntrada
        { get; set; }

        public bool Aplica_AjusteSalida
        { get; set; }

        public bool Aplica_FechaInicio
        { get; set; }

        public bool Aplica_FechaProcesado
        { get; set; }

        public bool Aplica_Estatus
        { get; set; }

        public bool Aplica_Sucursal
        { get; set; }
        #endregion		
   }
}
