/*
 * Composite key of a TarifaIslrRenglonBO row: the tariff code plus the row number. Both parts
 * carry only Delete mappings, and the class keeps the base ValoresPorDefectoPk.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave de un rango de tarifa de ISLR: la tarifa y el número de renglón.
    /// </summary>
    [Serializable]
    public class PK_TarifaIslrRenglonBO : ProfitPlusPkBaseBO
    {
        private string pk_co_tar;
        private int pk_reng_num;

        public PK_TarifaIslrRenglonBO()
        {
        }

        public PK_TarifaIslrRenglonBO(TarifaIslrRenglonBO objTarifaIslrRenglonBO)
            : base(objTarifaIslrRenglonBO)
        {
        }

        /// <summary>
        /// Co_TarOri, a Char of size 6, is mapped for Delete only. The setter assigns only when the
        /// value differs.
        /// </summary>
        [DatabaseColumn("Co_TarOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Tar
        {
            get { return pk_co_tar; }
            set { if (pk_co_tar != value) { pk_co_tar = value; } }
        }

        /// <summary>
        /// Reng_NumOri, an Integer, is mapped for Delete only. Neither part declares a Select
        /// column.
        /// </summary>
        [DatabaseColumn("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set { if (pk_reng_num != value) { pk_reng_num = value; } }
        }
    }
}
