/*
 * Key object for the INTEGR table that identifies a row by its integer number and hands the
 * business object it is built from to the PKManejaConcurrenciaBO base.
 */
using System;
using System.Linq;

using System.Data;

using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Navigation is declared on Columna1 as a VarChar against inte_num.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("INTEGR")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "inte_num")]
    public class PKTransferirAlAdminBO : PKManejaConcurrenciaBO, IPKTransferirAlAdminBO
    {
        public PKTransferirAlAdminBO()
        {
        }

        public PKTransferirAlAdminBO(ITransferirAlAdminBO objTransferirAlAdminBO)
            : base(objTransferirAlAdminBO)
        {
        }

        /// <summary>
        /// Zero until assigned; all three bindings mark it as the key with Size = 8.
        /// </summary>
        private int _pk_Inte_Num;
        /// <summary>
        /// The same value is bound as Inte_Num for select, Inte_NumOri for update and CampoClave1
        /// for navigation.
        /// </summary>
        [DatabaseColumnAttribute("Inte_Num", ColumnDomain.Integer, IsPk = true, Size =8, CRUD = Buscar)]
        [DatabaseColumnAttribute("Inte_NumOri", ColumnDomain.Integer, IsPk = true, Size = 8, CRUD = Actualizar)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Integer, IsPk = true, Size = 8, CRUD = Navegar)]
        public int Pk_Inte_Num
        {
            get { return _pk_Inte_Num; }
            set
            {
                // Stores only a changed value and raises no event.
                if (_pk_Inte_Num != value)
                {
                    _pk_Inte_Num = value;
                }
            }
        }
    }
}
