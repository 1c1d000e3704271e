using Drarara.Base.DefinicionBO;
using Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Key object holding only the product code.
    /// </summary>
    public class PKLicenciamientoBO : PKBaseBO, IPKLicenciamientoBO
    {
        private string _pkProducto;

        public PKLicenciamientoBO() { }

        /// <summary>
        /// One property maps to two column names: PK_PRODUCTOOri for create and update, and
        /// PK_PRODUCTO for execute. Both are VarChar of 6 characters.
        /// </summary>
        [DatabaseColumnAttribute("PK_PRODUCTOOri",
                AuxiliarDefinicionBOBase.ColumnDomain.VarChar,
                Size = 6,
                IsPk = AuxiliarDefinicionBOBase.IsPk,
                CRUD = (AuxiliarDefinicionBOBase.DetailCRUD.CREATE | AuxiliarDefinicionBOBase.DetailCRUD.UPDATE))]
        [DatabaseColumnAttribute("PK_PRODUCTO",
                AuxiliarDefinicionBOBase.ColumnDomain.VarChar,
                Size = 6,
                IsPk = AuxiliarDefinicionBOBase.IsPk,
                CRUD = (AuxiliarDefinicionBOBase.DetailCRUD.EXECUTE))]
        public string Pk_Producto
        {
            get
            {
                return this._pkProducto;
            }
            set
            {
                if (this._pkProducto != value)
                {
                    this._pkProducto = value;
                }
            }
        }

    }
}
