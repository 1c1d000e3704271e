using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;
using System.Data.SqlClient;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Key for table saArtImagen, a composite of article code and type, navigated by co_art and
    /// then tip.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saArtImagen")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_art")]
    [Navegacion("Columna2", SqlDbType.VarChar, "tip")]
    public class PKImagenArticuloBO : PKManejaConcurrenciaBO, IPKImagenArticuloBO
    {
        #region Atributos
        protected string _pkCoArt;
        protected string _pkTip;
        #endregion Atributos

        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public PKImagenArticuloBO() : base() { }
        public PKImagenArticuloBO(IImagenArticuloBO objImagenArticuloBO) : base(objImagenArticuloBO) { }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// The article part is 30 characters, unlike the other 6-character keys. It maps to
        /// CampoClave1 on navigation, Co_ArtOri on update and Co_Art on read.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 30, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_ArtOri", ColumnDomain.String, Size = 30, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Co_Art", ColumnDomain.String, Size = 30, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_Art
        {
            get
            {
                return _pkCoArt;
            }
            set
            {
                if (_pkCoArt != value)
                {
                    _pkCoArt = value;
                }
            }
        }

        /// <summary>
        /// The second key part follows the same navigation, update and read split, using CampoClave2,
        /// TipOri and Tip. Both parts must be set to identify one image.
        /// </summary>
        [DatabaseColumn("CampoClave2", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("TipOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Tip", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar)]
        public string Pk_Tip
        {
            get
            {
                return _pkTip;
            }
            set
            {
                if (_pkTip != value)
                {
                    _pkTip = value;
                }
            }
        }

        #endregion Propiedades
    }
}
