/*
 * Holds the key of one saMovimientoCaja row, a single movement number, on top of
 * PKManejaConcurrenciaBO; attributes map that number to a navigation key column, a read column and
 * an update column.
 */
using System;
using System.Data;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saMovimientoCaja")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "mov_num")]
    public class PKMovimientoCajaBO : PKManejaConcurrenciaBO, IPKMovimientoCajaBO
    {
        #region [Declaraciones]
        #region [MovNum]
        private string _movNum;
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// The parameterless constructor starts the movement number as an empty string rather than
        /// null.
        /// </summary>
        public PKMovimientoCajaBO()
        {
            _movNum = string.Empty;
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one does not set _movNum itself and hands the
        /// whole object to the base constructor.
        /// </summary>
        public PKMovimientoCajaBO(IMovimientoCajaBO objColorBO)
            : base(objColorBO)
        {
        }
        #endregion
        #region [Propiedad]
        #region [MovNum]
        /// <summary>
        /// The same 20-character movement number maps to a navigation key column, a read column and an
        /// update column named mov_numOri.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 20, CRUD = Navegar, IsPk = true)]
        [DatabaseColumn("mov_num", ColumnDomain.String, Size=20, CRUD = Buscar, IsPk = true)]
        [DatabaseColumn("mov_numOri", ColumnDomain.String, Size = 20, CRUD = Actualizar, IsPk = true)]
        public String MovNum
        {
            get
            {
                return _movNum;
            }

            set
            {
                // Only the assignment is skipped for an equal value; this key object raises no
                // change notification in either case.
                if (_movNum == value)
                    return;

                _movNum = value;
            }
        }
        #endregion
        #endregion
    }
}
