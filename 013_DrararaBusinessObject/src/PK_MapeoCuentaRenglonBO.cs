/*
 * Holds the four-part key of a SCREN_MAPEO row. It reuses Co_Mapeo and Co_Clasif from the SCMAPEO
 * key and adds the Co_Cue code and an integer RENG_NUM. Because it derives from
 * ProfitPlusPkBaseBO, its defaults empty the three strings and zero the number without touching
 * any Marca_Tiempo.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del renglón del mapeo de cuentas.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCREN_MAPEO")]
    public class PK_MapeoCuentaRenglonBO : ProfitPlusPkBaseBO<PK_MapeoCuentaRenglonBO>, IPKMapeoCuentaRenglonBO
    {
        protected string pk_co_mapeo;
        protected string pk_co_cue;
        protected string pk_co_clasif;
        protected int pk_reng_num;

        public PK_MapeoCuentaRenglonBO() { }

        public PK_MapeoCuentaRenglonBO(MapeoCuentaRenglonBO objMapeoCuentaRenglonBO) : base(objMapeoCuentaRenglonBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Mapeo = string.Empty;
            Pk_Co_Cue = string.Empty;
            Pk_Co_Clasif = string.Empty;
            Pk_Reng_Num = 0;
        }

        [DatabaseColumn("Co_Mapeo", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Mapeo
        {
            get { return pk_co_mapeo; }
            set { pk_co_mapeo = value; }
        }

        /// <summary>
        /// Twenty characters, the same size as Co_Cue in the SCCUENTA key.
        /// </summary>
        [DatabaseColumn("Co_Cue", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Cue
        {
            get { return pk_co_cue; }
            set { pk_co_cue = value; }
        }

        [DatabaseColumn("Co_Clasif", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Clasif
        {
            get { return pk_co_clasif; }
            set { pk_co_clasif = value; }
        }

        /// <summary>
        /// Integer column that completes the four-column key. Like the other three, it is flagged
        /// for Create and Read, and it defaults to 0.
        /// </summary>
        [DatabaseColumn("RENG_NUM", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set { pk_reng_num = value; }
        }
    }
}
