/*
 * Key object for ListaReportesBO holding one product code. It declares only a Delete column
 * mapping and no ValoresPorDefectoPk override, so it keeps whatever the ProfitPlusPkBaseBO base
 * provides.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave de ListaReportesBO: el producto.
    /// </summary>
    [Serializable]
    public class PK_ListaReportesBO : ProfitPlusPkBaseBO, IPKListaReportesBO
    {
        private string pk_producto;

        public PK_ListaReportesBO()
        {
        }

        public PK_ListaReportesBO(ListaReportesBO objListaReportesBO)
            : base(objListaReportesBO)
        {
        }

        /// <summary>
        /// Mapped only for Delete, to ProductoOri as Char of size 6. No Select mapping is declared
        /// for this part.
        /// </summary>
        [DatabaseColumn("ProductoOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Producto
        {
            get { return pk_producto; }
            set { if (pk_producto != value) { pk_producto = value; } }
        }
    }
}
