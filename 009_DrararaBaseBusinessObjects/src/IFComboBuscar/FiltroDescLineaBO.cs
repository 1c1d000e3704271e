/*
 * Plain serializable search filter: the generic search fields plus two date ranges, a line and a
 * client type, each of these four with its own Aplica_ switch.
 */
using System;

using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    [Serializable()]
    
    public class FiltroDescLineaBO : IFiltroDescLineaBO
    {
        public FiltroDescLineaBO():base()
        {

        }
        public string CampoBusqueda { get; set; }
        public string ValorBusqueda { get; set; }
        public Type Entidad { get; set; }
        public int OpcionBusqueda { get; set; }
        public bool Avanzada { get; set; }
        public bool UsaOperadorLogicoAND { get; set; }
        public DateTime Fecha_Desde_Ini { get; set; }
        public DateTime Fecha_Desde_Fin { get;  set; }
        public DateTime Fecha_Hasta_Ini { get; set; }
        public DateTime Fecha_Hasta_Fin { get; set; }
        public string Linea { get; set; }
        public string Tipo_Cliente { get; set; }
        /// <summary>
        /// The class does not link a switch to its value. Unless set, the value fields keep their
        /// defaults, DateTime.MinValue or null, whatever the switch says.
        /// </summary>
        public bool Aplica_Fecha_Desde { get; set; }
        public bool Aplica_Fecha_Hasta { get; set; }
        public bool Aplica_Linea { get; set; }
        public bool Aplica_Tipo_Cliente { get; set; }
    }
}
