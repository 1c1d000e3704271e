/*
 * Holds the two-part primary key of a SCTABADI row: codes for columns Co_Adi and Co_Tab, which
 * together identify one row. ValoresPorDefectoPk empties both codes and gives the inherited
 * Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del atributo adicional.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCTABADI")]
    public class PK_AtributoBO : ProfitPlusPkBO<PK_AtributoBO>, IPKAtributoBO
    {
        protected string pk_co_adi;
        protected string pk_co_tab;

        public PK_AtributoBO() { }

        public PK_AtributoBO(AtributoBO objAtributoBO) : base(objAtributoBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Adi = string.Empty;
            Pk_Co_Tab = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Both key columns are six-character Char with CRUD flags Create and Read, and because
        /// both are marked IsPk the pair forms a composite key.
        /// </summary>
        [DatabaseColumn("Co_Adi", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Adi
        {
            get { return pk_co_adi; }
            set { pk_co_adi = value; }
        }

        [DatabaseColumn("Co_Tab", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Tab
        {
            get { return pk_co_tab; }
            set { pk_co_tab = value; }
        }
    }
}
