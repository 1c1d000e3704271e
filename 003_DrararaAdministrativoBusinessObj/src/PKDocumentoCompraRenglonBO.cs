/*
 * Holds the key of a purchase-document row: the inherited row key plus a document type and a
 * document number, mapped as key columns Co_Tipo_DocOri and Nro_DocOri.
 */
using System;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public sealed class PKDocumentoCompraRenglonBO : PKRenlgonBO, IPKDocumentoCompraRenglonBO
    {
        private string _pk_Co_Tipo_Doc;
        private string _pk_Nro_Doc;

        public PKDocumentoCompraRenglonBO()
        {
            _pk_Nro_Doc = string.Empty;
            _pk_Co_Tipo_Doc = string.Empty;
        }

        /// <summary>
        /// Passes the row to the base constructor, then calls the inherited
        /// ActualizarObjetoPkDesdeObjetoBase with the same row. Unlike the parameterless
        /// constructor, it does not preset the two fields to empty strings.
        /// </summary>
        public PKDocumentoCompraRenglonBO(IDocumentoCompraRenglonBO objDocumentoCompraRenglonBO)
            : base(objDocumentoCompraRenglonBO)
        {
            ActualizarObjetoPkDesdeObjetoBase(objDocumentoCompraRenglonBO);
        }

        #region properties

        [DatabaseColumn("Co_Tipo_DocOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 8) ]
        public string Pk_Co_Tipo_Doc
        {
            get { return _pk_Co_Tipo_Doc; }
            // Both setters just store the value; the inequality test only skips a redundant
            // assignment and triggers no notification.
            set { if (_pk_Co_Tipo_Doc != value)_pk_Co_Tipo_Doc = value; }
        }

        [DatabaseColumn("Nro_DocOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 8)]
        public string Pk_Nro_Doc
        {
            get { return _pk_Nro_Doc; }
            set { if (_pk_Nro_Doc != value)_pk_Nro_Doc = value; }
        }

        #endregion properties
    }
}
