///<summary>
/// Class representing a primary key (fields that uniquely identify a row) for the saArticulo table
///</summary>

using System;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Class representing a primary key (fields that uniquely identify a row) for the saArticulo table
    /// </summary>
    [Navegacion("Columna1" ,SqlDbType.VarChar, "co_art")]
    [DatabaseTable("saArticulo")]
    [Serializable]
    public class PKArticuloBO : Drarara.Base.BusinessObjects.PKManejaConcurrenciaBO, IPKArticuloBO
    {
        #region Variables a Nivel de Clase
        /// <summary>
        /// Holds the article code for the saArticulo key. It is set to empty only by the
        /// parameterless constructor; the copying constructor leaves it to the base constructor.
        /// </summary>
        private string pk_Co_Art;
        #endregion Variables a Nivel de Clase
        #region Constructores / Destructores
        /// <summary>
        /// Constructor
        /// </summary>
        public PKArticuloBO()
            : base()
        {
            // Starts empty rather than null, so comparisons and column mapping of a fresh key see
            // a string value.
            this.pk_Co_Art = string.Empty;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objArticuloBO"></param>
        public PKArticuloBO(IManejaConcurrenciaBO objArticuloBO)
            : base(objArticuloBO)
        {
        }

        #endregion Constructores / Destructores
        #region Propiedades
        /// <summary>
        /// Obtiene o establece(set) propiedad PkCoArt
        /// columna: Co_Art
        /// Tipo: Char  - Size: 30
        /// </summary>
        [DatabaseColumn("co_ArtOri", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = 4)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = 32)]
        [DatabaseColumn("co_art", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = 2)]
        public string Pk_Co_Art
        {
            // The same value is mapped to three columns, co_ArtOri, CampoClave1 and co_art, each
            // with its own CRUD flag, so one key value serves every operation those flags select.
            get { return this.pk_Co_Art; }
            set
            {
                // Unlike the other business objects, this key raises no change notification when
                // the value changes.
                if (this.pk_Co_Art != value)
                {
                    this.pk_Co_Art = value;
                }
            }
        }

        #endregion Propiedades
        #region Métodos
        #endregion Métodos
        #region Métodos Privados
        #endregion Métodos Privados
        #region Métodos estáticos
        #endregion Métodos estáticos
    }
}
