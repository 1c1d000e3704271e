using Drarara.Base.BusinessObjects.IFComboBuscar;
using System;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    /// <summary> Filtro que se Implementa cuando es necesario un Filtro Propio para la Busqueda
    ///           Es requerido POR QUE los Parametro E interfases que se require el Obj Combo Buscar Controle.
    /// </summary> 
    [Serializable()] 
    public class FiltroComisionPrecioLinBO : IFiltroComisionPrecioLinBO 
    {  
        #region CONSTRUCTOR -  
        /// <summary>
        /// Serializable like the transfer filter. A new instance has all four Aplica_ flags false,
        /// so no line, seller type, price type or apply-in criterion is set.
        /// </summary>
        public FiltroComisionPrecioLinBO ()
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
        public bool UsaOperadorLogicoAND
        {
            set;
            get;
        }
        /// <summary> Comisión/Precio de Linea Linea de Busqueda Avanzada. 
        /// </summary>
        public string Linea
        {
            set;
            get;
        }
        /// <summary> Comisión/Precio de Linea Tipo de Vendedor de Busqueda Avanzada. 
        /// </summary>
        public string TipoVendedor
        {
            set;
            get;
        }
        /// <summary> Comisión/Precio de Linea Tipo de Precio de Busqueda Avanzada. 
        /// </summary>
        public string TipoPrecio
        {
            set;
            get;
        }
        /// <summary> Comisión/Precio de Linea Aplica En de Busqueda Avanzada. 
        /// </summary>
        public string AplicaEn
        {
            set;
            get;
        }
        /// <summary> Comisión/Precio de Linea Aplica Linea de Busqueda Avanzada. 
        /// </summary>
        public bool Aplica_Linea
        {
            set;
            get;
        }
        /// <summary> Comisión/Precio de Linea Aplica Tipo de Vendedor de Busqueda Avanzada. 
        /// </summary>
        public bool Aplica_TipoVendedor
        {
            set;
            get;
        }
        /// <summary> Comisión/Precio de Linea Aplica Tipo de Precio de Busqueda Avanzada. 
        /// </summary>
        public bool Aplica_TipoPrecio
        {
            set;
            get;
        }
        /// <summary> Comisión/Precio de Linea Aplica Aplica En de Busqueda Avanzada. 
        /// </summary>
        public bool Aplica_AplicaEn
        {
            set;
            get;
        }
        #endregion
    }
}
