/*
 * Line key that adds an item code to the inherited line key. The item code is used only on delete,
 * through co_artOri.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PKArticuloRelRenglonBO : PKRenlgonBO, IPKArticuloRelRenglonBO
    {
        #region Datos
        private string _pkCoArt;
        #endregion

        #region Propiedades
        /// <summary>
        /// Leaves _pkCoArt null.
        /// </summary>
        public PKArticuloRelRenglonBO()
        {}
        /// <summary>
        /// Hands the object to the base constructor and then copies PkCoArt. It also sets
        /// Pk_Reng_Num from the same object after the base has run.
        /// </summary>
        public PKArticuloRelRenglonBO(IArticuloRelRenglonBO objPK) : base(objPK)
        {
            _pkCoArt = objPK.PkCoArt;
            Pk_Reng_Num = objPK.Pk_Reng_Num;
        }

        /// <summary>
        /// The item code is sent only as its old value, co_artOri, on delete, and allows up to 30
        /// characters.
        /// </summary>
        [DatabaseColumn("co_artOri", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = Eliminar)]
        public string PkCoArt
        {
            get
            {
                return _pkCoArt;
            }
            set
            {
                if(_pkCoArt != value)
                {
                    _pkCoArt = value;
                }
            }
        }
        #endregion
    }
}
