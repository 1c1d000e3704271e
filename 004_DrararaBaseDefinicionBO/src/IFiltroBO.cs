using System.Collections.Generic;
using System;
using System.Reflection;
using System.Collections;
using System.Linq.Expressions;
using Drarara.Base.DefinicionBO;
using System.ComponentModel;

namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Filter of up to four conditions joined by logical operators; NumeroCondiciones decides how
    /// many are read.
    /// </summary>
    public interface IFiltroBO
    {
        #region Propiedades de la interfaz

        /// <summary>
        /// Opcion de busqueda
        /// </summary>
        int OpcionBusqueda { get; set; }

        /// <summary>
        /// Campo de la base de datos para busqueda
        /// </summary>
        string CampoBusqueda { get; set; }

        /// <summary>
        /// Valor para la busqueda
        /// </summary>
        string ValorBusqueda { get; set; }

        /// <summary>
        /// Tabla de la base de datos para la busqueda
        /// </summary>
        string TablaBusqueda { get; set; }

        /// <summary>
        /// Entidad para guardar los atributos de la busqueda
        /// </summary>
        Type Entidad { get; set; }

        /// <summary>
        /// interfaz para guardar los datos de la busqueda
        /// </summary>
        IBaseBO Interfaz { get; set; }


        /// <summary>
        /// Range bound used by the search.
        /// </summary>
        int Rango { get; set; }

        /// <summary>
        /// When true, only the first match is requested.
        /// </summary>
        bool ObtenerPrimero { get; set; }

        /// <summary>
        /// Nombre de las propiedades del objeto para realizar la busqueda.
        /// </summary>
        string NombPropOnPropChang1 { get; set; }

        /// <summary>
        /// Nombre de las propiedades del objeto para realizar la busqueda.
        /// </summary>
        string NombPropOnPropChang2 { get; set; }

        /// <summary>
        /// Nombre de las propiedades del objeto para realizar la busqueda.
        /// </summary>
        string NombPropOnPropChang3 { get; set; }

        /// <summary>
        /// Nombre de las propiedades del objeto para realizar la busqueda.
        /// </summary>
        string NombPropOnPropChang4 { get; set; }


        #region Combinacion de Condiciones

        /// <summary>
        /// Only Condicion1..N and Valor1..N up to this count take part in the filter.
        /// </summary>
        Condiciones NumeroCondiciones { get; set; }

        #region Operadores logicos

        
        /// <summary>
        /// Operator joining condition 1 with condition 2; it is used only with two or more
        /// conditions.
        /// </summary>
        OperadorLogico EntreCond1YCond2 { get; set; }

        
        OperadorLogico EntreCond2YCond3 { get; set; }

        
        OperadorLogico EntreCond3YCond4 { get; set; }

        #endregion

        #region Cond

        /// <summary>
        /// Comparison for each condition, paired by index with Valor and the assigned property.
        /// </summary>
        OperadorIgualdad Condicion1 { get; set; }

        OperadorIgualdad Condicion2 { get; set; }

        OperadorIgualdad Condicion3 { get; set; }

        OperadorIgualdad Condicion4 { get; set; }




        #endregion    
         

        #region Valores


        /// <summary>
        /// Values compared against the properties; typed as object, so they must match the property
        /// type.
        /// </summary>
        Object Valor1 { get; set; }

        Object Valor2 { get; set; }

        Object Valor3 { get; set; }

        Object Valor4 { get; set; }
        #endregion

        #endregion

        #endregion

        #region Metodos de la interfaz

        /// <summary>
        /// Builds a predicate over objects of type OBJ from the current conditions.
        /// </summary>
        Func<OBJ, bool> ObtenerFiltro<OBJ>();

        /// <summary>
        /// Overloads bind one to four properties, matching the number of conditions.
        /// </summary>
        void AsignarPropFiltro(PropertyInfo prop1);

        void AsignarPropFiltro(PropertyInfo prop1, PropertyInfo prop2);

        void AsignarPropFiltro(PropertyInfo prop1, PropertyInfo prop2, PropertyInfo prop3);

        void AsignarPropFiltro(PropertyInfo prop1, PropertyInfo prop2, PropertyInfo prop3, PropertyInfo prop4);

        /// <summary>
        /// Same binding by property name on type OBJ.
        /// </summary>
        void AsignarPropFiltro<OBJ>(string nombreProp1);

        void AsignarPropFiltro<OBJ>(string nombreProp1, string nombreProp2);

        void AsignarPropFiltro<OBJ>(string nombrePro1, string nombreProp2, string nombreProp3);

        void AsignarPropFiltro<OBJ>(string nombreProp1, string nombreProp2, string nombreProp3, string nombreProp4);




        

        /// <summary>
        /// Handlers that refresh Valor1..4 when the bound object property changes.
        /// </summary>
        void ActualizarValorporPropertyChanged1( object sender, PropertyChangedEventArgs e );

        void ActualizarValorporPropertyChanged2(object sender, PropertyChangedEventArgs e);

        void ActualizarValorporPropertyChanged3(object sender, PropertyChangedEventArgs e);

        void ActualizarValorporPropertyChanged4(object sender, PropertyChangedEventArgs e);

        /// <summary>
        /// Handlers that refresh Valor1..4 when a control changes.
        /// </summary>
        void ActualizarValorporControl1(object sender,EventArgs arg);

        void ActualizarValorporControl2(object sender, EventArgs arg);

        void ActualizarValorporControl3(object sender, EventArgs arg);

        void ActualizarValorporControl4(object sender, EventArgs arg);

        /// <summary>
        /// Delegate invoked when the filter changes.
        /// </summary>
        CambioFiltro CambioFiltroEvent { get; set; }
        #endregion

        #region Relacionados a la Aplicacion con MP

        /// <summary>
        /// Sets the comparer used to remove duplicate objects from the results.
        /// </summary>
        void AsignarDistinct<IOBJ>(IEqualityComparer<IOBJ> objComparer) where IOBJ : IBaseBO;

        /// <summary>
        /// Returns the stored distinct setting as an untyped object.
        /// </summary>
        object ObtenerDistinct();

        #endregion
    }

  
}
