using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Objeto que representa la PK de ChequeraPadreBO.
    /// </summary>
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute("saChequera")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_chra")]
    public class PKChequeraPadreBO : Drarara.Base.BusinessObjects.PKManejaConcurrenciaBO, Drarara.Administrativo.DefinicionBO.IPKChequeraPadreBO
    {
        //campos

        private string _pkCoChra;
        private string _status;

        #region Constructores

        public PKChequeraPadreBO()
        {
        }


        /// <summary>
        /// Copies only the checkbook key from the source; the status is not carried over and stays
        /// null.
        /// </summary>
        public PKChequeraPadreBO(Drarara.Administrativo.DefinicionBO.IPKChequeraPadreBO bo)
        {
            _pkCoChra = bo.PkCoChra;
        }
        #endregion

        #region Propiedades

        
        /// <summary>
        /// One property feeds three column mappings: the original key used to find the stored row,
        /// the key sent on read, and the generic key parameter. All three are sized to 6
        /// characters.
        /// </summary>
        [DatabaseColumnAttribute("co_chraOri", DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumnAttribute("co_chra", DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Navegar)]
        public string PkCoChra
        {
            set
            {
                if (_pkCoChra != value)
                {
                    _pkCoChra = value;
                }
            }
            get
            {
                return _pkCoChra;
            }
        }

        /// <summary>
        /// Status is marked as part of the key, so a row is identified by both the checkbook code
        /// and its status.
        /// </summary>
        [DatabaseColumnAttribute("Status", DatabaseTableATR.ColumnDomain.String, Size = 3, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        public string Status
        {
            set
            {
                if (_status != value)
                {
                    _status = value;
                }
            }
            get
            {
                return _status;
            }
        }

        #endregion

    }
}
