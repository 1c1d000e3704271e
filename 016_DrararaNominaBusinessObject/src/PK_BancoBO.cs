/*
 * Key of BancoBO. The bank code serves Select, next-code generation and Delete through three
 * column mappings. The class-level column passes the constant co_ban for ProximoCodigo on SNBANCO.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de BancoBO.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNBANCO")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_ban")]
    public class PK_BancoBO : ProfitPlusPkBO<PK_BancoBO>, IPKBancoBO
    {
        private string pk_co_ban;

        public PK_BancoBO()
        {
        }

        public PK_BancoBO(BancoBO objBancoBO)
            : base(objBancoBO)
        {
        }

        /// <summary>
        /// One property, three mappings: Co_Ban for Select, CampoClave1 for ProximoCodigo, and
        /// Co_BanOri for Delete. All are Char of size 8.
        /// </summary>
        [DatabaseColumn("Co_Ban", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Co_BanOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Ban
        {
            get { return pk_co_ban; }
            // The inequality check only skips redundant writes. No event is raised either way.
            set { if (pk_co_ban != value) { pk_co_ban = value; } }
        }
    }
}
