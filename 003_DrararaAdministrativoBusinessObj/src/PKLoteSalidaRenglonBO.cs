using System;
using System.Data.SqlClient;

using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de Businesobject que representa la tabla de BD saLoteSalida
    /// </summary>
    [DatabaseTable("saLoteSalida")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, 0, Nullable = false, CRUD = ProximoCodigo)]
    [DatabaseColumn("Columna1", ColumnDomain.VarChar, 4, Nullable = false, CRUD = ProximoCodigo)]
    public partial class PKLoteSalidaRenglonBO
    {
       
    }
}
