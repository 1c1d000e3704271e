/*
 * Extends the line-key base PKRenlgonBO with one code, Pk_Co_Giro, mapped to the key column
 * Co_GiroOri. The parameterless constructor leaves it null. The other constructor passes the line
 * object to the base constructor.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    public class PKGiroCompraRenglonBO : PKRenlgonBO, IPKGiroCompraRenglonBO
    {
        #region Propiedades
        private string _pk_Co_Giro;

        [DatabaseColumn("Co_GiroOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 8)]
        public string Pk_Co_Giro
        {
            get { return _pk_Co_Giro; }
            set
            {
                // The guard only skips an identical write; no change event is raised in either
                // case.
                if (_pk_Co_Giro != value)
                    _pk_Co_Giro = value;
            }
        }
        #endregion

        #region Constructores
        public PKGiroCompraRenglonBO()
        {
        }

        public PKGiroCompraRenglonBO(IGiroCompraRenglonBO objGiroCompraRenglonBO)
            : base(objGiroCompraRenglonBO)
        { }
        #endregion
    }
}
