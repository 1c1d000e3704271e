using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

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
        /// PK_PRODUCTO for search. Both are VarChar of 6 characters.
        /// </summary>
        [DatabaseColumnAttribute("PK_PRODUCTOOri",
                ColumnDomain.VarChar,
                Size = 6,
                IsPk = true,
                CRUD = (int)(CRUD.Insert | CRUD.Update))]
        [DatabaseColumnAttribute("PK_PRODUCTO",
                ColumnDomain.VarChar,
                Size = 6,
                IsPk = true,
                CRUD = ((int)CRUD.Select))]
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
