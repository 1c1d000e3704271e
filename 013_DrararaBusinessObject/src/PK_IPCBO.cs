/*
 * Holds the primary key of a SCINPRCO row: a single integer Year, so there is one row per year
 * value. Its defaults set the year to 0 and give the inherited Marca_Tiempo a new eight-byte
 * array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del índice de precios del año.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCINPRCO")]
    public class PK_IPCBO : ProfitPlusPkBO<PK_IPCBO>, IPKIPCBO
    {
        protected int pk_year;

        public PK_IPCBO() { }

        public PK_IPCBO(IPCBO objIPCBO) : base(objIPCBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Year = 0;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Integer key column with CRUD flags Create and Read.
        /// </summary>
        [DatabaseColumn("Year", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read)]
        public int Pk_Year
        {
            get { return pk_year; }
            set { pk_year = value; }
        }
    }
}
