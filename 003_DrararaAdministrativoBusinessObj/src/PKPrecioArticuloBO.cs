/*
 * Holds the article price key as one article code in saArticulo, with co_art for navigation; only
 * select and line-select bind the key.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;


namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saArticulo")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_art")]
    public class PKPrecioArticuloBO : PKManejaConcurrenciaBO, IPKPrecioArticuloBO
    {
        #region Variables
        private string _pk_co_art;
        #endregion

        #region Constructores
        public PKPrecioArticuloBO() : base()
        {
            _pk_co_art = string.Empty;
        }


        /// <summary>
        /// Only the parameterless base constructor runs here, implicitly; the code then comes from
        /// the price object through ActualizarObjetoPkDesdeObjetoBase.
        /// </summary>
        public PKPrecioArticuloBO(IPrecioArticuloBO objPrecioArticuloBO)
        {
            ActualizarObjetoPkDesdeObjetoBase(objPrecioArticuloBO);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Allows 30 characters, while PrecioArticuloBO declares Co_Art with 20, so a code of 21 to
        /// 30 characters fits this key but not that column.
        /// </summary>
        [DatabaseColumn("Co_Art", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        public string Pk_Co_Art
        {
            get { return _pk_co_art; }
            set { if (_pk_co_art != value) _pk_co_art = value; }
        }
        #endregion
    }
}
