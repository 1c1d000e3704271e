using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    /// <summary>
    /// Clase que contiene la definición de las propiedades que pertenecen a la llave primaria de la tabla 
    ///  CotizacionClienteRenglonBO de la Base de Datos del Sistema de Administrativo, además contempla el
    ///  manejo de las implementaciones de las funciones y operaciones necesarias en los elementos del 
    ///  Modulo de Inventario.
    /// </summary>
    public class PKCotizacionClienteRenglonBO : PKProcesoVentaRenglonBO, IPKCotizacionClienteRenglonBO, IPKProcesoVentaRenglonBO, IPKRenglonBO, IPKBaseBO
    {
        /// <summary>
        /// Constructor de la clase que establece el valor de la propiedad Contexto 
        /// </summary>
        public PKCotizacionClienteRenglonBO()
        {
            // The context is fixed here so that every quote-line key identifies itself as
            // belonging to the customer quote screen.
            Contexto = AuxiliarDefinicionBO.IdPantalla.CotizacionCliente;

        }
        /// <summary>
        /// Constructor de la clase  PKCotizacionClienteRenglonBO que recibe como argumento un objeto 
        /// que contiene la propiedad llave de la clase CotizacionClienteRenglonBO
        /// </summary>
        /// <param name=*objCotizacionClienteRenglonBO*>Clase CotizacionClienteRenglonBO</param>
        public PKCotizacionClienteRenglonBO(ICotizacionClienteRenglonBO objCotizacionClienteRenglonBO)
            : base(objCotizacionClienteRenglonBO)
        {
            // Contexto is assigned after the base constructor has copied the key fields, so this
            // value is the one the object ends up with.
            Contexto = AuxiliarDefinicionBO.IdPantalla.CotizacionCliente;

        }
    }
}
