/*
 * Delete-only key for an article-unit row, with Pk_Co_Art mapped to Co_ArtOri and Co_Uni to
 * Co_UniOri. Both setters strip trailing whitespace before comparing and storing, so padded
 * database values match. The second constructor passes the source row to the base.
 */
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    public class PKUnidadArticuloRenglonBO : PKRenlgonBO, IPKUnidadArticuloRenglonBO
    {
        private string _pk_Co_Art;
        private string _pk_Co_Uni;


        #region Constructores

        public PKUnidadArticuloRenglonBO()
        {
        }

        public PKUnidadArticuloRenglonBO(IUnidadArticuloRenglonBO objUnidadArticuloRenglon)
            : base(objUnidadArticuloRenglon)
        {


        }

        #endregion Constructores

        /// <summary>
        /// PropertyChange del Campo (CODIGO DEL ARTICULO)
        /// </summary>
		[DatabaseColumnAttribute("Co_ArtOri", DatabaseTableATR.ColumnDomain.VarChar, Size = 30, IsPk = true, CRUD = Eliminar)]
        public string Pk_Co_Art
        {
            set
            {
                // The comparison and the stored value are both trimmed. For example, "A01  " is
                // stored as "A01", and setting "A01" afterwards changes nothing. A null value
                // throws NullReferenceException from TrimEnd.
                if (_pk_Co_Art != value.TrimEnd())
                {
                    _pk_Co_Art = value.TrimEnd();
                }
            }
            get
            {
                return _pk_Co_Art;
            }
        }

        /// <summary>
        /// PropertyChange del Campo (CODIGO DE LA UNIDAD CASTELLANO)
        /// </summary>
		[DatabaseColumnAttribute("Co_UniOri", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Eliminar)]
        public string Co_Uni
        {
            set
            {
                // Same trimming as Pk_Co_Art, for a unit code of up to 6 characters; null input
                // throws.
                if (_pk_Co_Uni != value.TrimEnd())
                {
                    _pk_Co_Uni = value.TrimEnd();
                }
            }
            get
            {
                return _pk_Co_Uni;
            }
        }

    }
}
