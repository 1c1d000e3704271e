/*
 * Holds the two-part primary key of a SCMAPEO row: the codes in columns Co_Mapeo and Co_Clasif.
 * ValoresPorDefectoPk empties both strings and gives the inherited Marca_Tiempo a new eight-byte
 * array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del mapeo de cuentas.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCMAPEO")]
    public class PK_MapeoCuentaBO : ProfitPlusPkBO<PK_MapeoCuentaBO>, IPKMapeoCuentaBO
    {
        protected string pk_co_mapeo;
        protected string pk_co_clasif;

        public PK_MapeoCuentaBO() { }

        public PK_MapeoCuentaBO(MapeoCuentaBO objMapeoCuentaBO) : base(objMapeoCuentaBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Mapeo = string.Empty;
            Pk_Co_Clasif = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Both key columns are six-character Char with CRUD flags Create and Read. The same two
        /// columns also appear in the SCREN_MAPEO renglón key.
        /// </summary>
        [DatabaseColumn("Co_Mapeo", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Mapeo
        {
            get { return pk_co_mapeo; }
            set { pk_co_mapeo = value; }
        }

        [DatabaseColumn("Co_Clasif", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Clasif
        {
            get { return pk_co_clasif; }
            set { pk_co_clasif = value; }
        }
    }
}
