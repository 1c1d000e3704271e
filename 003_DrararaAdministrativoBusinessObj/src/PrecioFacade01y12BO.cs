///<summary>
/// BO representativo de la tabla  SAPRECIARTI,relacionada con la columna de precio del articulo
///</summary>

using System;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// BO representativo de la tabla  SAPRECIARTI,relacionada con la columna de Precio del articulo, Precio 1
    /// </summary>
    [Serializable]
    public class PrecioFacade01BO : PrecioInnerBO, IPrecioFacade01BO
    {
        public PrecioFacade01BO(bool esAgregar)
            : base(esAgregar)
        {
            // Orden ties this facade to price level 1 of the article's price rows; the base
            // constructor runs first and may be overwritten here.
            this.Orden = 1;
        }
    } //Fin de Clase

    /// <summary>
    /// BO representativo de la tabla  SAPRECIARTI,relacionada con la columna de Precio del articulo, Precio 12
    /// </summary>
    [Serializable]
    public class PrecioFacade12BO : PrecioInnerBO, IPrecioFacade12BO
    {
        public PrecioFacade12BO(bool esAgregar)
            : base(esAgregar)
        {
            // Same as the level 1 facade, but fixed to price level 12.
            this.Orden = 12;
        }
    } //Fin de Clase
} //Fin de Espacio de nombre
