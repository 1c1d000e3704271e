///<summary>
/// Class representing a primary key (fields that uniquely identify a row) for the saFacturaCompra table
///</summary>
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Class representing a primary key (fields that uniquely identify a row) for the saFacturaCompra table
    /// </summary>
    [DatabaseTable("saFacturaCompra")]
    [Navegacion("Columna1", System.Data.SqlDbType.Char, "Doc_Num")]
    [Serializable()]
    public class PKFacturaCompraBO : PKProcesoCompraBO<IFacturaCompraBO, IFacturaCompraRenglonBO>, IPKFacturaCompraBO
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PKFacturaCompraBO()
            : base()
        {
            // Marks this key as belonging to the purchases screen, and the Doc_Num column drives
            // navigation.
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.FacturaCompra;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objFacturaCompraBO"></param>
        public PKFacturaCompraBO(IFacturaCompraBO objFacturaCompraBO)
            : base(objFacturaCompraBO)
        {
            // Assigned after the base constructor has copied the invoice, so the purchases context
            // always wins.
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.FacturaCompra;
        }
        #endregion Constructor
    }
}
