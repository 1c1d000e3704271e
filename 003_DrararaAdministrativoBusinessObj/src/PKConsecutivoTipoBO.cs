/*
 * Holds the key of a consecutivo row as a single code. The code is copied from another key object
 * or set through the property, and it is mapped only for reading the row by key. The setter stores
 * without raising any notification.
 */
using System;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    public class PKConsecutivoTipoBO : PKRenlgonBO, IPKConsecutivoTipoBO
    {
        private string _coConsecutivo;

        #region Constructor

        public PKConsecutivoTipoBO()
        {
            
        }

        /// <summary>
        /// The code is copied straight into the field rather than through the setter.
        /// </summary>
        public PKConsecutivoTipoBO(IPKConsecutivoTipoBO objPK)
        {
            _coConsecutivo = objPK.Pk_Co_Consecutivo;
        }

        #endregion

        /// <summary>
        /// The only key column, sent when the row is read by key.
        /// </summary>
        [DatabaseColumn("co_consecutivo", ColumnDomain.Char, Size = 16, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_Consecutivo
        {
            get { return _coConsecutivo; }
            set
            {
                if (_coConsecutivo != value)
                {
                    _coConsecutivo = value;
                }
            }
        }
    }
}
