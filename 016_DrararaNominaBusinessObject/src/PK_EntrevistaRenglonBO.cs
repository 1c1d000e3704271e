/*
 * Keys an EntrevistaRenglonBO by three integers: a request number, a line number and a parent line
 * number. Each property maps to an Integer column tagged Select and a matching Ori column tagged
 * Delete, and all three are flagged IsPk. ValoresPorDefectoPk sets each of them to zero and does
 * not touch Marca_Tiempo.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de EntrevistaRenglonBO.
    /// </summary>
    [Serializable]
    public class PK_EntrevistaRenglonBO : ProfitPlusPkBaseBO, IPKEntrevistaRenglonBO
    {
        private int pk_Co_ReqPers;
        private int pk_Reng_Num;
        private int pk_Reng_Num_Padre;

        public PK_EntrevistaRenglonBO()
        {
        }

        public PK_EntrevistaRenglonBO(EntrevistaRenglonBO objEntrevistaRenglonBO)
            : base(objEntrevistaRenglonBO)
        {
        }

        [DatabaseColumn("Co_ReqPers", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_ReqPersOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Co_ReqPers
        {
            get { return pk_Co_ReqPers; }
            set { pk_Co_ReqPers = value; }
        }

        /// <summary>
        /// These column names are upper case (RENG_NUM), while the parent line uses Reng_Num_Padre.
        /// </summary>
        [DatabaseColumn("RENG_NUM", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_Reng_Num; }
            set { pk_Reng_Num = value; }
        }

        [DatabaseColumn("Reng_Num_Padre", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Reng_Num_PadreOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num_Padre
        {
            get { return pk_Reng_Num_Padre; }
            set { pk_Reng_Num_Padre = value; }
        }

        /// <summary>
        /// Zero for all three numbers, the same values int fields start with.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_ReqPers = 0;
            Pk_Reng_Num = 0;
            Pk_Reng_Num_Padre = 0;
        }
    }
}
