using System;
using System.Data;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects.AuxiliarBusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    #region PKPagoABO
    /// <summary>
    /// Key-only record for a payment in saPago, also used for navigation by cob_num.
    /// </summary>
    [Serializable]
    [DatabaseTable("saPago")]
    [Navegacion("Columna1", SqlDbType.VarChar, "cob_num")]
    public class PKPagoABO : PKManejaConcurrenciaBO, IPKPagoABO
    {
        #region Propiedades
        private string _pk_Cob_Num;
        /// <summary>
        /// One value feeds three columns chosen by action: Cob_Num on insert, Cob_NumOri as the
        /// original key on update, and CampoClave1 on delete.
        /// </summary>
        [DatabaseColumn("Cob_Num", ColumnDomain.NVarchar, Size = 20, IsPk = true, CRUD = CRUDAction.Insertar)]
        [DatabaseColumn("Cob_NumOri", ColumnDomain.NVarchar, Size = 20, IsPk = true, CRUD = CRUDAction.Update)]
        [DatabaseColumn("CampoClave1", ColumnDomain.NVarchar, Size = 20, IsPk = true, CRUD = CRUDAction.Borrar)]
        public string Pk_Cob_Num
        {
            get
            {
                return _pk_Cob_Num;
            }
            // Unlike the data properties, a key change raises no change notice.
            set
            {
                if (_pk_Cob_Num != value)
                    _pk_Cob_Num = value;
            }
        }
        #endregion
        #region Constructor
        public PKPagoABO()
        {
            _pk_Cob_Num = string.Empty;
        }

        /// <summary>
        /// Fills the key from a full payment record after the base constructor has taken its
        /// concurrency data.
        /// </summary>
        public PKPagoABO(IPagoABO objOrdenPagoBO)
            : base(objOrdenPagoBO)
        {
            ActualizarObjetoPkDesdeObjetoBase(objOrdenPagoBO);
        }
        #endregion
    }
    #endregion
}
