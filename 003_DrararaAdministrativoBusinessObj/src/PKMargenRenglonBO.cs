/*
 * Line key made of an article code and a price code, both mapped as key columns over PKRenlgonBO.
 * The parameterless constructor starts both codes as empty strings rather than null. The
 * constructor that takes a margin line calls the base's parameterless constructor. It then copies
 * key values with ActualizarObjetoPkDesdeObjetoBase.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    public class PKMargenRenglonBO : PKRenlgonBO, IPKMargenRenglonBO
    {
        #region Propiedades

        private string _pk_Co_Art;
        private string _pk_Co_TipoPrecio;

        [DatabaseColumn("Co_Art", ColumnDomain.VarChar, Size = 30, IsPk = true, CRUD = 8)]
        public string Pk_Co_Art
        {
            get { return _pk_Co_Art; }
            set
            {
                if (_pk_Co_Art != value)
                {
                    _pk_Co_Art = value;
                }
            }
        }

        /// <summary>
        /// The value is stored in _pk_Co_TipoPrecio; the property and its field have different
        /// names but hold the same code.
        /// </summary>
        [DatabaseColumn("Co_Precio", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 8)]
        public string Pk_Co_Precio
        {
            get { return _pk_Co_TipoPrecio; }
            set
            {
                if (_pk_Co_TipoPrecio != value)
                {
                    _pk_Co_TipoPrecio = value;
                }
            }
        }
        #endregion

        #region Constructores

        public PKMargenRenglonBO()
        {
            _pk_Co_Art = string.Empty;
            _pk_Co_TipoPrecio = string.Empty;
        }

        public PKMargenRenglonBO(IMargenRenglonBO objTasaRenglonBO)
        {
            // Key copying happens here rather than through a base constructor argument, after the
            // implicit base() call has run.
            base.ActualizarObjetoPkDesdeObjetoBase(objTasaRenglonBO);
        }
        #endregion
    }
}
