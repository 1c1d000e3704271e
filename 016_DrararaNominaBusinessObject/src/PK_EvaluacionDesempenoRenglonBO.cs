using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave de un renglón de evaluación de desempeño: el trabajador y el número de renglón.
    /// </summary>
    [Serializable]
    public class PK_EvaluacionDesempenoRenglonBO : ProfitPlusPkBaseBO, IPKEvaluacionDesempenoRenglonBO
    {
        private string pk_cod_emp;
        private int pk_reng_num;

        public PK_EvaluacionDesempenoRenglonBO()
        {
        }

        public PK_EvaluacionDesempenoRenglonBO(EvaluacionDesempenoRenglonBO objEvaluacionDesempenoRenglonBO)
            : base(objEvaluacionDesempenoRenglonBO)
        {
        }

        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; } }
        }

        [DatabaseColumn("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            // int != compares values, so assigning the current number changes nothing.
            set { if (pk_reng_num != value) { pk_reng_num = value; } }
        }
    }
}
