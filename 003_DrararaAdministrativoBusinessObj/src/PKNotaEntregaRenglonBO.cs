using System;

using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Primary key of a delivery-note line. Each constructor sets Contexto to the
    /// delivery-note-line screen.
    /// </summary>
    [Serializable]
    public class PKNotaEntregaRenglonBO : PKProcesoVentaRenglonBO, IPKNotaEntregaRenglonBO
    {
        #region Constructores
        /// <summary>
        /// Constructor Vacio de la clase PKNotaEntregaRenglonBO
        /// </summary>
        public PKNotaEntregaRenglonBO() : base()
        {
            this.Contexto = IdPantalla.NotaEntrega;
        }
        /// <summary>
        /// Constructor de la clase PKNotaEntregaRenglonBO enviando como parametro todos los datos de la Nota de Entrega   
        /// </summary>      
        /// <param name="objNotaEntregaRenglonBO">Objeto de la Clase NotaEntregaRenglonBO</param>
        public PKNotaEntregaRenglonBO(INotaEntregaRenglonBO objNotaEntregaRenglonBO)
            : base(objNotaEntregaRenglonBO)
        {
            // base(obj) skips this class's empty constructor, so Contexto is set again here. This
            // assignment runs after the base constructor, so it is the value that remains.
            this.Contexto = IdPantalla.NotaEntrega;
        }
        #endregion
    }
}
