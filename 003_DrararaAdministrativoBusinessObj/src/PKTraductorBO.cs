using System;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que representa la llave del Traductor
    /// </summary>
    [DatabaseTable("MpTraDat")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "codigo")]
    [Serializable]
    public class PKTraductorBO : Drarara.Base.BusinessObjects.PKManejaConcurrenciaBO, IPKTraductorBO
    {
        #region Campos
        /// <summary>
        /// Protected so that derived keys can set the code without going through the property.
        /// </summary>
        protected string _codigo;
        #endregion

        #region Constructores
        /// <summary>
        /// Starts with an empty code. The other constructor leaves _codigo null unless the base
        /// call fills it.
        /// </summary>
        public PKTraductorBO()
        {
            _codigo = String.Empty;
        }
        public PKTraductorBO(ITraductorBO bo)
            : base(bo)
        {
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// The same key is mapped three times: as the navigation column, as the original value for
        /// UPDATE, and as the read column.
        /// </summary>
        [DatabaseColumn("CampoClave1", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("codigoOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("codigo", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar)]
        public string PkCodigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // The setter raises no change notice, unlike the other business objects.
                if (_codigo == value) return;
                _codigo = value;
            }
        }
        #endregion
    }
}
