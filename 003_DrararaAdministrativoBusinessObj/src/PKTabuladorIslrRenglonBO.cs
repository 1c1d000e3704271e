/*
 * Holds the key of a tabulator line, made of the table code and the line number. Both are copied
 * from a line object in the second constructor, and the setter stores the code without any
 * notification.
 */
using System;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PKTabuladorIslrRenglonBO : PKRenlgonBO, IPKTabuladorIslrRenglonBO
    {
        #region IPKTabuladorIslrRenglonBO Membres

        private String _pk_co_tab;
        /// <summary>
        /// The copying constructor fills this field, but no property in this class exposes it, so
        /// no column attribute here maps it.
        /// </summary>
        private Int32 _pk_reng_num;

        public PKTabuladorIslrRenglonBO()
        {
        }

        public PKTabuladorIslrRenglonBO(ITabuladorIslrRenglonBO objTabuladorIslrRenglonBO) : base(objTabuladorIslrRenglonBO)
        {
            this._pk_co_tab = objTabuladorIslrRenglonBO.Pk_Co_Tab;
            this._pk_reng_num = objTabuladorIslrRenglonBO.Pk_Reng_Num;
        }

        /// <summary>
        /// Mapped only as the original value in the delete's WHERE clause, so the table code is
        /// matched by its previous value.
        /// </summary>
        [Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_TabOri", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Base.DefinicionBO.DatabaseTableATR.Eliminar)]
        public String Pk_Co_Tab
        {
            get { return _pk_co_tab; }
            set
            {
                if (_pk_co_tab != value)
                {
                    _pk_co_tab = value;
                }
            }
        }
        #endregion
    }
}
