/*
 * Holds the key of a sales-document line: a document type and a document number, mapped to
 * Co_Tipo_DocOri and Nro_DocOri on top of the key fields in PKRenlgonBO. The default constructor
 * starts both at empty strings. The other constructor passes the source line to the base
 * constructor, then copies key values from it.
 */
using System;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    public sealed class PKDocumentoVentaRenglonBO : PKRenlgonBO, IPKDocumentoVentaRenglonBO
    {
        private string _pk_Co_Tipo_Doc;
        private string _pk_Nro_Doc;

        public PKDocumentoVentaRenglonBO()
        {
            _pk_Nro_Doc = String.Empty;
            _pk_Co_Tipo_Doc = String.Empty;
        }

        public PKDocumentoVentaRenglonBO(IDocumentoVentaRenglonBO objDocumentoVentaRenglonBO)
            : base(objDocumentoVentaRenglonBO)
        {
            ActualizarObjetoPkDesdeObjetoBase(objDocumentoVentaRenglonBO);
        }

       /// <summary>
       /// Size 6 here and 20 below are column lengths only; the setters neither trim nor check
       /// length.
       /// </summary>
       [DatabaseColumn("Co_Tipo_DocOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 8)]
        public string Pk_Co_Tipo_Doc
        {
            get 
            {
                return _pk_Co_Tipo_Doc;
            }
            set
            {
                // Assigns only on a real change and raises no change notification.
                if (_pk_Co_Tipo_Doc != value)
                    _pk_Co_Tipo_Doc = value;
            }
        }

       [DatabaseColumn("Nro_DocOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 8)]
        public string Pk_Nro_Doc
        {
            get 
            {
                return _pk_Nro_Doc;
            }
            set
            {
                if (_pk_Nro_Doc != value)
                    _pk_Nro_Doc = value;
            }
        }
    }
}
