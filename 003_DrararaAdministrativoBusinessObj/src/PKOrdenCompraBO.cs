using System;
using Drarara.Administrativo.DefinicionBO;
using System.Data.SqlClient;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Businesobjeto para la tabla de BD saOrdenCompra
    /// </summary>
    public partial class PKOrdenCompraBO
    {
    }
}
