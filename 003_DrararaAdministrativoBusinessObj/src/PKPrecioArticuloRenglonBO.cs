/*
 * Line key for an article price: article code, price code, warehouse code, start date and the
 * PrecioOm flag, all mapped as key columns over PKRenlgonBO. Two properties, Pk_Co_Alma and
 * Pk_Co_Alma_Calculado, share the field _pk_Co_Alma, so the warehouse code appears under both
 * column mappings. The parameterless constructor sets only the article and price codes. The other
 * constructor copies key values from a price line through ActualizarObjetoPkDesdeObjetoBase.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    public class PKPrecioArticuloRenglonBO : PKRenlgonBO, IPKPrecioArticuloRenglonBO
    {
        #region Propiedades

        private string _pk_Co_Art;
        private string _pk_Co_TipoPrecio;
        private string _pk_Co_Alma;
        private System.DateTime _pk_Desde;
        private bool _pk_Precio_Om;


        /// <summary>
        /// Each setter here only skips identical writes and raises no change event.
        /// </summary>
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

        /// <summary>
        /// This property uses the same field as Pk_Co_Alma, so setting either one changes both. For
        /// example, Pk_Co_Alma = "01" makes Pk_Co_Alma_Calculado return "01" as well.
        /// </summary>
        [DatabaseColumn("Co_Alma_Calculado", ColumnDomain.VarChar, Size = 30, IsPk = true, CRUD = 8)]
        public string Pk_Co_Alma_Calculado
        {
            get { return _pk_Co_Alma; }
            set
            {
                if (_pk_Co_Alma != value)
                {
                    _pk_Co_Alma = value;
                }
            }
        }

        [DatabaseColumn("Co_Alma", ColumnDomain.VarChar, Size = 30, IsPk = true, CRUD = 8)]
        public string Pk_Co_Alma
        {
            get { return _pk_Co_Alma; }
            set
            {
                if (_pk_Co_Alma != value)
                {
                    _pk_Co_Alma = value;
                }
            }
        }

        /// <summary>
        /// Neither constructor assigns the start date, so it stays default(DateTime), which is
        /// DateTime.MinValue, until set.
        /// </summary>
        [DatabaseColumn("Desde", ColumnDomain.DateTime, IsPk = true, CRUD = 8)]
        public System.DateTime Pk_Desde
        {
            get { return _pk_Desde; }
            set
            {
                if (_pk_Desde != value)
                {
                    _pk_Desde = value;
                }
            }
        }

        /// <summary>
        /// Like Pk_Desde, the flag is a key column and starts false unless assigned.
        /// </summary>
        [DatabaseColumn("PrecioOm", ColumnDomain.Boolean, IsPk = true, CRUD = 8)]
        public bool Pk_Precio_Om
        {
            get { return _pk_Precio_Om; }
            set
            {
                if (_pk_Precio_Om != value)
                {
                    _pk_Precio_Om = value;
                }
            }
        }



        #endregion

        #region Constructores

        /// <summary>
        /// _pk_Co_Alma is not set here, so both warehouse properties return null until one is
        /// assigned.
        /// </summary>
        public PKPrecioArticuloRenglonBO()
        {
            _pk_Co_Art = string.Empty;
            _pk_Co_TipoPrecio = string.Empty;
        }

        public PKPrecioArticuloRenglonBO(IPrecioArticuloRenglonBO objTasaRenglonBO)
        {
            base.ActualizarObjetoPkDesdeObjetoBase(objTasaRenglonBO);
        }
        #endregion
    }
}
