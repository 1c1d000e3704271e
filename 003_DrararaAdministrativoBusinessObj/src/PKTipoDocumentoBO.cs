///<summary>
/// Class representing a primary key (fields that uniquely identify a row) for the SATIPODOCUMENTO table
///</summary>

using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Class representing a primary key (fields that uniquely identify a row) for the SATIPODOCUMENTO table
    /// </summary>
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_tipo_doc")]
    [DatabaseTable("SATIPODOCUMENTO")]
    [Serializable]
    public class PKTipoDocumentoBO : PKManejaConcurrenciaBO, IPKTipoDocumentoBO
    {
        #region Variables a Nivel de Clase
        /// <summary>
        /// Stays null after the parameterless constructor and after the copying one, unless the
        /// base sets it.
        /// </summary>
        private string _pk_Co_Tipo_Doc;
        #endregion Variables a Nivel de Clase
        #region Constructores / Destructores
        /// <summary>
        /// Constructor
        /// </summary>
        public PKTipoDocumentoBO()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objTipoDocumentoBO"></param>
        public PKTipoDocumentoBO(ITipoDocumentoBO objTipoDocumentoBO): base(objTipoDocumentoBO)
        {
        }

        #endregion Constructores / Destructores
        #region Propiedades
        /// <summary>
        /// Obtiene o establece(set) propiedad Pk_Co_Tipo_Doc
        /// columna: Co_Tipo_Doc
        /// Tipo: Char  - Size: 10
        /// </summary>

        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 32)]
        [DatabaseColumn("Co_Tipo_DocOri", ColumnDomain.Char, Size = 10, IsPk = true, CRUD = 4)]
        [DatabaseColumn("Co_Tipo_Doc", ColumnDomain.Char, Size = 10, IsPk = true, CRUD = 2)]
        public string Pk_Co_Tipo_Doc
        {
            // Mapped to three columns. CampoClave1 is declared with size 6, while Co_Tipo_Doc and
            // Co_Tipo_DocOri use size 10.
            get
            {
                return _pk_Co_Tipo_Doc;
            }
            set
            {
                // The value is assigned with no change notification.
                if (_pk_Co_Tipo_Doc != value)
                {
                    _pk_Co_Tipo_Doc = value;
                }
            }
        }
        #endregion Propiedades
        #region Métodos
        #endregion Métodos
    }
}
