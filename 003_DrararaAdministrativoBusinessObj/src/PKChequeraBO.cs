/*
 * Key object for table saChequera, identified by a code of up to 6 characters. The default
 * constructor starts the code as empty. The other constructor copies PkCoChra from a full object
 * straight into the field, without passing the object to a base constructor. The code maps to
 * Co_Chra for search, CampoClave1 for navigation and Co_ChraOri for update.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saChequera")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "Co_Chra")]
    public class PKChequeraBO : PKManejaConcurrenciaBO, IPKChequeraBO
    {
        private string _pkCoChra;

        public PKChequeraBO()
        {
            _pkCoChra = string.Empty;
        }

        public PKChequeraBO(IChequeraBO bo)
        {
            _pkCoChra = bo.PkCoChra;
        }
        [DatabaseColumnAttribute("Co_ChraOri", ColumnDomain.String, CRUD = Actualizar, IsPk = true, Size = 6)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.String, CRUD = Navegar, IsPk = true, Size = 6)]
        [DatabaseColumnAttribute("Co_Chra", ColumnDomain.String, CRUD = Buscar, IsPk = true, Size = 6)]
        public string PkCoChra
        {
            get { return _pkCoChra; }
            set
            {
                if (_pkCoChra != value)
                {
                    _pkCoChra = value;
                }
            }
        }
    }
}
