using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The two navigation columns give the order of the key, type first and number second, matching
    /// CampoClave1 and CampoClave2.
    /// </summary>
    [Serializable]
    [DatabaseTable("saDocumentoCompra")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_tipo_doc")]
    [Navegacion("Columna2", SqlDbType.VarChar, "nro_doc")]
    public sealed class PKDocumentoCompraBO : PKManejaConcurrenciaBO, IPKDocumentoCompraBO
    {
        #region Variables
        private string _pk_Tipo_Doc;
        private string _pk_Nro_Doc;
        #endregion

        #region Constructores
        public PKDocumentoCompraBO() : base()
        {
            _pk_Nro_Doc = string.Empty;
            _pk_Tipo_Doc = string.Empty;
        }

        /// <summary>
        /// The base constructor gets the source object before its key fields are copied here.
        /// </summary>
        public PKDocumentoCompraBO(IManejaConcurrenciaBO objDocumentoCompraBO) : base(objDocumentoCompraBO)
        {
            ActualizarObjetoPkDesdeObjetoBase(objDocumentoCompraBO);
        }
        #endregion

        #region IPKDocumentoCompraBO Members
        /// <summary>
        /// Each column name serves one operation: Nro_Doc on select, CampoClave2 on navigation and
        /// Nro_DocOri on update, where it holds the number before any change so the row can still
        /// be found.
        /// </summary>
        [DatabaseColumn("Nro_Doc", ColumnDomain.Char, Size = 20, IsPk = true, CRUD=Buscar | BuscarRenglones)]
        [DatabaseColumn("CampoClave2", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Navegar )]
        [DatabaseColumn("Nro_DocOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Actualizar)]
        public string Pk_Nro_Doc
        {
            get { return _pk_Nro_Doc; }
            set
            {
                if (_pk_Nro_Doc != value)
                {
                    _pk_Nro_Doc = value;
                }
            }
        }

        /// <summary>
        /// The document type follows the same pattern as the number: Co_Tipo_Doc on select,
        /// CampoClave1 on navigation and Co_Tipo_DocOri on update, each limited to 6 characters.
        /// </summary>
        [DatabaseColumn("Co_Tipo_DocOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Co_Tipo_Doc", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        public string Pk_Co_Tipo_Doc
        {
            get { return _pk_Tipo_Doc; }
            set
            {
                if (_pk_Tipo_Doc != value)
                {
                    _pk_Tipo_Doc = value;
                }
            }
        }
        #endregion
    }
}
