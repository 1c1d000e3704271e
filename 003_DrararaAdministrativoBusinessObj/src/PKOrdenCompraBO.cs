/*
 * Key object for saOrdenCompra, navigated through the Doc_Num column as Char. Both constructors
 * set Contexto to the purchase order screen id.
 */
using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Businesobjeto para la tabla de BD saOrdenCompra
    /// </summary>
    [Serializable]
    [DatabaseTable("saOrdenCompra"), Navegacion("Columna1", SqlDbType.Char, "Doc_Num")]
    public class PKOrdenCompraBO : PKProcesoCompraBO<IOrdenCompraBO, IOrdenCompraRenglonBO>, IPKOrdenCompraBO
    {
        #region Constructores

        public PKOrdenCompraBO()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.OrdenCompra;
        }

        public PKOrdenCompraBO(IOrdenCompraBO objOrdenCompraBO)
            : base(objOrdenCompraBO)
        {
            // Set after base(objOrdenCompraBO) runs, so this value replaces any Contexto the base
            // constructor assigned.
            Contexto = AuxiliarDefinicionBO.IdPantalla.OrdenCompra;
        }
        #endregion
    }
}
