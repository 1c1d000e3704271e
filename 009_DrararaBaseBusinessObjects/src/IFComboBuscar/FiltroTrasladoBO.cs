using Drarara.Base.BusinessObjects.IFComboBuscar;
using System;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    /// <summary> Filtro que se Implementa cuando es necesario un Filtro Propio para la Busqueda
    ///           Es requerido POR QUE los Parametro E interfases que se require el Obj Combo Buscar Controle.
    /// </summary> 
    [Serializable()] 
    public class FiltroTrasladoBO : IFiltroTrasladoBO 
    {  
        #region CONSTRUCTOR -  
        /// <summary>
        /// Serializable so the filter can be copied across boundaries; the empty constructor leaves
        /// every criterion off, because the Aplica_ flags default to false and the dates to
        /// DateTime.MinValue.
        /// </summary>
        public FiltroTrasladoBO ()
		{
		}
        #endregion 
 
        #region PROPERTYS -  
        public string CampoBusqueda
        {
            set;
            get;
        }
        public string ValorBusqueda
        {
            set;
            get;
        }
        public Type Entidad
        {
            set;
            get;
        }
        public int OpcionBusqueda
        {
            set;
            get;
        }
        public bool Avanzada
        {
            set;
            get;
        }
        /// <summary>
        /// This flag tells how the active criteria are combined. Only the search code that reads
        /// this filter gives it meaning.
        /// </summary>
        public bool UsaOperadorLogicoAND
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Fecha Desde de Busqueda Avanzada. 
        /// </summary>
        public DateTime Fecha_Desde
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Fecha Hasta de Busqueda Avanzada. 
        /// </summary>
        public DateTime Fecha_Hasta
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Fecha de Confirmacion Desde de Busqueda Avanzada. 
        /// </summary>
        public DateTime FechaConfirmacion_Desde
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Fecha de Confirmacion Hasta de Busqueda Avanzada. 
        /// </summary>
        public DateTime FechaConfirmacion_Hasta
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Almacen Origen de Busqueda Simple. 
        /// </summary>
        public string AlmacenOrigen
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Almacen Destino de Busqueda Simple. 
        /// </summary>
        public string AlmacenDestino
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Almacen Temporal de Busqueda Simple. 
        /// </summary>
        public string AlmacenTemporal
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Confirmado de Busqueda Avanzada. 
        /// </summary> 
        public bool Confirmado
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Aplica Fecha de Busqueda Avanzada. 
        /// </summary> 
        public bool Aplica_Fecha
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Aplica Fecha de Confirmacion de Busqueda Avanzada. 
        /// </summary> 
        public bool Aplica_FechaConfirmacion
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Aplica Almacen Origen de Busqueda Simple. 
        /// </summary>
        public bool Aplica_AlmacenOrigen
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Aplica Almacen Destino de Busqueda Simple. 
        /// </summary>
        public bool Aplica_AlmacenDestino
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Aplica Almacen Temporal de Busqueda Simple. 
        /// </summary>
        public bool Aplica_AlmacenTemporal
        {
            set;
            get;
        }
        /// <summary> Tipo de Documento Aplica Confirmado de Busqueda Avanzada. 
        /// </summary> 
        public bool Aplica_Confirmado
        {
            set;
            get;
        }
        #endregion
    }
}
