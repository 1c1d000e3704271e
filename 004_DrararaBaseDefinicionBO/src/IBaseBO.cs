namespace Drarara.Base.DefinicionBO
{
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Reflection;


    /// <summary>
    /// Interface base del objeto, que maneja la colección de propiedades públicas.
    /// </summary>
    public interface IBaseBO : ICloneable, IPKBaseBO
    {
        #region Metodos de la interfaz

        /// <summary>
        /// Resets the cached list of attributes held in Lista_Atributos.
        /// </summary>
        void ReiniciarListaAtributos();

        /// <summary>
        /// Evento PropertyChanged que implementamos manualmente(Sin Weavers).
        /// </summary>
        event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Propiedad para el objeto anterior.
        /// </summary>
        IPersistenteBO Original { get; set; }

        /// <summary>
        /// Object-returning copy, alongside ICloneable.Clone.
        /// </summary>
        object Clonar();

        /// <summary>
        /// Resets the previous-state object kept for comparison.
        /// </summary>
        void ReiniciarObjetoViejo();

        /// <summary>
        /// Table name for the object.
        /// </summary>
        string ObtenerNombredeTabla();

        /// <summary>
        /// Copies values from another object of type T into this one.
        /// </summary>
        void ActualizarObjetoBaseDesdeObjeto<T>(T objeto);

        /// <summary>
        /// Finds the property mapped to a given database column name.
        /// </summary>
        PropertyInfo ObtenerPropiedadSegunCampo(string nombreCampo);

        /// <summary>
        /// Whether the object's table belongs to MasterProfit.
        /// </summary>
        bool EsMasterProfit();
        #endregion

        #region Propiedades de la interfaz

        /// <summary>
        /// Propiedad que cambia por la creación del objeto
        /// </summary>
        AuxiliarDefinicionBOBase.TipoObjeto TipoObjeto { get; set; }

        /// <summary>
        /// Estado del objeto para el mapeo de la Base SQL
        /// </summary>
        AuxiliarDefinicionBOBase.Estado Estado { get; set; }

        /// <summary>
        /// Propiedad para identificar en el proceso que se esta realizando.
        /// </summary>
        string IdProceso { get; set; }

        /// <summary>
        /// Untyped list; callers must cast its elements.
        /// </summary>
        ArrayList Lista_Atributos { get; set; }

        /// <summary>
        /// Desactiva los eventos del OnPropertyChanged de cargar los atributos (Optimización del performance)
        /// </summary>
        bool Desactivar_OnPropertyChanged { get; set; }

        /// <summary>
        /// Define si una propiedad no runtime, por lo general para columnas que no existen en la BD (Base de Datos)
        /// </summary>
        bool PropiedadNoPersistente { get; set; }

        #endregion

    }

}
