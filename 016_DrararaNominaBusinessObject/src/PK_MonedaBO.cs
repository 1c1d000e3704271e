/*
 * Primary key of MonedaBO holding one code of up to 12 characters. ValoresPorDefectoPk resets both
 * that code and the inherited Marca_Tiempo.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de MonedaBO.
    /// </summary>
    [Serializable]
    public class PK_MonedaBO : ProfitPlusPkBO<PK_MonedaBO>, IPKMonedaBO
    {
        private string pk_Co_Moneda;

        public PK_MonedaBO()
        {
        }

        public PK_MonedaBO(MonedaBO objMonedaBO)
            : base(objMonedaBO)
        {
        }

        /// <summary>
        /// The same property value goes to Co_Mone in the Select mapping and to Co_MoneOri in the
        /// Delete mapping, both Char of size 12.
        /// </summary>
        [DatabaseColumn("Co_Mone", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_MoneOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Moneda
        {
            get { return pk_Co_Moneda; }
            set { pk_Co_Moneda = value; }
        }

        /// <summary>
        /// Leaves the code as an empty string rather than null, and gives Marca_Tiempo a new
        /// zero-filled eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Moneda = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
