using System;

using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Primary key of a dispatch-note line. Each constructor sets Contexto to the
    /// dispatch-note-line screen.
    /// </summary>
    [Serializable]
    public class PKNotaDespachoRenglonBO : PKProcesoVentaRenglonBO, IPKNotaDespachoRenglonBO
    {
        #region Constructores
        /// <summary>
        /// Constructor Vacio de la clase PKNotaDespachoRenglonBO
        /// </summary>
        public PKNotaDespachoRenglonBO() : base()
        {
            this.Contexto = IdPantalla.NotaDespacho;
        }
        /// <summary>
        /// Constructor de la clase PKNotaDespachoRenglonBO enviando como parametro todos los datos de la Nota de Despacho
        /// </summary>      
        /// <param name="objNotaDespachoRenglonBO">Objeto de la Clase NotaDespachoRenglonBO</param>
        public PKNotaDespachoRenglonBO(INotaDespachoRenglonBO objNotaDespachoRenglonBO)
            : base(objNotaDespachoRenglonBO)
        {
            // The base overload does not pass through this class's empty constructor, so Contexto
            // is assigned here after base(obj) has finished.
            this.Contexto = IdPantalla.NotaDespacho;
        }
        #endregion
    }
}
