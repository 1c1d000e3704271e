using System;
using Drarara.Administrativo.DefinicionBO;
using System.Data.SqlClient;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Businesobjeto para la tabla de BD saPlantillaCompra
    /// </summary>
    public partial class PKPlantillaCompraBO
    {
    }
}
