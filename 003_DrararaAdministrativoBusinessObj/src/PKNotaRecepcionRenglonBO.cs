using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    /// <summary>
    /// Clase que contiene la definición de las propiedades que pertenecen a la llave primaria de la tabla NotaRecepcionRenglonBO
    /// de la Base de Datos del Sistema de Administrativo, además contempla el manejo de las implementaciones de las funciones
    ///  y operaciones necesarias en los objetos del Modulo de Compra.
    /// </summary>
    public sealed class PKNotaRecepcionRenglonBO : PKProcesoCompraRenglonBO, IPKNotaRecepcionRenglonBO, IPKProcesoCompraRenglonBO, IPKRenglonBO, IPKBaseBO
    {
        /// <summary>
        /// Constructor de la clase que establece el valor de la propiedad Contexto 
        /// </summary>
        public PKNotaRecepcionRenglonBO()
        {
            // This constructor ties every receipt-line key to the purchase receipt screen.
            Contexto = AuxiliarDefinicionBO.IdPantalla.NotaRecepcionCompra;
        }
        /// <summary>
        /// Constructor de la clase   PKNotaRecepcionRenglonBO que recibe como argumento un objeto  que contiene la Primera
        /// Llave (CodigoPk  ) de la clase NotaRecepcionRenglonBO
        /// </summary>
        /// <param name=*objNotaRecepcionRenglonBO*>Clase NotaRecepcionRenglonBO.</param>
        public PKNotaRecepcionRenglonBO(INotaRecepcionRenglonBO objNotaRecepcionRenglonBO)
            : this()
        {
            this.ActualizarObjetoPkDesdeObjetoBase(objNotaRecepcionRenglonBO);
        }
    }
}
