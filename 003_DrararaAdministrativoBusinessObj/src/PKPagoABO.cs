/*
 * Key-only object for saPago records, carrying the cob_num value used to select, update and
 * navigate a record. It is built either empty or from a full IPagoABO. In the second case the base
 * constructor receives that object first, and ActualizarObjetoPkDesdeObjetoBase then fills the key
 * from it.
 */
using System;
using System.Data;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    #region PKPagoABO
    [Serializable]
    [DatabaseTable("saPago")]
    [Navegacion("Columna1", SqlDbType.VarChar, "cob_num")]
    public class PKPagoABO : PKManejaConcurrenciaBO, IPKPagoABO
    {
        #region Propiedades
        private string _pk_Cob_Num;
        /// <summary>
        /// One value feeds three columns chosen by action: Cob_Num on select, Cob_NumOri as the
        /// original key on update, and CampoClave1 on navigation.
        /// </summary>
        [DatabaseColumn("Cob_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumn("Cob_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Navegar)]
        public string Pk_Cob_Num
        {
            get
            {
                return _pk_Cob_Num;
            }
            set
            {
                // Plain storage: unlike the full business objects, a key change here raises no
                // notification.
                if (_pk_Cob_Num != value)
                    _pk_Cob_Num = value;
            }
        }
        #endregion
        #region Constructor
        public PKPagoABO()
        {
            // The key starts as an empty string, not null.
            _pk_Cob_Num = string.Empty;
        }

        public PKPagoABO(IPagoABO objOrdenPagoBO)
            : base(objOrdenPagoBO)
        {
            ActualizarObjetoPkDesdeObjetoBase(objOrdenPagoBO);
        }
        #endregion
    }
    #endregion
}
