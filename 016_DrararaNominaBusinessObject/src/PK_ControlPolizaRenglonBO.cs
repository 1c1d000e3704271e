/*
 * Keys a ControlPolizaRenglonBO by two integers, a control number and a line number. Each is
 * mapped to an Integer column tagged Select and to its Num_ContrpolOri or Reng_NumOri column
 * tagged Delete. The class derives from ProfitPlusPkBaseBO, implements no IPK interface, and its
 * reset sets both numbers to zero without touching Marca_Tiempo.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de ControlPolizaRenglonBO.
    /// </summary>
    [Serializable]
    public class PK_ControlPolizaRenglonBO : ProfitPlusPkBaseBO
    {
        private int pk_num_contrpol;
        private int pk_reng_num;

        public PK_ControlPolizaRenglonBO()
        {
        }

        public PK_ControlPolizaRenglonBO(ControlPolizaRenglonBO objControlPolizaRenglonBO)
            : base(objControlPolizaRenglonBO)
        {
        }

        [DatabaseColumn("Num_Contrpol", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Num_ContrpolOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Num_Contrpol
        {
            get { return pk_num_contrpol; }
            set { pk_num_contrpol = value; }
        }

        [DatabaseColumn("Reng_Num", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set { pk_reng_num = value; }
        }

        /// <summary>
        /// Zero is also the value a new instance already holds, because int fields default to 0.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Num_Contrpol = 0;
            Pk_Reng_Num = 0;
        }
    }
}
