using System;
using System.Data.SqlClient;

using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DatosBD;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de Businesobject que representa la tabla de BD saLoteSalida
    /// </summary>
    [Serializable]
    [DatabaseTable("saLoteSalida")]
    [DatabaseColumn("Campo", ColumnDomain.GroupByClause, 0, false, ColumnCrud.Only_Query)]
    [DatabaseColumn("Columna1", ColumnDomain.StringVariable, 4, false, ColumnCrud.Only_Connect)]
    public class PKLoteSalidaRenglonBO : PKLoteRenglonBO, IPKLoteSalidaRenglonBO
    {
        #region Constructores
        
        /// <summary>
        /// Clase de Businesobject que representa la tabla de BD saLoteSalida
        /// </summary>
        public PKLoteSalidaRenglonBO()
        { 
            
        }
        #endregion
       
    }
}
