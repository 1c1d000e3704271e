using System;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saArticulo")]
    [Navegacion("Columna1",       //Nombre de la columna que tendrá el título en la búsqueda del extender 
                        System.Data.SqlDbType.VarChar,    //Tipo de la columna que tendrá el titulo
                        "co_art")]    //Nombre de la columna titulo donde traerá el identificador en la búsqueda      

    public class PKCostoArticuloBO : PKManejaConcurrenciaBO, IPKCostoArticuloBO
    {
        private string _pk_co_art;

        #region Constructor
        /// <summary>
        /// Starts with an empty article code so the key is never null before it is assigned.
        /// </summary>
        public PKCostoArticuloBO()
        {
            _pk_co_art = String.Empty;
        }

        /// <summary>
        /// The key is filled from the given cost object instead of being defaulted.
        /// </summary>
        public PKCostoArticuloBO(ICostoArticuloBO objCostoArticuloBO)
        {
            ActualizarObjetoPkDesdeObjetoBase(objCostoArticuloBO);
        }

        #endregion

        #region Propiedades
        /// <summary>
        /// The article code is limited to 30 characters and is the only key column of the table.
        /// </summary>
        [DatabaseColumn("Co_Art", ColumnDomain.VarChar, Size = 30, IsPk = true, CRUD = 66)]
        public string Pk_Co_Art
        {
            get
            {
                return _pk_co_art;
            }
            set
            {
                if (_pk_co_art != value)
                    _pk_co_art = value;
            }
        }

        #endregion
    }
}
