/*
 * Key object for a line identified by an article code and a line number, extending the base line
 * key with PkCoArt.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PKIdentificadorRenglonBO : PKRenlgonBO, IPKIdentificadorRenglonBO
    {
        #region Variables

        private string _pkCoArt;

        #endregion

        #region Constructores

        public PKIdentificadorRenglonBO()
        {
        }

        /// <summary>
        /// A null objPK throws NullReferenceException. PkCoArt is copied straight into its field,
        /// and the line number is read through an IPKRenglonBO cast.
        /// </summary>
        public PKIdentificadorRenglonBO(IPKIdentificadorRenglonBO objPK)
        {
            _pkCoArt = objPK.PkCoArt;
            Pk_Reng_Num = ((IPKRenglonBO)objPK).Pk_Reng_Num;
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Mapped only to co_artOri, and only for the Eliminar operation.
        /// </summary>
        [DatabaseColumn("co_artOri", ColumnDomain.VarChar, Size = 30, IsPk = true, CRUD = Eliminar)]
        public string PkCoArt
        {
            get { return _pkCoArt; }
            set
            {
                if (_pkCoArt != value)
                {
                    _pkCoArt = value;
                }
            }
        }

        #endregion
    }
}
