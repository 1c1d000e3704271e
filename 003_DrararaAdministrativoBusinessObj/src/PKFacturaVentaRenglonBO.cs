///<summary>
/// Class representing a primary key (fields that uniquely identify a row) for the saFacturaVentaReng table
/// </summary>

using System;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Class representing a primary key (fields that uniquely identify a row) for the saFacturaVentaReng table
    /// </summary>
    [Serializable]
    public class PKFacturaVentaRenglonBO : PKProcesoVentaRenglonBO, IPKFacturaVentaRenglonBO
    {
        #region Constructor

        /// <summary>
        /// constructor sin parametros
        /// </summary>
        public PKFacturaVentaRenglonBO()
            : base()
        {
            // Marks this line key as belonging to the invoice screen; both constructors set it
            // after the base constructor runs.
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.FacturaVenta;
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="objFacturaVentaRenglonBO">Business Object Factura de Venta de Renglon</param>
        public PKFacturaVentaRenglonBO(IFacturaVentaRenglonBO objFacturaVentaRenglonBO)
            : base(objFacturaVentaRenglonBO)
        {
            // Replaces any context the base constructor may have set from the line object.
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.FacturaVenta;
        }

        #endregion Constructor
    }
}
