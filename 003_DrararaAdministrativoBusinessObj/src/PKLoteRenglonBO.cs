using System;
using System.Data.SqlClient;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de Businesobject que representa la tabla de BD saLoteSalida
    /// </summary>
    [Serializable]
    public class PKLoteRenglonBO : PKRenlgonBO, IPKLoteRenglonBO
    {

        #region Declaracion de variables
        /// <summary>
        /// Key of the original line, used only when deleting.
        /// </summary>
        private Guid _pk_RowGuid_Reng;
        #endregion

        #region Constructores

        /// <summary>
        /// Clase de Businesobject que representa la tabla de BD saLoteSalida
        /// </summary>
        public PKLoteRenglonBO() { }

        /// <summary>
        /// Clase de Businesobject que representa la tabla de BD saLoteSalida
        /// </summary>
        /// <param name="objLoteRenglonBO">Objeto LoteRenglon</param>
        public PKLoteRenglonBO(ILoteRenglonBO objLoteRenglonBO)
            : base(objLoteRenglonBO)
        {        
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Mapped only to the original key column, and only for delete.
        /// </summary>
        [DatabaseColumnAttribute("RowGuid_RengOri", ColumnDomain.Guid, IsPk = true, CRUD = Eliminar)]
        public Guid Pk_RowGuid_Reng 
	    { 
		    get { return _pk_RowGuid_Reng ; }
		    set
		    {
			    if (_pk_RowGuid_Reng  != value)
			    {
				    _pk_RowGuid_Reng  = value;
			    }
		    }
	    }
        #endregion
        
    }
}
