///<summary>
/// Class representing a primary key (fields that uniquely identify a row) for the saArtIdentificadorReng table
///</summary>

using System;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Class representing a primary key (fields that uniquely identify a row) for the saArtIdentificadorReng table
    /// </summary>
    [DatabaseTable("saArtIdentificadorReng")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_art")]
    [Serializable]
    public class PKIdentificadorBO : PKManejaConcurrenciaBO, IPKIdentificadorBO
    {
        #region Variables a Nivel de Clase
        /// <summary>
        /// Stays null after the parameterless constructor, unlike PKArticuloBO, which starts its
        /// key empty.
        /// </summary>
        private string _pkCoArt;
        #endregion Variables a Nivel de Clase
        #region Constructores / Destructores
        /// <summary>
        /// Constructor
        /// </summary>
        public PKIdentificadorBO()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objArticuloBO"></param>
        public PKIdentificadorBO(IPKIdentificadorBO objArticuloBO)
            : base()
        {
            // Copies only the article code from the source key. A null source throws here, because
            // the base constructor receives no object.
            _pkCoArt = objArticuloBO.PkCoArt;
        }

        #endregion Constructores / Destructores
        #region Propiedades
        /// <summary>
        /// Obtiene o establece(set) propiedad PkCoArt
        /// columna: Co_Art
        /// Tipo: Char  - Size: 30
        /// </summary>
        [DatabaseColumn("Co_artOri", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = 4)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = 32)]
        [DatabaseColumn("co_art", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = 2)]
        public string PkCoArt
        {
            get { return _pkCoArt; }
            set
            {
                // No change notification is raised; the field is only assigned.
                if (_pkCoArt != value)
                {
                    _pkCoArt = value;
                }
            }
        }

        #endregion Propiedades
    }
}
