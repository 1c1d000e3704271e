/*
 * Keys an EvaluacionDesempenoXTrabajadorBO by the worker code alone, mapped only to the Cod_EmpOri
 * column tagged Delete. The setter stores a value only when it differs from the current one. There
 * is no ValoresPorDefectoPk override here, so the code stays null until it is set.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de EvaluacionDesempenoXTrabajadorBO: el trabajador.
    /// </summary>
    [Serializable]
    public class PK_EvaluacionDesempenoXTrabajadorBO : ProfitPlusPkBO<PK_EvaluacionDesempenoXTrabajadorBO>, IPKEvaluacionDesempenoXTrabajadorBO
    {
        private string pk_cod_emp;

        public PK_EvaluacionDesempenoXTrabajadorBO()
        {
        }

        public PK_EvaluacionDesempenoXTrabajadorBO(EvaluacionDesempenoXTrabajadorBO objEvaluacionDesempenoXTrabajadorBO)
            : base(objEvaluacionDesempenoXTrabajadorBO)
        {
        }

        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; } }
        }
    }
}
